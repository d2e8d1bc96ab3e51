/*
 * Recognises the device's "SDATAACQUISITION processed" parser acknowledgement followed by the
 * response end token; ResponsePacketBase applies the match.
 */
using System.Text.RegularExpressions;

namespace FM6300Configurator.Protocol.Parsing.ProfileSetResponse
{
    internal class ProfileSetSModesResponse : ResponsePacketBase
    {
        private static readonly Regex systemRegex = new Regex(@"\[PARAM\.PARSER\]\->SDATAACQUISITION processed" + Constants.ResponsePacketEndToken);

        public ProfileSetSModesResponse( string input ) : base(systemRegex, input) { }
    }
}
