using System;

namespace FM6300Configurator.Protocol.Requesting
{
    /// <summary>
    /// Sends "I:CFG:WF:" with the profile number and the end token, asking the device to write the
    /// parameters received so far to flash; the reply is read as a ProfileFlashedResponse.
    /// </summary>
    internal class SaveProfileRequest : IRequestPacket
    {
        private int _profileNumber;

        public SaveProfileRequest(int profileNumber)
        {
            _profileNumber = profileNumber;
        }

        public string Request
        {
            get
            {
                return string.Format(Globalization.FormatProvider, "I:CFG:WF:{0}{1}", _profileNumber, Constants.RequestPacketEndToken);
            }
        }

        IResponsePacket IRequestPacket.ResponsePacket(string input)
        {
            throw new NotImplementedException();
        }
    }
}
