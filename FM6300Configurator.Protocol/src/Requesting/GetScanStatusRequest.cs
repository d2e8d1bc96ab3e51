/*
 * Sends ".btcmd:0,2" plus Constants.RequestPacketEndToken and turns each reply into a new
 * GetScanStatusResponse built from the raw input string.
 */
using FM6300Configurator.Protocol.Parsing;

namespace FM6300Configurator.Protocol.Requesting
{
    internal class GetScanStatusRequest : IRequestPacket
    {
        public string Request
        {
            get
            {
                var packet = string.Format(Globalization.FormatProvider, ".btcmd:0,2{0}", Constants.RequestPacketEndToken);
                return packet;
            }
        }

        IResponsePacket IRequestPacket.ResponsePacket(string input)
        {
            return new GetScanStatusResponse(input);
        }
    }
}
