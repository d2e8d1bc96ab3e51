/*
 * Produces the stateless ".get_hw" command, terminated by Constants.RequestPacketEndToken and
 * formatted with Globalization.FormatProvider. Each read of Request rebuilds the same text.
 */
using System;

namespace FM6300Configurator.Protocol.Requesting
{
    internal class HWVersionRequest : IRequestPacket
    {
        public string Request
        {
            get
            {
                var packet = string.Format(Globalization.FormatProvider, ".get_hw{0}", Constants.RequestPacketEndToken);
                return packet;
            }
        }

        IResponsePacket IRequestPacket.ResponsePacket(string input)
        {
            throw new NotImplementedException();
        }
    }
}
