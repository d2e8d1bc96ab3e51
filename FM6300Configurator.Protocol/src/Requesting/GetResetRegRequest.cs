/*
 * Returns the fixed ".get_reset_reg" command with Constants.RequestPacketEndToken, using
 * string.Format without a provider. The class is stateless, so every instance sends the same text.
 */
using System;

namespace FM6300Configurator.Protocol.Requesting
{
    internal class GetResetRegRequest : IRequestPacket
    {
        public string Request
        {
            get
            {

                var packet = string.Format(".get_reset_reg{0}", Constants.RequestPacketEndToken);
                return packet;
            }
        }

        IResponsePacket IRequestPacket.ResponsePacket(string input)
        {
            throw new NotImplementedException();
        }
    }
}
