/*
 * Builds a ".BT:pair:" command for one device address supplied at construction.
 */
using System;

namespace FM6300Configurator.Protocol.Requesting
{
    internal class PairBTDeviceRequest : IRequestPacket
    {
        private string _address;

        public PairBTDeviceRequest(string address)
        {
            _address = address;
        }

        public string Request
        {
            get
            {
                // The layout is the address, a comma, then Constants.RequestPacketEndToken. For
                // example, "X" gives ".BT:pair:X," plus the end token.
                var packet = string.Format(Globalization.FormatProvider, ".BT:pair:{0},{1}", _address, Constants.RequestPacketEndToken);
                return packet;
            }
        }

        IResponsePacket IRequestPacket.ResponsePacket(string input)
        {
            throw new NotImplementedException();
        }
    }
}
