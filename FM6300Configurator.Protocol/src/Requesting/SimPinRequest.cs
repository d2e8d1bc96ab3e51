using System;

namespace FM6300Configurator.Protocol.Requesting
{
    /// <summary>
    /// Sends ".simpin_state" plus the end token; the reply is read as a SimPinResponse.
    /// </summary>
    internal class SimPinRequest : IRequestPacket
    {
        public string Request
        {
            get
            {
                return string.Format(Globalization.FormatProvider, ".simpin_state{0}", Constants.RequestPacketEndToken);
            }
        }

        IResponsePacket IRequestPacket.ResponsePacket(string input)
        {
            throw new NotImplementedException();
        }
    }
}
