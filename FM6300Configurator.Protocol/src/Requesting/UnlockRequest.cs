using System;

namespace FM6300Configurator.Protocol.Requesting
{
    /// <summary>
    /// Sends ":CFG_Unlock:" with the unlock key and the end token; its reply is not parsed (the
    /// connect reply that follows tells whether the device is unlocked).
    /// </summary>
    internal class UnlockRequest : IRequestPacket
    {
        private string _key;

        public UnlockRequest(string key)
        {
            _key = key;
        }

        public string Request
        {
            get
            {
                return string.Format(Globalization.FormatProvider, ":CFG_Unlock:{0}{1}", _key, Constants.RequestPacketEndToken);
            }
        }

        IResponsePacket IRequestPacket.ResponsePacket(string input)
        {
            throw new NotImplementedException();
        }
    }
}
