/*
 * Acknowledges a records upload. The flag given at construction picks "f:upload_ok" or
 * "f:upload_nok", and Request appends Constants.RequestPacketEndToken to it.
 */
using System;

namespace FM6300Configurator.Protocol.Requesting
{
    internal class RecordsUploadAck : IRequestPacket
    {
        bool _uploadOk;

        public RecordsUploadAck(bool ok)
        {
            _uploadOk = ok;
        }

        public string Request
        {
            get
            {
                string packet;

                if (_uploadOk)
                {
                    packet = "f:upload_ok";
                }
                else
                {
                    packet = "f:upload_nok";
                }

                // This is plain concatenation with no format provider. For example, true yields
                // "f:upload_ok" followed by the end token.
                return packet + Constants.RequestPacketEndToken;
            }
        }

        IResponsePacket IRequestPacket.ResponsePacket(string input)
        {
            throw new NotImplementedException();
        }
    }
}
