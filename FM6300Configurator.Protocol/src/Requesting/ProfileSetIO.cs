/*
 * Serializes the selected profile's IO table values under the "P:IO:" prefix through
 * SetProfileRequestBase. Replies are parsed as ProfileSetIOResponse.
 */
using FM6300Configurator.Common;
using FM6300Configurator.Protocol.Parsing;

namespace FM6300Configurator.Protocol.Requesting
{
    internal class ProfileSetIO : SetProfileRequestBase
    {
        public ProfileSetIO(Profile profile, int ProfileNumber)
            : base(profile, ProfileNumber, "P:IO:", "IO")
        {
        }

        public override IResponsePacket ResponsePacket(string input)
        {
            return new Parsing.ProfileSetResponse.ProfileSetIOResponse(input);
        }
    }
}
