/*
 * Sends ".btcmd:1,1" with Constants.RequestPacketEndToken and wraps each reply in a new
 * GetPairedResponse. The command text differs from the discovered-list request only in its second
 * number.
 */
using FM6300Configurator.Protocol.Parsing;

namespace FM6300Configurator.Protocol.Requesting
{
    internal class GetPairedListRequest : IRequestPacket
    {
        public string Request
        {
            get
            {
                var packet = string.Format(Globalization.FormatProvider, ".btcmd:1,1{0}", Constants.RequestPacketEndToken);
                return packet;
            }
        }

        IResponsePacket IRequestPacket.ResponsePacket(string input)
        {
            return new GetPairedResponse(input);
        }
    }
}
