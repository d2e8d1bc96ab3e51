/*
 * Recognises the device's "IO processed" parser acknowledgement followed by the response end
 * token; ResponsePacketBase applies the match.
 */
using System.Text.RegularExpressions;

namespace FM6300Configurator.Protocol.Parsing.ProfileSetResponse
{
    internal class ProfileSetIOResponse : ResponsePacketBase
    {
        private static readonly Regex systemRegex = new Regex(@"\[PARAM\.PARSER\]\->IO processed" + Constants.ResponsePacketEndToken);

        public ProfileSetIOResponse( string input ) : base(systemRegex, input) { }
    }
}
