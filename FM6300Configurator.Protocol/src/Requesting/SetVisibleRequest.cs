/*
 * Sends ".btcmd:0,3,255" with Constants.RequestPacketEndToken and wraps each reply in a new
 * SetVisibleResponse. All three command arguments are fixed in the text.
 */
using FM6300Configurator.Protocol.Parsing;

namespace FM6300Configurator.Protocol.Requesting
{
    internal class SetVisibleRequest : IRequestPacket
    {
        public string Request
        {
            get
            {
                var packet = string.Format(Globalization.FormatProvider, ".btcmd:0,3,255{0}", Constants.RequestPacketEndToken);
                return packet;
            }
        }

        IResponsePacket IRequestPacket.ResponsePacket(string input)
        {
            return new SetVisibleResponse(input);
        }
    }
}
