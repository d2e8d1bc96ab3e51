using System;

namespace FM6300Configurator.Protocol.Requesting
{
    /// <summary>
    /// Sends ".simpin_reg:" with the SIM PIN and the end token; the reply is read as a
    /// SimPinRegResponse.
    /// </summary>
    internal class SimPinRegRequest : IRequestPacket
    {
        private string _pin;

        public SimPinRegRequest(string pin)
        {
            _pin = pin;
        }

        public string Request
        {
            get
            {
                return string.Format(Globalization.FormatProvider, ".simpin_reg:{0}{1}", _pin, Constants.RequestPacketEndToken);
            }
        }

        IResponsePacket IRequestPacket.ResponsePacket(string input)
        {
            throw new NotImplementedException();
        }
    }
}
