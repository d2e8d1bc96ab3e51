/*
 * Holds three keyword strings given at construction. It renders them as a ":CFG_KeyWordChange:"
 * request, comma-separated in old, new, confirm order, followed by
 * Constants.RequestPacketEndToken.
 */
using System;

namespace FM6300Configurator.Protocol.Requesting
{
    internal class ChangeKeyword : IRequestPacket
    {
        string _oldKeyword;
        string _newKeyword;
        string _confirmNewKeyword;

        public ChangeKeyword(string oldKeyword, string newKeyword, string confirmNewKeyword)
        {
            _oldKeyword = oldKeyword;
            _newKeyword = newKeyword;
            _confirmNewKeyword = confirmNewKeyword;
        }

        public string Request
        {
            get
            {
                // string.Format is called without a format provider, but every argument is already
                // a string. A null keyword becomes an empty field.
                return string.Format(":CFG_KeyWordChange:{0},{1},{2}{3}", _oldKeyword, _newKeyword, _confirmNewKeyword, Constants.RequestPacketEndToken);
            }
        }

        IResponsePacket IRequestPacket.ResponsePacket(string input)
        {
            throw new NotImplementedException();
        }
    }
}
