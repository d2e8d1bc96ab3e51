/*
 * Requests one profile by number: "P:get_profile" is immediately followed by the number and then
 * Constants.RequestPacketEndToken.
 */
using System;

namespace FM6300Configurator.Protocol.Requesting
{
    internal class GetProfileRequest : IRequestPacket
    {
        private int _profileNum;
        public GetProfileRequest(int profileNum)
        {
            _profileNum = profileNum;
        }

        public string Request
        {
            get
            {
                // No separator is inserted, so profile 2 yields "P:get_profile2" followed by the
                // end token.
                var packet = string.Format(Globalization.FormatProvider, "P:get_profile{0}{1}", _profileNum, Constants.RequestPacketEndToken);
                return packet;
            }
        }

        IResponsePacket IRequestPacket.ResponsePacket(string input)
        {
            throw new NotImplementedException();
        }
    }
}
