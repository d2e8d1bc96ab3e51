/*
 * Serializes the selected profile's GPRS table values under the "P:SGprs:" prefix through
 * SetProfileRequestBase. Replies are parsed as ProfileSetGprsResponse.
 */
using FM6300Configurator.Common;
using FM6300Configurator.Protocol.Parsing;

namespace FM6300Configurator.Protocol.Requesting
{
    internal class ProfileSetGprs : SetProfileRequestBase
    {
        public ProfileSetGprs(Profile profile, int ProfileNumber)
            : base(profile, ProfileNumber, "P:SGprs:", "GPRS")
        {
        }

        public override IResponsePacket ResponsePacket(string input)
        {
            return new Parsing.ProfileSetResponse.ProfileSetGprsResponse(input);
        }
    }
}
