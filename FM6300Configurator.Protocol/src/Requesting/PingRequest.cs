/*
 * Provides the ".id" command terminated by Constants.RequestPacketEndToken, formatted with
 * Globalization.FormatProvider. It has no fields, so every instance yields identical request text.
 */
using System;

namespace FM6300Configurator.Protocol.Requesting
{
    /// <summary>
    /// Request used by protocol to get device identification information
    /// </summary>
    internal class PingRequest : IRequestPacket
    {
        public string Request
        {
            get
            {
                var packet = string.Format(Globalization.FormatProvider, ".id{0}", Constants.RequestPacketEndToken);

                return packet;
            }
        }
        IResponsePacket IRequestPacket.ResponsePacket(string input)
        {
            throw new NotImplementedException();
        }
    }
}
