/*
 * Sends ".btcmd:0,1" with Constants.RequestPacketEndToken and wraps each reply string in a new
 * QueryBTResponse when ResponsePacket is called.
 */
using FM6300Configurator.Protocol.Parsing;

namespace FM6300Configurator.Protocol.Requesting
{
    internal class QueryForBTDevicesRequest : IRequestPacket
    {
        public string Request
        {
            get
            {
                var packet = string.Format(Globalization.FormatProvider, ".btcmd:0,1{0}", Constants.RequestPacketEndToken);
                return packet;
            }
        }

        IResponsePacket IRequestPacket.ResponsePacket(string input)
        {
            return new QueryBTResponse(input);
        }
    }
}
