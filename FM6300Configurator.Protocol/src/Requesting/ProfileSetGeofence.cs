/*
 * Serializes the selected profile's Geofencing rows and then its Frame rows, in that order, under
 * "P:SGeofence:" through SetProfileRequestBase. Replies become ProfileSetGeofenceResponse.
 */
using FM6300Configurator.Common;
using FM6300Configurator.Protocol.Parsing;

namespace FM6300Configurator.Protocol.Requesting
{
    internal class ProfileSetGeofence : SetProfileRequestBase
    {
        public ProfileSetGeofence(Profile profile, int ProfileNumber)
            : base(profile, ProfileNumber, "P:SGeofence:", "Geofencing", "Frame")
        {
        }

        public override IResponsePacket ResponsePacket(string input)
        {
            return new Parsing.ProfileSetResponse.ProfileSetGeofenceResponse(input);
        }
    }
}
