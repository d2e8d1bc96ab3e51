/*
 * Parses the notice a device prints after restarting and exposes its code version as Response. For
 * example, "12.04.1" comes from "-[INIT.OS]->OS Loaded! Code Ver.12.04.1" followed by the end
 * token.
 */
using System.Text.RegularExpressions;

namespace FM6300Configurator.Protocol.Parsing
{
	internal class ResetDeviceResponse : IResponsePacket
	{
        private static readonly Regex ResetDeviceRegex = new Regex(@".*-\[INIT\.OS\]->OS Loaded! Code Ver\.(?<codeVersion>(\d+\.?)+)" + Constants.ResponsePacketEndToken, RegexOptions.Compiled | RegexOptions.CultureInvariant);

		private Match _match;

		public ResetDeviceResponse( string input )
		{
			_match = ResetDeviceRegex.Match( input );
		}

		public bool IsValid 
		{
			get { return _match.Success; }
		}

		public string Response 
		{
			get { return _match.Groups["codeVersion"].Value; }
		}
	}
}
