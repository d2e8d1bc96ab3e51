using System.Text.RegularExpressions;

namespace FM6300Configurator.Protocol.Parsing.ProfileSetResponse
{
    /// <summary>
    /// An object model representing the device's confirmation of a SGeofence setting.
    /// </summary>
    internal class ProfileSetGeofenceResponse : ResponsePacketBase
    {
        /// <summary>
        /// Matches the SGEOFENCE acknowledgement. IsValid is false for any other text.
        /// </summary>
        private static readonly Regex systemRegex = new Regex(@"\[PARAM\.PARSER\]\->SGEOFENCE processed" + Constants.ResponsePacketEndToken);

        public ProfileSetGeofenceResponse(string input) :
            base(systemRegex, input)
        { }
    }
}
