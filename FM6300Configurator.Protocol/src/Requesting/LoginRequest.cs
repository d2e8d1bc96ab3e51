/*
 * Wraps a login string given at construction into ":CFG_Login:", followed by that text and
 * Constants.RequestPacketEndToken.
 */
using System;

namespace FM6300Configurator.Protocol.Requesting
{
    internal class LoginRequest : IRequestPacket
    {
        /// <summary>
        /// The empty initializer is overwritten by the constructor. A null login still formats as
        /// an empty field.
        /// </summary>
        string _login = "";

        public LoginRequest(string login)
        {
            _login = login;
        }

        string Login => _login;

        public string Request
        {
            get
            {
                return string.Format(":CFG_Login:{0}{1}", Login, Constants.RequestPacketEndToken);
            }
        }

        IResponsePacket IRequestPacket.ResponsePacket(string input)
        {
            throw new NotImplementedException();
        }
    }
}
