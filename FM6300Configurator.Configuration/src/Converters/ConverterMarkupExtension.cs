/*
 * Base for WPF value converters that can also be written inline in XAML as markup extensions.
 * ProvideValue hands XAML a single shared instance of the derived type T, while subclasses supply
 * Convert and ConvertBack.
 */
namespace FM6300Configurator.Configuration.Converters
{
    using System;
    using System.Globalization;
    using System.Windows.Data;
    using System.Windows.Markup;

    public abstract class ConverterMarkupExtension<T> : MarkupExtension, IValueConverter
        where T : class, new()
    {
        #region Fields

        /// <summary>
        /// Being static in a generic class, there is one cached instance per T, so each converter
        /// subclass gets its own, created on its first ProvideValue.
        /// </summary>
        private static T _converter = default(T);

        #endregion Fields

        #region Constructors

        public ConverterMarkupExtension() { }
        #endregion Constructors

        #region Methods

        public abstract object Convert(object value, Type targetType, object parameter, CultureInfo culture);
        public abstract object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture);

        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            if (_converter == null)
            {
                _converter = new T();
            }

            return _converter;
        }
        #endregion Methods
    }
}
