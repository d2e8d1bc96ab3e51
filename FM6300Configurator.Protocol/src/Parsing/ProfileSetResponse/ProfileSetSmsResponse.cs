/*
 * Recognises the device's "SSMS processed" parser acknowledgement followed by the response end
 * token; ResponsePacketBase applies the match.
 */
using System.Text.RegularExpressions;

namespace FM6300Configurator.Protocol.Parsing.ProfileSetResponse
{
    internal class ProfileSetSmsResponse : ResponsePacketBase
    {
        private static readonly Regex systemRegex = new Regex(@"\[PARAM\.PARSER\]\->SSMS processed" + Constants.ResponsePacketEndToken);

        public ProfileSetSmsResponse( string input ) : base(systemRegex, input) { }
    }
}
