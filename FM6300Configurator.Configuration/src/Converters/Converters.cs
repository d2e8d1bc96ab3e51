/*
 * WPF value converters for bindings. Two of them map a scan string to a background colour name;
 * the rest translate between bool, byte, Visibility and zero-padded ID strings. Those derived from
 * ConverterMarkupExtension can be written inline in XAML and share one instance per type. The two
 * scan converters only implement IValueConverter and throw on ConvertBack.
 */
namespace FM6300Configurator.Configuration.Converters
{
    using System;
    using System.Globalization;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Data;
    using System.Windows.Markup;


    public class LvCanScanConverter : IValueConverter
    {
        #region Methods

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Any non-empty string gives "Lightgreen" and an empty one gives "Transparent"; the
            // colour is returned as its name string.
            string color = (string)value;
            string backcolor = "Transparent";


            if (color.Length > 0)
            {
                backcolor = "Lightgreen";
            }


            return backcolor;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }

        #endregion Methods
    }

    [ValueConversion(typeof(bool), typeof(bool))]
    public class BooleanInverter : ConverterMarkupExtension<BooleanInverter>
    {
        #region Methods

        public override object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return Invert(value);
        }

        public override object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return Invert(value);
        }

        /// <summary>
        /// Used in both directions, so a non-bool input such as null becomes false either way
        /// rather than passing through.
        /// </summary>
        private static object Invert(object value)
        {
            if (value is bool)
            {
                return !(bool)value;
            }

            return false;
        }

        #endregion Methods
    }

    [ValueConversion(typeof(byte), typeof(bool))]
    public class ByteToBooleanConverter : ConverterMarkupExtension<ByteToBooleanConverter>
    {
        #region Methods

        public override object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Any non-zero byte counts as true, so 5 gives true. ConvertBack maps true to 1 and
            // everything else, including non-bool input, to 0, so 5 does not round-trip.
            if (value is byte)
            {
                return (byte)value != 0;
            }

            return false;
        }

        public override object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value is bool)
            {
                return (bool)value ? (byte)1 : (byte)0;
            }

            return (byte)0;
        }

        #endregion Methods
    }

    [ValueConversion(typeof(bool), typeof(Visibility))]
    public class InvertBooleanToVisibilityConverter : ConverterMarkupExtension<InvertBooleanToVisibilityConverter>
    {
        #region Constructors

        public InvertBooleanToVisibilityConverter() { }
        #endregion Constructors

        #region Methods

        public override object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var converter = new BooleanToVisibilityConverter();

            // Inverts the flag and defers to the WPF BooleanToVisibilityConverter, so true gives
            // Collapsed and false gives Visible.
            return converter.Convert(!(bool)value, targetType, parameter, culture);
        }

        public override object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (!(value is Visibility))
            {
                return false;
            }

            Visibility visibility = (Visibility)value;

            // Any state other than Visible, whether Hidden or Collapsed, reads back as true; a
            // non-Visibility input gives false.
            return !(visibility == Visibility.Visible);
        }
        #endregion Methods
    }


    [ValueConversion(typeof(string), typeof(string))]
    public class CanIdMaskedStringConverter : ConverterMarkupExtension<CanIdMaskedStringConverter>
    {
        #region Constructors

        public CanIdMaskedStringConverter() { }
        #endregion Constructors

        #region Methods

        public override object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var str = value as string;

            if (str == null) return null;

            // Left-pads to eight characters, so "1A3" shows as "000001A3"; longer strings are
            // returned unchanged.
            var result = str.PadLeft(8, '0');

            return result;
        }

        public override object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var str = value as string;

            if (str == null) return null;

            // Strips the padding again, so "000001A3" gives "1A3". An all-zero input such as
            // "0000" becomes "0" rather than empty.
            var result = str.TrimStart('0');

            if (result.Length == 0) result = "0";

            return result;
        }

        #endregion Methods
    }




    internal class IboxScanConverter : IValueConverter
    {
        #region Methods

        public object Convert(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            string color = (string)value;
            string backcolor = "Transparent";


            // Works like LvCanScanConverter, except that a single space is also treated as empty
            // and gives "Transparent".
            if (color != " " && color.Length > 0)
            {
                backcolor = "Lightgreen";
            }


            return backcolor;
        }

        public object ConvertBack(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new System.NotSupportedException();
        }

        #endregion Methods
    }
}
