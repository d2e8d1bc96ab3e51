/*
 * Returns the constant "I:CFG:RF" request followed by Constants.RequestPacketEndToken, using
 * Globalization.FormatProvider. It carries no fields, so all instances produce the same text.
 */
using System;

namespace FM6300Configurator.Protocol.Requesting
{
    internal class GetGlobalParametersRequest : IRequestPacket
    {
        public string Request
        {
            get
            {
                return string.Format(Globalization.FormatProvider, "I:CFG:RF{0}", Constants.RequestPacketEndToken);
            }
        }

        IResponsePacket IRequestPacket.ResponsePacket(string input)
        {
            throw new NotImplementedException();
        }
    }
}
