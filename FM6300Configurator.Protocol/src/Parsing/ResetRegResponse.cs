/*
 * Extracts the reset cause from a "reset_caused_by:" reply and exposes it as text through
 * Response; IsValid tells whether the reply matched.
 */
using System.Text.RegularExpressions;

namespace FM6300Configurator.Protocol.Parsing
{
    internal class ResetRegResponse : IResponsePacket
    {
        /// <summary>
        /// Only one digit is accepted. "reset_caused_by:3" matches, but "reset_caused_by:12" fails
        /// because the 2 stands where whitespace or the end token must be.
        /// </summary>
        private static readonly Regex resetRegRegex = new Regex(@"reset_caused_by:(?<resetcause>\d)\s*" + Constants.ResponsePacketEndToken
                                                                , RegexOptions.Compiled | RegexOptions.CultureInvariant);
        private Match _resetRegMatch;

        public ResetRegResponse( string input )
        {
            _resetRegMatch = resetRegRegex.Match( input );
        }

        public bool IsValid
        {
            get
            {
                return _resetRegMatch.Success;
            }
        }

        public string Response
        {
            get
            {
                return _resetRegMatch.Groups["resetcause"].Value;
            }
        }
    }
}
