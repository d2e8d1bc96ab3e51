/*
 * Serializes the selected profile's Securnum table values under the "P:SSecurnum:" prefix through
 * SetProfileRequestBase. Replies are parsed as ProfileSetSecurnumResponse.
 */
using FM6300Configurator.Common;
using FM6300Configurator.Protocol.Parsing;

namespace FM6300Configurator.Protocol.Requesting
{
    internal class ProfileSetSecurnum : SetProfileRequestBase
    {
        public ProfileSetSecurnum(Profile profile, int ProfileNumber)
            : base(profile, ProfileNumber, "P:SSecurnum:", "Securnum")
        {
        }

        public override IResponsePacket ResponsePacket(string input)
        {
            return new Parsing.ProfileSetResponse.ProfileSetSecurnumResponse(input);
        }
    }
}
