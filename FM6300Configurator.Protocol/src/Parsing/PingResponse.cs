/*
 * Checks a reply to the ping command for "ID:" followed by digits, optional whitespace and the
 * packet end token, and exposes the digits as the response.
 */
using System.Text.RegularExpressions;

namespace FM6300Configurator.Protocol.Parsing
{
    /// <summary>
    /// An object model representing a response to the Ping(P:\r\n) command.
    /// </summary>
    internal class PingResponse : IResponsePacket
    {
        private static readonly Regex PingResponseRegex = new Regex(@"ID:(?<id>\d+)\s*" + Constants.ResponsePacketEndToken,
                                       RegexOptions.Compiled |
                                       RegexOptions.CultureInvariant);

        private Match _match;

        public PingResponse(string input)
        {
            _match = PingResponseRegex.Match(input);
        }

        #region IResponsePacket implementation

        public bool IsValid
        {
            get { return _match.Success; }
        }

        public string Response
        {
            get
            {
                // Text such as "ID:42" before the end token gives "42"; when there was no match
                // the group value is an empty string.
                return _match.Groups["id"].Value;
            }
        }
        #endregion

    }
}
