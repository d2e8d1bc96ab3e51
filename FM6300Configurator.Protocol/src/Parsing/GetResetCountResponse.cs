/*
 * Reads the device's total restart counter from a "TOTAL restart cnt:" reply. Response gives the
 * raw digit text, and ResetCount gives the parsed number, or null when the reply did not match.
 */
using System.Text.RegularExpressions;

namespace FM6300Configurator.Protocol.Parsing
{
    internal class GetResetCountResponse : IResponsePacket
    {
        private readonly Match _match;
        /// <summary>
        /// At least one whitespace character must come between the colon and the digits, and the
        /// end token must follow the digits directly.
        /// </summary>
        private static readonly string RegexExpression = @"TOTAL restart cnt:\s+(?<COUNT>\d+)" + Constants.ResponsePacketEndToken;
        private static readonly Regex Regex = new Regex(RegexExpression, RegexOptions.Compiled | RegexOptions.CultureInvariant);

        public GetResetCountResponse(string input)
        {
            _match = Regex.Match(input);
        }
        
        public bool IsValid => _match.Success;

        public string Response => _match.Groups["COUNT"].Value;

        public int? ResetCount
        {
            get
            {
                var match = _match;
                if (match == null || !match.Success) return null;
                return int.Parse(match.Groups["COUNT"].Value);
            }
        }
    }
}
