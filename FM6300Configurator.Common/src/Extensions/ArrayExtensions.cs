namespace FM6300Configurator.Common.Extensions
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    /// <summary>
    /// Class ArrayExtensions.
    /// </summary>
    public static class ArrayExtensions
    {
        /// <summary>
        /// Converts the array into a string and places the seperator
        /// between each item.
        /// </summary>
        /// <param name="array">Array to convert.</param>
        /// <param name="seperator">The seperator between each item.</param>
        /// <param name="itemsPerLine">Maximum number of items per line.</param>
        /// <returns>Converted array.</returns>
        public static string ToString(this IEnumerable<byte> array, string seperator, int itemsPerLine)
        {
            // Every itemsPerLine-th item, counting from 0, gets a newline in front of it, so each
            // line ends with the separator. For example, bytes 1, 2, 3 with ", " and 2 give "01,
            // 02, " and then "03" on the next line. itemsPerLine must be positive; zero throws
            // DivideByZeroException once the second item is reached.
            return string.Join(
                seperator,
                array.Select((x, n) => (n > 0) && (0 == (n % itemsPerLine)) ? Environment.NewLine + x.ToString("X2") : x.ToString("X2")).ToArray());
        }
    }
}
