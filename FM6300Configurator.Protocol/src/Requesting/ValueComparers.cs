using System;
using System.Collections;

namespace FM6300Configurator.Protocol.Requesting
{
    /// <summary>
    /// Compares two settings values as numbers, allowing for the rounding of the text form.
    /// </summary>
    internal class FloatComparer : IEqualityComparer
    {
        public new bool Equals(object x, object y)
        {
            return Math.Abs(Convert.ToDouble(x, Globalization.FormatProvider) - Convert.ToDouble(y, Globalization.FormatProvider)) < 1e-6;
        }

        public int GetHashCode(object obj)
        {
            return Math.Round(Convert.ToDouble(obj, Globalization.FormatProvider), 6).GetHashCode();
        }
    }

    /// <summary>
    /// Compares two settings values as decimals.
    /// </summary>
    internal class DecimalComparer : IEqualityComparer
    {
        public new bool Equals(object x, object y)
        {
            return Convert.ToDecimal(x, Globalization.FormatProvider) == Convert.ToDecimal(y, Globalization.FormatProvider);
        }

        public int GetHashCode(object obj)
        {
            return Convert.ToDecimal(obj, Globalization.FormatProvider).GetHashCode();
        }
    }

    /// <summary>
    /// Compares two settings values by their text, ordinally.
    /// </summary>
    internal class StringComparer : IEqualityComparer
    {
        public new bool Equals(object x, object y)
        {
            return string.Equals(Convert.ToString(x, Globalization.FormatProvider), Convert.ToString(y, Globalization.FormatProvider), StringComparison.Ordinal);
        }

        public int GetHashCode(object obj)
        {
            return Convert.ToString(obj, Globalization.FormatProvider).GetHashCode();
        }
    }
}
