/*
 * Pulls one data block out of a buffered serial reply. The stream is decoded to text to find the
 * f:loaded_block: marker and the EndOfDataBlock terminator, and the bytes between them are read
 * straight from the stream into DataBytes. Abort is set separately whenever the host-abort message
 * appears anywhere in the buffer.
 */
using System.IO;

namespace FM6300Configurator.Protocol.Parsing
{
    class RecordsDataResponse : IResponsePacket
    {
        #region Local Constants

        static readonly string protocolString = "f:loaded_block:";
        static readonly string endOfDataBlock = string.Concat("EndOfDataBlock", Constants.CRLF);
        static readonly string abortString = "Records Upload Aborted By Host";

        #endregion

        #region Private fields

        bool _isValid = false;
        byte[] _dataBytes = null;

        bool _abort = false;

        #endregion

        #region Constructors

        public RecordsDataResponse(MemoryStream memStr)
        {
            _abort = false;

            string actuallyString = GpsSerialPortConstants.Encoding.GetString(memStr.ToArray());

            if (actuallyString.Contains(abortString))
                _abort = true;

            if (actuallyString.Contains(protocolString))
            {
                string input = actuallyString.Substring(actuallyString.IndexOf(protocolString) + (protocolString.Length));
                // Without the terminator, IsValid stays false and DataBytes stays null.
                if (input.Contains(endOfDataBlock))
                {
                    int matchPosition = input.IndexOf(endOfDataBlock);
                    _dataBytes = new byte[matchPosition];
                    // The character offset found in the decoded text is reused as the byte
                    // position in the stream. Example: the marker, then "ABC", then the terminator
                    // gives matchPosition 3, so three bytes are read.
                    memStr.Position = actuallyString.IndexOf(protocolString) + (protocolString.Length);
                    memStr.Read(_dataBytes, 0, matchPosition);
                    _isValid = true;
                    return;
                }
            }

            _isValid = false;
        }

        #endregion

        #region Properties

        public bool IsValid
        {
            get
            {
                return _isValid;
            }
        }
        public string Response
        {
            get
            {
                return string.Empty;
            }
        }
        public byte[] DataBytes
        {
            get
            {
                return _dataBytes;
            }
        }

        public bool Abort
        {
            get
            {
                return _abort;
            }
        }

        #endregion
    }
}
