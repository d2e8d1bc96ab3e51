/*
 * Builds the "S:GetLLS_Address:" command with a numeric source appended once in the constructor.
 * Request then adds Constants.RequestPacketEndToken on each read.
 */
using System;
using System.Text;

namespace FM6300Configurator.Protocol.Requesting
{
    internal class GetActualLLSAddressRequest : IRequestPacket
    {
        private StringBuilder _req;

        public GetActualLLSAddressRequest(int source)
        {
            _req = new StringBuilder("S:GetLLS_Address:");
            // AppendFormat without a provider formats the int with the current culture. For
            // example, source 2 gives "S:GetLLS_Address:2".
            _req.AppendFormat("{0}", source);
        }

        public string Request
        {
            get
            {
                var packet = string.Format(Globalization.FormatProvider, "{0}{1}", _req, Constants.RequestPacketEndToken);
                return packet;
            }
        }

        IResponsePacket IRequestPacket.ResponsePacket(string input)
        {
            throw new NotImplementedException();
        }
    }
}
