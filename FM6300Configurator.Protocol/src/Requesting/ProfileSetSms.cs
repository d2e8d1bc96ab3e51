/*
 * Serializes the selected profile's Sms table values under the "P:SSms:" prefix through
 * SetProfileRequestBase. Replies are parsed as ProfileSetSmsResponse.
 */
using FM6300Configurator.Common;
using FM6300Configurator.Protocol.Parsing;

namespace FM6300Configurator.Protocol.Requesting
{
    internal class ProfileSetSms : SetProfileRequestBase
    {
        public ProfileSetSms(Profile profile, int ProfileNumber)
            : base(profile, ProfileNumber, "P:SSms:", "Sms")
        {
        }

        public override IResponsePacket ResponsePacket(string input)
        {
            return new Parsing.ProfileSetResponse.ProfileSetSmsResponse(input);
        }
    }
}
