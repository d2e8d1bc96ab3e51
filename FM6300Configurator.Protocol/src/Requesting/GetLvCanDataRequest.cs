/*
 * Provides the stateless "P:LVCANDATA:" request, with Constants.RequestPacketEndToken appended
 * through Globalization.FormatProvider. Each read of Request rebuilds the same text.
 */
using System;

namespace FM6300Configurator.Protocol.Requesting
{
    internal class GetLvCanDataRequest : IRequestPacket
    {
        public string Request
        {
            get
            {
                var packet = string.Format(Globalization.FormatProvider, "P:LVCANDATA:{0}", Constants.RequestPacketEndToken);
                return packet;
            }
        }

        IResponsePacket IRequestPacket.ResponsePacket(string input)
        {
            throw new NotImplementedException();
        }
    }
}
