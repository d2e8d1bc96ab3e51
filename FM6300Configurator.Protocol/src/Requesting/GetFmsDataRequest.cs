/*
 * Supplies the stateless "P:FMSDAT:" request text, terminated by Constants.RequestPacketEndToken
 * and formatted with Globalization.FormatProvider. Every instance produces the same string.
 */
using System;

namespace FM6300Configurator.Protocol.Requesting
{
    internal class GetFmsDataRequest : IRequestPacket
    {
        public string Request
        {
            get
            {
                var packet = string.Format(Globalization.FormatProvider, "P:FMSDAT:{0}", Constants.RequestPacketEndToken);
                return packet;
            }
        }

        IResponsePacket IRequestPacket.ResponsePacket(string input)
        {
            throw new NotImplementedException();
        }
    }
}
