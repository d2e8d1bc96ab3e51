using System.Text.RegularExpressions;

namespace FM6300Configurator.Protocol.Parsing.ProfileSetResponse
{
    /// <summary>
    /// An object model representing the device's confirmation of a SAutogeofence setting.
    /// </summary>
    internal class ProfileSetAutogeofenceResponse : ResponsePacketBase
    {
        /// <summary>
        /// Matches the device's acknowledgement line for the setting, which must end with the end
        /// token.
        /// </summary>
        private static readonly Regex systemRegex = new Regex(@"\[PARAM\.PARSER\]\->SAUTOGEOFENCE processed" + Constants.ResponsePacketEndToken);

        public ProfileSetAutogeofenceResponse(string input) :
            base(systemRegex, input)
        { }
    }
}
