using System;

namespace FM6300Configurator.Common
{
    /// <summary>
    /// Sealed class used for converting Hex
    /// </summary>
    public sealed class HexConverter
    {
        public HexConverter()
        {
        }

        /// <summary>
        /// Character HEX_DIGITS
        /// </summary>
        static char[] HEX_DIGITS = {'0', '1', '2', '3', '4', '5', '6', '7', '8', '9', 'A', 'B', 'C', 'D', 'E', 'F'};

        public static bool IsHex(char cHex)
        {
            // Lower-case letters match through ToUpperInvariant.
            return Array.Exists(HEX_DIGITS, delegate(char c) { return c == Char.ToUpperInvariant(cHex); });
        }

        /// <summary>
        /// 
        /// Returns true if the given string represents a legal hex number, false
        /// if the string contains a character other than [0-9A-Fa-f].
        /// 
        /// </summary>
        /// <param name="strHex">string hex </param>
        /// <returns>returns true if hex </returns>
        public static bool IsHex(string strHex)
        {          
            // An empty string contains no bad character and so returns true.
            foreach(char c in strHex)
            {
              if (Array.Exists(HEX_DIGITS, delegate(char h) { return h == Char.ToUpperInvariant(c); })==false)
                return false;
            }
            return true;
        }

        /// <summary>
        /// Converts a long number into an upper case hexadecimal string
        /// with the order of its bytes reversed.
        /// </summary>
        /// <param name="dec">decimal number</param>
        /// <returns>returns converted dec in reversed hex number</returns>
        public static string ReversedHexStringFromDec(long dec)
        {

            // For example, 4660 gives "1234", which is reversed by byte to "3412"; 2748 gives
            // "ABC", padded to "0ABC", then "BC0A". A negative input is formatted as the 16 hex
            // digits of its two's complement.
            string numberString = Convert.ToString(dec, 16);
            numberString = numberString.ToUpper(System.Globalization.CultureInfo.InvariantCulture);
            String reverseNumString = reverseString(numberString); 
            return reverseNumString;
        }

        /// <summary>
        /// converts long as a reversed hexadecimal number to a long decimal
        /// 
        /// </summary>
        /// <param name="reversedHexString">reversed hex</param>
        /// <returns>returns dec</returns>
        public static long DecFromReversedHexString(string reversedHexString)
        {
            // Empty input returns 0 here because reverseString throws on an empty string.
            if (reversedHexString.Length == 0)
            {
                return 0;
            }
           string numberString =reverseString(reversedHexString);
           // Up to 16 hex digits are accepted, and 16 digits with the top bit set give a negative
           // value. More digits throw OverflowException; non-hex text throws FormatException.
           long decNumber = Convert.ToInt64(numberString, 16);
            return decNumber;
        }

        /// <summary>
        /// reverses string single bytes
        /// </summary>
        /// <param name="source">iriginal string</param>
        /// <returns>returns reversed string</returns>
        private static string reverseString(string source)
        {
            if (source.Length > 0)
            {
                // An odd length is left-padded with "0" so pairs line up from the right: "ABC"
                // becomes "0ABC".
                if ((source.Length % 2) != 0)
                {
                    source = "0" + source;
                }
            }
            if (source.Length > 0)
            {
                if ((source.Length % 2) == 0)
                {
                    System.Text.StringBuilder sbInput=new System.Text.StringBuilder(source.Length) ;
                    // Walks the pairs from the end and keeps each pair's own order: "123456"
                    // becomes "563412".
                    for (int i = source.Length; i > 0; i = i - 2)
                    {
                        sbInput.Append(source[i-2]);
                        sbInput.Append(source[i-1]);

                    }

                    return sbInput.ToString();
                }
            }
            // Reached only for empty input.
            throw new System.ArgumentException("Input String Length Must Be Greater Than Zero And Even");
        }


        /// <summary>
        /// reverses string in goups of n
        /// </summary>
        /// <param name="source">original string</param>
        /// <param name="groupEach">n number of charaters</param>
        /// <returns>returns reversed string</returns>
        public static string ReverseString(string source, int groupEach)
        {
            // groupEach must be positive; zero throws DivideByZeroException. The input is padded
            // with leading zeros to a multiple of groupEach, then whole groups are reversed. For
            // example, "12345" with 2 becomes "012345" and then "452301"; "1234ABCD" with 4 gives
            // "ABCD1234".
            if (source.Length > 0)
            {
                while ((source.Length % groupEach) != 0)
                {
                    source = "0" + source;
                }
            }
            if (source.Length > 0)
            {
                if ((source.Length % groupEach) == 0)
                {
                    System.Text.StringBuilder sbInput = new System.Text.StringBuilder(source.Length);
                    for (int i = source.Length; i > 0; i = i - groupEach)
                    {
                        for (int j = groupEach; j >0; j--)
                        {
                            sbInput.Append(source[i - j]);
                        }

                    }

                    return sbInput.ToString();
                }
            }
            // Reached only for empty input.
            throw new System.ArgumentException("Input String Length Must Be Greater Than Zero And Even"); 
        }
    }
}
