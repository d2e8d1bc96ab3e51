using System.Text.RegularExpressions;

namespace FM6300Configurator.Protocol.Parsing.ProfileSetResponse
{
    /// <summary>
    /// An object model representing the device's confirmation of a SGprs setting.
    /// </summary>
    internal class ProfileSetGprsResponse : ResponsePacketBase
    {
        /// <summary>
        /// Matches the SGPRS acknowledgement. Response returns the matched line.
        /// </summary>
        private static readonly Regex systemRegex = new Regex(@"\[PARAM\.PARSER\]\->SGPRS processed" + Constants.ResponsePacketEndToken);

        public ProfileSetGprsResponse(string input) :
            base(systemRegex, input)
        { }
    }
}
