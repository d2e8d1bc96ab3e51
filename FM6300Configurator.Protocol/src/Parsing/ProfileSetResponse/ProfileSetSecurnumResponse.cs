/*
 * Recognises the device's "SSECURNUM processed" parser acknowledgement followed by the response
 * end token; ResponsePacketBase applies the match.
 */
using System.Text.RegularExpressions;

namespace FM6300Configurator.Protocol.Parsing.ProfileSetResponse
{
    internal class ProfileSetSecurnumResponse : ResponsePacketBase
    {
        private static readonly Regex systemRegex = new Regex(@"\[PARAM\.PARSER\]\->SSECURNUM processed" + Constants.ResponsePacketEndToken);

        public ProfileSetSecurnumResponse( string input ) : base(systemRegex, input) { }
    }
}
