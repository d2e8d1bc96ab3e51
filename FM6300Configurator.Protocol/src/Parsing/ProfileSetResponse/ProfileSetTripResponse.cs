/*
 * Recognises the device's "STRIP processed" parser acknowledgement followed by the response end
 * token; ResponsePacketBase applies the match.
 */
using System.Text.RegularExpressions;

namespace FM6300Configurator.Protocol.Parsing.ProfileSetResponse
{
    internal class ProfileSetTripResponse : ResponsePacketBase
    {
        private static readonly Regex systemRegex = new Regex(@"\[PARAM\.PARSER\]\->STRIP processed" + Constants.ResponsePacketEndToken);

        public ProfileSetTripResponse( string input ) : base(systemRegex, input) { }
    }
}
