using System;
using System.Linq;
using System.Text.RegularExpressions;

namespace FM6300Configurator.Protocol.Parsing
{
    /// <summary>
    /// Represents the low level response of "Get code" command.
    /// </summary>
    public class CodeResponse : IResponsePacket
    {
        /// <summary>
        /// Regex which match the response packet.
        /// </summary>
        private Match _match;

        /// <summary>
        /// Regular expression which parses "Get code" response packet.
        /// </summary>
        private static readonly Regex _codeRegex = new Regex(string.Concat(@":CFG_Gen:(?<code>.{1,24}?)-?", Constants.ResponsePacketEndToken),
                                                                   RegexOptions.Compiled | RegexOptions.CultureInvariant);

        /// <summary>
        /// Instantiates new instance of <see cref="CodeResponse"/> class.
        /// </summary>
        /// <param name="input">Buffer to parse.</param>
        public CodeResponse(string input)
        {
            // The code is 1 to 24 characters, matched lazily. A single trailing dash before the
            // end token is left out of the code.
            _match = _codeRegex.Match(input);
        }
        /// <summary>
        /// <see cref="IResponsePacket.IsValid"/>
        /// </summary>
        public bool IsValid
        {
            get { return _match.Success; }
        }
        /// <summary>
        /// Gets the received code.
        /// </summary>
        public string Response
        {
            // Empty string when the match failed.
            get { return _match.Groups["code"].Value; }
        }
    }
}
