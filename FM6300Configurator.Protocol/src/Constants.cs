/*
 * Holds protocol text constants: requests end with a line feed, device responses end with a
 * carriage return, and CRLF is the two-byte pair 13, 10. ProfileConstants builds regexes for the
 * profile start and version lines from the response terminator. Globalization supplies the
 * invariant culture for formatting that does not depend on the machine's culture.
 */
using System;
using System.Text;
using System.Text.RegularExpressions;

namespace FM6300Configurator.Protocol
{
    class Constants
    {

        #region Constructors

        public Constants()
        {
        }

        static Constants()
        {
            RequestPacketEndToken = '\n'.ToString();
            ResponsePacketEndToken = '\r'.ToString();
            CRLF = Encoding.ASCII.GetString(new byte[] { 13, 10 });
        }
        #endregion

        #region Fields

        public static readonly string RequestPacketEndToken;
        public static readonly string ResponsePacketEndToken;

        public static readonly string CRLF;

        #endregion
    }

    class ProfileConstants
    {
        public ProfileConstants()
        { }

        #region Fields

        /// <summary>
        /// Reading Constants.ResponsePacketEndToken runs the static constructor of Constants first,
        /// so the terminator is set before this pattern is built.
        /// </summary>
        public static readonly Regex ProfileStartPacketRegex = new Regex(@"P:Start_Profile:\d\s*" + Constants.ResponsePacketEndToken, RegexOptions.Compiled | RegexOptions.CultureInvariant);
        public static readonly Regex ProfileEndPacketRegex = new Regex(@"P:Version:.*\s*" + Constants.ResponsePacketEndToken, RegexOptions.Compiled | RegexOptions.CultureInvariant);
        #endregion
    }

    class Globalization
    {

        public Globalization()
        {
        }

        #region Fields

        public static readonly IFormatProvider FormatProvider = System.Globalization.CultureInfo.InvariantCulture;

        #endregion
    }
}
