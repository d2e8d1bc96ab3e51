/*
 * Recognises the device's "SOPERATOR processed" parser acknowledgement followed by the response
 * end token; ResponsePacketBase applies the match.
 */
using System.Text.RegularExpressions;

namespace FM6300Configurator.Protocol.Parsing.ProfileSetResponse
{
    internal class ProfileSetOperatorResponse : ResponsePacketBase
    {
        private static readonly Regex systemRegex = new Regex(@"\[PARAM\.PARSER\]\->SOPERATOR processed" + Constants.ResponsePacketEndToken);

        public ProfileSetOperatorResponse( string input ) : base(systemRegex, input) { }
    }
}
