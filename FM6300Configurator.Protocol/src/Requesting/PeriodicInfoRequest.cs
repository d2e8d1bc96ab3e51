/*
 * Returns the stateless ".info" command, terminated by Constants.RequestPacketEndToken and
 * formatted with Globalization.FormatProvider. No fields are kept, so every instance sends the
 * same text.
 */
using System;

namespace FM6300Configurator.Protocol.Requesting
{
    internal class PeriodicInfoRequest : IRequestPacket
    {
        public string Request
        {
            get
            {
                var packet = string.Format(Globalization.FormatProvider, ".info{0}", Constants.RequestPacketEndToken);
                return packet;
            }
        }

        IResponsePacket IRequestPacket.ResponsePacket(string input)
        {
            throw new NotImplementedException();
        }
    }
}
