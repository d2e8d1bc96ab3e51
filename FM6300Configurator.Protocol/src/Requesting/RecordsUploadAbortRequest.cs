/*
 * Returns the stateless "f:upload_abort" command, terminated by Constants.RequestPacketEndToken
 * and formatted with Globalization.FormatProvider. Every instance yields the same string.
 */
using System;

namespace FM6300Configurator.Protocol.Requesting
{
    internal class RecordsUploadAbortRequest : IRequestPacket
    {
        public string Request
        {
            get
            {
                var packet = string.Format(Globalization.FormatProvider, "f:upload_abort{0}", Constants.RequestPacketEndToken);
                return packet;
            }
        }

        IResponsePacket IRequestPacket.ResponsePacket(string input)
        {
            throw new NotImplementedException();
        }
    }
}
