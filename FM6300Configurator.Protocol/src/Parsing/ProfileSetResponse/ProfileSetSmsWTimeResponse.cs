/*
 * Recognises the device's "P:SSMSWTIME processed" parser acknowledgement followed by the response
 * end token; ResponsePacketBase applies the match.
 */
using System.Text.RegularExpressions;

namespace FM6300Configurator.Protocol.Parsing.ProfileSetResponse
{
    internal class ProfileSetSmsWTimeResponse : ResponsePacketBase
    {
        private static readonly Regex systemRegex = new Regex(@"\[PARAM\.PARSER\]\->P:SSMSWTIME processed" + Constants.ResponsePacketEndToken);

        public ProfileSetSmsWTimeResponse( string input ) : base(systemRegex, input) { }
    }
}
