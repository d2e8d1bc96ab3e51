/*
 * Parses an LLSAddr reply that holds a one-digit source and five addresses. On a match the
 * constructor stores the source and the addresses as bytes, and GetAddr returns an address by
 * index 0 to 4.
 */
using System.Text.RegularExpressions;

namespace FM6300Configurator.Protocol.Parsing
{
    public class GetActualLLSAddressResponse : IResponsePacket
    {

        static readonly string regexString = "S:LLSAddr:(?<source>\\d),(?<lls1>\\d+),(?<lls2>\\d+),(?<lls3>\\d+),(?<lls4>\\d+),(?<lls5>\\d+)" + Constants.ResponsePacketEndToken;
        static readonly Regex llsAddresses = new Regex(regexString, RegexOptions.Compiled | RegexOptions.CultureInvariant | RegexOptions.Singleline);

        private Match _match;

        private byte _source = 0;

        private byte[] addr = new byte[5];

        public GetActualLLSAddressResponse(string input)
        {
            _match = llsAddresses.Match(input);

            // Each address group is \d+, so a value above 255 makes byte.Parse throw
            // OverflowException from the constructor. With no match, all values stay 0.
            if (_match.Success)
            {
                _source = byte.Parse(_match.Groups["source"].Value);

                addr[0] = byte.Parse(_match.Groups["lls1"].Value);
                addr[1] = byte.Parse(_match.Groups["lls2"].Value);
                addr[2] = byte.Parse(_match.Groups["lls3"].Value);
                addr[3] = byte.Parse(_match.Groups["lls4"].Value);
                addr[4] = byte.Parse(_match.Groups["lls5"].Value);

            }

        }

        public bool IsValid
        {
            get
            {
                return _match.Success;
            }
        }
        /// <summary>
        /// Returns the source digit as text, or an empty string when nothing matched.
        /// </summary>
        public string Response
        {
            get
            {
                return _match.Groups["source"].Value;
            }
        }

        public byte GetAddr(int index)
        {
            return addr[index];
        }
    }
}
