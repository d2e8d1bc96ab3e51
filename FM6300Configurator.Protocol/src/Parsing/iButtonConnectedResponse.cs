/*
 * Recognises an iButton report of the form IB:0x followed by hex digits and the end token. It
 * returns those digits, without the 0x prefix, as Response.
 */
using System.Text.RegularExpressions;

namespace FM6300Configurator.Protocol.Parsing
{
    public class iButtonConnectedResponse : IResponsePacket
    {
        static readonly Regex _ibuttonMatchRegex = new Regex("IB:0x(?<ibutton_id>[A-Fa-f0-9]+)" + Constants.ResponsePacketEndToken,
                                                        RegexOptions.Compiled | RegexOptions.CultureInvariant);

        private Match _ibuttonMatch;

        public iButtonConnectedResponse(string input)
        {
            _ibuttonMatch = _ibuttonMatchRegex.Match(input);
        }

        public bool IsValid
        {
            get
            {
                return _ibuttonMatch.Success;
            }
        }

        /// <summary>
        /// Empty string when the input did not match; the letter case is kept as sent.
        /// </summary>
        public string Response
        {
            get
            {
                return _ibuttonMatch.Groups["ibutton_id"].Value;
            }
        }
    }
}
