/*
 * Emits the fixed ":CFG_Connect:" command followed by Constants.RequestPacketEndToken, formatted
 * with Globalization.FormatProvider. The class keeps no state, so each instance yields identical
 * text.
 */
using System;

namespace FM6300Configurator.Protocol.Requesting
{
    internal class ConnectRequest : IRequestPacket
    {
        public string Request
        {
            get
            {
                var packet = string.Format(Globalization.FormatProvider, ":CFG_Connect:{0}", Constants.RequestPacketEndToken);
                return packet;
            }
        }

        IResponsePacket IRequestPacket.ResponsePacket(string input)
        {
            throw new NotImplementedException();
        }
    }
}
