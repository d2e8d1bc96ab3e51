/*
 * Sends the fixed ".btcmd:1,0" command with Constants.RequestPacketEndToken. Each reply string is
 * handed to a GetDiscoveredResponse created fresh on every call to ResponsePacket.
 */
using FM6300Configurator.Protocol.Parsing;

namespace FM6300Configurator.Protocol.Requesting
{
    internal class GetDiscoveredListRequest : IRequestPacket
    {
        public string Request
        {
            get
            {
                var packet = string.Format(Globalization.FormatProvider, ".btcmd:1,0{0}", Constants.RequestPacketEndToken);
                return packet;
            }
        }

        IResponsePacket IRequestPacket.ResponsePacket(string input)
        {
            return new GetDiscoveredResponse(input);
        }
    }
}
