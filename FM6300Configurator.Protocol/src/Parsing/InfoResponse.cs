/*
 * Finds a version of two digits, a dot, two digits, a dot and two digits, such as 01.02.03, placed
 * directly before the end token, and exposes it as Response.
 */
using System.Text.RegularExpressions;

namespace FM6300Configurator.Protocol.Parsing
{
    class InfoResponse : IResponsePacket
    {
        static readonly Regex versionRegex = new Regex(@"(?<codeVersion>\d{2}\.\d{2}\.\d{2})" + Constants.ResponsePacketEndToken,
                                                        RegexOptions.Compiled | RegexOptions.CultureInvariant);

        Match _versionMatch = null;
        
        public InfoResponse(string input)
        {
            _versionMatch = versionRegex.Match(input);
        }

        public bool IsValid
        {
            get
            {
                return _versionMatch.Success;
            }
        }

        /// <summary>
        /// Empty string when the input held no such version.
        /// </summary>
        public string Response
        {
            get
            {
                return _versionMatch.Groups["codeVersion"].Value;
            }
        }
    }
}
