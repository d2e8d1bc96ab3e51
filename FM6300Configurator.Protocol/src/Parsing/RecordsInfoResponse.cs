/*
 * Parses a get_records_info reply into an IMEI, a flash type and a signed block count. The regex
 * runs once in the constructor, and each property reads its group from that match.
 */
using System;
using System.Text.RegularExpressions;

namespace FM6300Configurator.Protocol.Parsing
{
    public class RecordsInfoResponse : IResponsePacket
    {
        /// <summary>
        /// The leading dot accepts any one character, including a newline under Singleline. The
        /// IMEI may be empty, the flash type stops at a comma or line break, and the count may be
        /// negative.
        /// </summary>
        static readonly string regexString =
            @".get_records_info:(?<imei>\d*),(?<flashType>[^,\r\n]*),(?<dataBlocks>-?\d+)" + Constants.ResponsePacketEndToken;
        static readonly Regex recordsRegex = new Regex(regexString, RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.CultureInvariant);

        Match _match = null;

        public RecordsInfoResponse(string input)
        {
            _match = recordsRegex.Match(input);
        }

        public bool IsValid
        {
            get
            {
                return _match.Success;
            }
        }
        public string Response
        {
            get
            {
                return string.Empty;
            }
        }

        public string Imei
        {
            get
            {
                return _match.Groups["imei"].Value;
            }
        }

        public string flashType
        {
            get
            {
                return _match.Groups["flashType"].Value;
            }
        }

        /// <summary>
        /// Convert.ToInt32 throws FormatException on the empty value of a failed match, so check
        /// IsValid first.
        /// </summary>
        public int DataBlocks
        {
            get
            {
                return Convert.ToInt32(_match.Groups["dataBlocks"].Value);
            }
        }
    }
}
