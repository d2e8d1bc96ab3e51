/*
 * Captures the text the device sends after "[SIMPIN]->" up to the response end token and exposes
 * it as Response; IsValid tells whether such a reply was found.
 */
using System.Text.RegularExpressions;

namespace FM6300Configurator.Protocol.Parsing
{
    public class SimPinRegResponse : IResponsePacket
    {
        private static readonly Regex regSimPinRegex = new Regex(@"\[SIMPIN\]->(?<regSimPinResponse>.+)" + Constants.ResponsePacketEndToken, RegexOptions.Compiled | RegexOptions.CultureInvariant);

        private Match _match;

        public SimPinRegResponse( string input )
        {
            _match = regSimPinRegex.Match( input );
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
                return _match.Groups["regSimPinResponse"].Value;
            }
        }
    }
}
