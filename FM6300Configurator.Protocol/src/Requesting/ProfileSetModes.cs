/*
 * Serializes the selected profile's sModes table values under the "P:SDataAcquisition:" prefix
 * through SetProfileRequestBase. Replies are parsed as ProfileSetSModesResponse.
 */
using FM6300Configurator.Common;
using FM6300Configurator.Protocol.Parsing;

namespace FM6300Configurator.Protocol.Requesting
{
    internal class ProfileSetModes : SetProfileRequestBase
    {
        public ProfileSetModes(Profile profile, int ProfileNumber)
            : base(profile, ProfileNumber, "P:SDataAcquisition:", "sModes")
        {
        }

        public override IResponsePacket ResponsePacket(string input)
        {
            return new Parsing.ProfileSetResponse.ProfileSetSModesResponse(input);
        }
    }
}
