/*
 * Returns the fixed "f:upload_records" command followed by Constants.RequestPacketEndToken,
 * formatted with Globalization.FormatProvider.
 */
using System;

namespace FM6300Configurator.Protocol.Requesting
{
    internal class RecordsUploadRequest : IRequestPacket
    {
        public string Request
        {
            get
            {
                // Nothing varies per instance, so repeated reads return equal strings.
                var packet = string.Format(Globalization.FormatProvider,
                                           "f:upload_records{0}",
                                           Constants.RequestPacketEndToken);
                
                return packet;
            }
        }

        IResponsePacket IRequestPacket.ResponsePacket(string input)
        {
            throw new NotImplementedException();
        }
    }
}
