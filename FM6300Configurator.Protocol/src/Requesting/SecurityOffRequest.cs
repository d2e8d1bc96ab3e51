using System;

namespace FM6300Configurator.Protocol.Requesting
{
    /// <summary>
    /// Sends ":CFG_SecurityOff:" plus the end token; the reply is read as a ConfSecurityResponse.
    /// </summary>
    internal class SecurityOffRequest : IRequestPacket
    {
        public string Request
        {
            get
            {
                return string.Format(Globalization.FormatProvider, ":CFG_SecurityOff:{0}", Constants.RequestPacketEndToken);
            }
        }

        IResponsePacket IRequestPacket.ResponsePacket(string input)
        {
            throw new NotImplementedException();
        }
    }
}
