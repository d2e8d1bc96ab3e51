/*
 * Returns the fixed ".flash_man" command. Unlike most requests here, it is terminated with
 * Constants.CRLF rather than Constants.RequestPacketEndToken.
 */
using System;

namespace FM6300Configurator.Protocol.Requesting
{
    internal class FlashMangRequest : IRequestPacket
    {
        public string Request
        {
            get
            {
                var packet = string.Format(".flash_man{0}", Constants.CRLF);
                return packet;
            }
        }

        IResponsePacket IRequestPacket.ResponsePacket(string input)
        {
            throw new NotImplementedException();
        }
    }
}
