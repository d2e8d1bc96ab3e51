/*
 * Takes the text after "hw:", up to the end token, as the hardware version. IsValid comes from a
 * separate flag that is raised only on a match, and Response is always empty.
 */
#region Using directives
using System.Text.RegularExpressions;
#endregion

namespace FM6300Configurator.Protocol.Parsing
{
    internal class HWVersionResponse : IResponsePacket
    {
        #region Constructors

        public HWVersionResponse(string input)
        {
            Match match = versionRegex.Match(input);
            if (match.Success)
            {
                // The group named regSimPinResponse holds the whole version text, and .+ requires
                // at least one character.
                _hwVersion = match.Groups["regSimPinResponse"].Value;
                hwversionFound = true;
            }

        }

        #endregion

        #region Properties

        public bool IsValid
        {
            get
            {
                return hwversionFound;
            }
        }

        /// <summary>
        /// Null when the input did not match.
        /// </summary>
        public string HardwareVersion
        {
            get
            {
                return _hwVersion;
            }
        }

        public string Response
        {
            get
            {
                return string.Empty;
            }
        }

        #endregion

        static readonly Regex versionRegex = new Regex("hw:(?<regSimPinResponse>.+)" + Constants.ResponsePacketEndToken,
                                                        RegexOptions.Compiled | RegexOptions.CultureInvariant);

        private string _hwVersion = null;

        /// <summary>
        /// Stays false unless the constructor matched.
        /// </summary>
        private bool hwversionFound = false;
            
    }
}
