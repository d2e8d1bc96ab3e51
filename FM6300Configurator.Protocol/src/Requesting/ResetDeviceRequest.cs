using System;

namespace FM6300Configurator.Protocol.Requesting
{
    /// <summary>
    /// Sends ".reset" plus the end token; the device acknowledges with the reply
    /// ResetInitiatedResponse reads and then restarts.
    /// </summary>
    internal class ResetDeviceRequest : IRequestPacket
    {
        public string Request
        {
            get
            {
                return string.Format(Globalization.FormatProvider, ".reset{0}", Constants.RequestPacketEndToken);
            }
        }

        IResponsePacket IRequestPacket.ResponsePacket(string input)
        {
            throw new NotImplementedException();
        }
    }
}
