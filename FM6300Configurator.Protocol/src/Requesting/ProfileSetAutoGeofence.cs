/*
 * Serializes the selected profile's rows from the AutoGeofencing table under the
 * "P:SAutogeofence:" prefix through SetProfileRequestBase. Replies are parsed as
 * ProfileSetAutogeofenceResponse.
 */
using FM6300Configurator.Common;
using FM6300Configurator.Protocol.Parsing;

namespace FM6300Configurator.Protocol.Requesting
{
    internal class ProfileSetAutoGeofence : SetProfileRequestBase
    {
        public ProfileSetAutoGeofence(Profile profile, int ProfileNumber)
            : base(profile, ProfileNumber, "P:SAutogeofence:", "AutoGeofencing")
        {
        }

        public override IResponsePacket ResponsePacket(string input)
        {
            return new Parsing.ProfileSetResponse.ProfileSetAutogeofenceResponse(input);
        }
    }
}
