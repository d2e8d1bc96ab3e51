using System;

namespace FM6300Configurator.Protocol.Requesting
{
    /// <summary>
    /// Sends ".version" plus the end token; the reply is read as a VersionResponse.
    /// </summary>
    internal class VersionRequest : IRequestPacket
    {
        public string Request
        {
            get
            {
                return string.Format(Globalization.FormatProvider, ".version{0}", Constants.RequestPacketEndToken);
            }
        }

        IResponsePacket IRequestPacket.ResponsePacket(string input)
        {
            throw new NotImplementedException();
        }
    }
}
