/*
 * Builds "S:get_lls_poly" with the caller's polynomial number text appended directly, with no
 * separator, followed by Constants.RequestPacketEndToken.
 */
using System;

namespace FM6300Configurator.Protocol.Requesting
{
    internal class GetLLSPolynomsRequest : IRequestPacket
    {
        private string _polynomNum;

        public GetLLSPolynomsRequest(string polynomNum)
        {
            _polynomNum = polynomNum;
        }

        public string Request
        {
            get
            {
                // For example, "3" gives "S:get_lls_poly3" plus the end token. A null number adds
                // nothing after the command name.
                var packet = string.Format(Globalization.FormatProvider, "S:get_lls_poly{0}{1}", _polynomNum, Constants.RequestPacketEndToken);
                return packet;
            }
        }

        IResponsePacket IRequestPacket.ResponsePacket(string input)
        {
            throw new NotImplementedException();
        }
    }
}
