/*
 * Produces the fixed request text ".BT:cancel_search" followed by Constants.RequestPacketEndToken,
 * formatted with Globalization.FormatProvider. It holds no state, so every read returns the same
 * string.
 */
using System;

namespace FM6300Configurator.Protocol.Requesting
{
    internal class CancelBTQueryRequest : IRequestPacket
    {
        public string Request
        {
            get
            {
                var packet = string.Format(Globalization.FormatProvider, ".BT:cancel_search{0}", Constants.RequestPacketEndToken);
                return packet;
            }
        }

        IResponsePacket IRequestPacket.ResponsePacket(string input)
        {
            throw new NotImplementedException();
        }
    }
}
