/*
 * Yields the stateless ".test_io_info" command with Constants.RequestPacketEndToken appended via
 * Globalization.FormatProvider. The string is rebuilt on every read of Request but never changes.
 */
using System;

namespace FM6300Configurator.Protocol.Requesting
{
    internal class DeviceInfoRequest : IRequestPacket
    {
        public string Request
        {
            get
            {
                var packet = string.Format(Globalization.FormatProvider, ".test_io_info{0}", Constants.RequestPacketEndToken);

                return packet;
            }
        }

        IResponsePacket IRequestPacket.ResponsePacket(string input)
        {
            throw new NotImplementedException();
        }
    }
}
