/*
 * Serializes the selected profile's Scenarios table values under the "P:SScenarios:" prefix
 * through SetProfileRequestBase. Each reply is wrapped in a ProfileSetScenariosResponse.
 */
using FM6300Configurator.Common;
using FM6300Configurator.Protocol.Parsing;

namespace FM6300Configurator.Protocol.Requesting
{
    internal class ProfileSetScenarios : SetProfileRequestBase
    {
        public ProfileSetScenarios(Profile profile, int ProfileNumber)
            : base(profile, ProfileNumber, "P:SScenarios:", "Scenarios")
        {
        }

        public override IResponsePacket ResponsePacket(string input)
        {
            return new Parsing.ProfileSetResponse.ProfileSetScenariosResponse(input);
        }
    }
}
