/*
 * Recognises a "Flash Man:" reply made of three bracketed fields and exposes the first field's
 * text as Response. The other two brackets must be present but are ignored, and Response is empty
 * on a failed match.
 */
using System.Text.RegularExpressions;

namespace FM6300Configurator.Protocol.Parsing
{
	class FlashManResponse : IResponsePacket
	{
		static readonly Regex regex = new Regex("Flash Man:\\[(?<flashType>.*)\\]\\[.*\\]\\[.*\\]" + Constants.ResponsePacketEndToken,
											RegexOptions.Compiled | RegexOptions.CultureInvariant);

		Match _match = null;

		public FlashManResponse(string input)
		{
			_match = regex.Match(input);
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
                return _match.Groups["flashType"].Value;
			}
		}
	}
}
