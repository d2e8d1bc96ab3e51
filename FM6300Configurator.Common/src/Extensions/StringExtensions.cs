/*
 * Parses text into a bool. The words "true", "t" and "1" give true, and "false", "f" and "0" give
 * false, in any letter case; all other text throws.
 */
namespace FM6300Configurator.Common.Extensions
{
    using System;

    /// <summary>
    /// Class StringExtensions.
    /// </summary>
    public static class StringExtensions
    {
        /// <summary>
        /// Converts the string to boolean or throws exception;
        /// </summary>
        /// <param name="value">String value.</param>
        public static bool ToBoolean(this string value)
        {
            // A null string throws here, before the switch is reached.
            switch (value.ToLower())
            {
                case "true":
                    return true;

                case "t":
                    return true;

                case "1":
                    return true;

                case "0":
                    return false;

                case "false":
                    return false;

                case "f":
                    return false;

                // Empty text and padded text such as " true" also land here.
                default:
                    throw new InvalidCastException("You can't cast a weird value to a bool!");
            }
        }
    }
}
