/*
 * Returns the stateless ".clr_reset_reg" command terminated by Constants.RequestPacketEndToken. It
 * uses string.Format with no provider, since only the end token is inserted.
 */
using System;

namespace FM6300Configurator.Protocol.Requesting
{
    internal class ClearResetRegRequest : IRequestPacket
    {
        public string Request
        {
            get
            {
                var packet = string.Format(".clr_reset_reg{0}", Constants.RequestPacketEndToken);

                return packet;
            }
        }

        IResponsePacket IRequestPacket.ResponsePacket(string input)
        {
            throw new NotImplementedException();
        }
    }
}
