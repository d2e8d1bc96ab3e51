/*
 * Reads six polynomial coefficients, a0 to a5, from an lls_poly reply and writes them, with the
 * given polynomial index, into a caller-supplied DataRow. The output row is the same object as the
 * input row, so the caller's row changes in place. With no match the row comes back untouched and
 * IsValid is false.
 */
using System;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Data;

namespace FM6300Configurator.Protocol.Parsing
{
    internal class GetLLSPolynoms
    {
        #region Constructors

        public GetLLSPolynoms(string input, DataRow inRow, out DataRow outRow, string polyIndex)
        {
            match = sysRegex.Match(input);

            outRow = inRow;

            if (match.Success)
            {
                outRow["nr"] = polyIndex;
                // Each coefficient parses as a decimal with NumberStyles.Float and the project's
                // Globalization.FormatProvider. A captured group may start with one whitespace
                // character and a sign.
                outRow["a0"] = decimal.Parse(match.Groups["a0"].Value, NumberStyles.Float, Globalization.FormatProvider);
                outRow["a1"] = decimal.Parse(match.Groups["a1"].Value, NumberStyles.Float, Globalization.FormatProvider);
                outRow["a2"] = decimal.Parse(match.Groups["a2"].Value, NumberStyles.Float, Globalization.FormatProvider);
                outRow["a3"] = decimal.Parse(match.Groups["a3"].Value, NumberStyles.Float, Globalization.FormatProvider);
                outRow["a4"] = decimal.Parse(match.Groups["a4"].Value, NumberStyles.Float, Globalization.FormatProvider);
                outRow["a5"] = decimal.Parse(match.Groups["a5"].Value, NumberStyles.Float, Globalization.FormatProvider);
            }
        }

        #endregion

        #region Properties

        public bool IsValid
        {
            get
            {
                return match.Success;
            }
        }

        /// <summary>
        /// A fixed reply text with coefficients 0,1,0,0,0,0, followed by the end token.
        /// </summary>
        public string DefaultValue
        {
            get
            {
                return String.Format("S:LLS_Poly1::0,1,0,0,0,0,{0}", Constants.ResponsePacketEndToken);
            }
        }

        #endregion

        #region Private fields

        static readonly Regex sysRegex = new Regex("S:lls_poly[1,2]:(?<a0>(\\s?[-+]?\\d+.\\d+)),(?<a1>(\\s?[-+]?\\d+.\\d+)),(?<a2>(\\s?[-+]?\\d+.\\d+)),(?<a3>(\\s?[-+]?\\d+.\\d+)),(?<a4>(\\s?[-+]?\\d+.\\d+)),(?<a5>(\\s?[-+]?\\d+.\\d+))" + Constants.ResponsePacketEndToken,
                                                        RegexOptions.Compiled | RegexOptions.CultureInvariant);

        Match match = null;

        #endregion
    }
}
