/*
 * Returns the fixed ".back2prof" command followed by Constants.RequestPacketEndToken, formatted
 * with Globalization.FormatProvider. RestoreConfigurationRequest renders identical text.
 */
using System;

namespace FM6300Configurator.Protocol.Requesting
{
    internal class LoadConfigurationRequest : IRequestPacket
    {
        public string Request
        {
            get
            {
                return string.Format(Globalization.FormatProvider, ".back2prof{0}", Constants.RequestPacketEndToken);
            }
        }

        IResponsePacket IRequestPacket.ResponsePacket(string input)
        {
            throw new NotImplementedException();
        }
    }
}
