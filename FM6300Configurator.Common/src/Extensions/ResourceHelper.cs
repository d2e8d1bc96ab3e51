namespace FM6300Configurator.Common.Extensions
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using FM6300Configurator.Common.InputOutput;
    using FM6300Configurator.Common.Properties;

    /// <summary>
    /// Class ResourceHelper.
    /// </summary>
    public static class ResourceHelper
    {
        /// <summary>
        /// Returns localized IoType string.
        /// </summary>
        /// <param name="ioType">Type of the io.</param>
        /// <returns>localized IoType string.</returns>
        public static string ResourceString(this IoType ioType)
        {
            // Looks up "IoType_<member name>". A value with no defined member formats as its
            // number and so finds no resource.
            return ResourceString(typeof(IoType), ioType);
        }

        /// <summary>
        /// Returns localized unit IoType string.
        /// </summary>
        /// <param name="ioType">Type of the io.</param>
        /// <returns>localized unit IoType string.</returns>
        public static string getUnitString(this IoType ioType)
        {
            // Looks up "IoType_<member name>_unit" and throws KeyNotFoundException if it is
            // missing or empty.
            return ResourceUnitString(typeof(IoType), ioType);
        }

        /// <summary>
        /// Returns an array of key value pairs mapping value types to
        /// enum strings. For example, where TKey is byte and TEnum is
        /// IoType, the result would look like: new [] { new KeyValuePair(0, "Digital
        /// Input"), new KeyValuePair(1, "Analog Input"),
        /// ... }.
        /// </summary>
        /// <typeparam name="T">Value type</typeparam>
        /// <typeparam name="TEnum">Enum type</typeparam>
        /// <returns>Array of key value pairs mapping value types to enum strings.</returns>
        /// <exception cref="System.ArgumentException">
        /// Key must be value type.
        /// or
        /// TEnum must be enum type
        /// </exception>
        public static KeyValuePair<T, string>[] GetValueResourceArray<T, TEnum>()
        {
            Type type = typeof(T);
            // Only the value-type rule is checked here. T must also be a type that
            // Convert.ChangeType can produce from the enum and wide enough for every member;
            // otherwise the query below throws when it runs.
            if (!type.IsValueType)
            {
                throw new ArgumentException("Key must be value type.");
            }

            Type enumType = typeof(TEnum);
            if (!enumType.IsEnum)
            {
                throw new ArgumentException(string.Concat("TEnum must be enum type"));
            }

            // Entries are sorted by converted numeric value, not by declaration order.
            var values = from TEnum x in Enum.GetValues(enumType).OfType<TEnum>()
                         let y = (T)Convert.ChangeType(x, typeof(T))
                         orderby y
                         select y;

            var resources = from value in values
                            select new KeyValuePair<T, string>(value, ResourceString(enumType, Enum.GetName(enumType, value)));

            return resources.ToArray();
        }

        /// <summary>
        /// Returns an enable and disable KeyValuePair array. Uses
        /// localized strings.
        /// </summary>
        /// <returns>Array of KeyValuePair[byte, string].</returns>
        public static KeyValuePair<byte, string>[] GetEnableDisableResource()
        {
            // 0 maps to the localized Disabled text and 1 to Enabled.
            return new[]
            {
                new KeyValuePair<byte, string>(0, Resources.Disabled),
                new KeyValuePair<byte, string>(1, Resources.Enabled)
            };
        }

        /// <summary>
        /// Resources the string.
        /// </summary>
        /// <param name="type">The type.</param>
        /// <param name="value">The value.</param>
        /// <returns>String from resources.</returns>
        /// <exception cref="System.Collections.Generic.KeyNotFoundException"/>
        public static string ResourceString(Type type, object value)
        {
            // The key is the type name, an underscore and the value's ToString; an enum value
            // gives its member name, as in "IoType_<member>". An empty resource is treated as
            // missing.
            string key = string.Format("{0}_{1}", type.Name, value);
            string name = Resources.ResourceManager.GetString(key);
            if (string.IsNullOrEmpty(name))
            {
                throw new KeyNotFoundException(string.Format("Resource for {0} not found!", key));
            }

            return name;
        }

        /// <summary>
        /// Resources the unit string.
        /// </summary>
        /// <param name="type">The type.</param>
        /// <param name="value">The value.</param>
        /// <returns>Unit string from resources.</returns>
        /// <exception cref="System.Collections.Generic.KeyNotFoundException"/>
        public static string ResourceUnitString(Type type, object value)
        {
            // Same rule as ResourceString, with "_unit" appended to the key.
            string key = string.Format("{0}_{1}_unit", type.Name, value);
            string name = Resources.ResourceManager.GetString(key);
            if (string.IsNullOrEmpty(name))
            {
                throw new KeyNotFoundException(string.Format("Resource for {0} not found!", key));
            }

            return name;
        }
    }
}
