/*
 * Stores an old, a new and a confirmation keyword and renders them into a ":CFG_KeyWordChange:"
 * request. The three keywords are comma-separated and followed by a further comma and
 * Constants.RequestPacketEndToken.
 */
using FM6300Configurator.Protocol.Parsing;
using System;

namespace FM6300Configurator.Protocol.Requesting
{
    public class ChangeKeywordRequest : IRequestPacket
    {
        string _oldKeyword;
        string _newKeyword;
        string _confirmKeyword;

        public ChangeKeywordRequest(string oldKeyword, string newKeyword, string confirmKeyword)
        {
            _oldKeyword = oldKeyword;
            _newKeyword = newKeyword;
            _confirmKeyword = confirmKeyword;
        }

        /// <summary>
        /// These are private read-only views of the constructor arguments, read only by Request.
        /// </summary>
        string OldKeyword => _oldKeyword;
        string NewKeyword => _newKeyword;
        string ConfirmKeyword => _confirmKeyword;

        public string Request
        {
            get
            {
                // For example, "a", "b", "b" gives ":CFG_KeyWordChange:a,b,b," followed by the end
                // token. A null keyword leaves its field empty.
                var packet = string.Format(Globalization.FormatProvider, ":CFG_KeyWordChange:{0},{1},{2},{3}", OldKeyword, NewKeyword, ConfirmKeyword, Constants.RequestPacketEndToken);
                return packet;
            }
        }

        IResponsePacket IRequestPacket.ResponsePacket(string input)
        {
            throw new NotImplementedException();
        }
    }
}
