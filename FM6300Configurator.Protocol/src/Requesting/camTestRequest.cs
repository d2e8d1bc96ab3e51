/*
 * Returns the stateless ".test_cam" command, terminated by Constants.RequestPacketEndToken and
 * formatted with Globalization.FormatProvider. The format call is split across lines but builds
 * one string.
 */
using System;

namespace FM6300Configurator.Protocol.Requesting
{
    internal class camTestRequest : IRequestPacket
    {
        public string Request
        {
            get
            {
                var packet = string.Format(Globalization.FormatProvider,
                                           ".test_cam{0}",
                                           Constants.RequestPacketEndToken);

                return packet;
            }
        }

        IResponsePacket IRequestPacket.ResponsePacket(string input)
        {
            throw new NotImplementedException();
        }
    }
}
