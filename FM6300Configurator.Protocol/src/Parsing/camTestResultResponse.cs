using System;
using System.Linq;
using System.Text.RegularExpressions;

namespace FM6300Configurator.Protocol.Parsing
{
    /// <summary>
    /// Represents the low level response of "Camera test" command.
    /// </summary>
    public class camTestResultResponse : IResponsePacket
    {
        /// <summary>
        /// Regex which match the response packet.
        /// </summary>
        private Match _camAnswerMatch;

        /// <summary>
        /// Regular expression which parses "Camera test" response packet.
        /// </summary>
        private static readonly Regex _camAnswerRegex = new Regex(String.Concat(@"tst:cam_test:(?<int_code>\d),(?<string_code>[a-zA-Z ]+)"),
                                                                   RegexOptions.Compiled | RegexOptions.CultureInvariant);

        /// <summary>
        /// Instantiates new instance of <see cref="camTestResultResponse"/> class.
        /// </summary>
        /// <param name="input">Buffer to parse.</param>
        public camTestResultResponse(string input)
        {
            // The input is searched anywhere in the buffer with no end token. IsValid is false
            // when there is no match.
            _camAnswerMatch = _camAnswerRegex.Match(input);
        }
        /// <summary>
        /// <see cref="IResponsePacket.IsValid"/>
        /// </summary>
        public bool IsValid
        {
            // The numeric int_code is matched but not exposed.
            get { return _camAnswerMatch.Success; }
        }
        /// <summary>
        /// Get camera test result text.
        /// </summary>
        public string Response
        {
            // Only letters and spaces are captured. With no match this is an empty string.
            get { return _camAnswerMatch.Groups["string_code"].Value; }
        }
    }
}
