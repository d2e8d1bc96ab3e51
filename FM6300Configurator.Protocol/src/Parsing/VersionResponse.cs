/*
 * Reads a firmware version from a "version:" reply and exposes it through FirmwareVersion;
 * Response is always empty.
 */
using System.Text.RegularExpressions;
using FM6300Configurator.Common;

namespace FM6300Configurator.Protocol.Parsing
{
    internal class VersionResponse : IResponsePacket
    {
        private static readonly Regex versionRegex = new Regex(@"version:(?<version>\d{2}\.\d{2}\.\d{2})" + Constants.ResponsePacketEndToken
                                                              , RegexOptions.Compiled | RegexOptions.CultureInvariant );

        private bool versionFound;

        private FirmwareVersion _fwVersion;

        public VersionResponse( string input )
        {
            var match = versionRegex.Match(input);
            if (match.Success)
            {
                // The version must have exactly two digits in each of its three parts, such as
                // "01.23.45". IsValid requires both the regex match and FirmwareVersion.TryParse
                // to succeed; otherwise _fwVersion keeps its default.
                versionFound = FirmwareVersion.TryParse(match.Groups["version"].Value, out _fwVersion);
            }
        }

        public bool IsValid 
        { 
            get 
            { 
                return versionFound;
            } 
        }

        public FirmwareVersion FirmwareVersion
        { 
            get 
            { 
                return _fwVersion;
            } 
        }

        public string Response 
        {
            get 
            {
                return string.Empty;
            }
        }
    }
}
