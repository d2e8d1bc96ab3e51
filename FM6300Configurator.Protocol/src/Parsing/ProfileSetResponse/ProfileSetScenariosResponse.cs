/*
 * Recognises the device's "SSCENARIOS processed" parser acknowledgement followed by the response
 * end token; ResponsePacketBase applies the match.
 */
using System.Text.RegularExpressions;

namespace FM6300Configurator.Protocol.Parsing.ProfileSetResponse
{
    internal class ProfileSetScenariosResponse : ResponsePacketBase
    {
        private static readonly Regex systemRegex = new Regex(@"\[PARAM\.PARSER\]\->SSCENARIOS processed" + Constants.ResponsePacketEndToken);

        public ProfileSetScenariosResponse( string input ) : base(systemRegex, input) { }
    }
}
