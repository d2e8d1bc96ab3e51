/*
 * Converts a profile's GPRS data-limit row to and from three comma-separated fields: enable, home
 * limit and roaming limit. The constructor maps the configuration profile to row number 1 to 4, or
 * throws ArgumentException for any other value. GetValue and SetValue both find the row by that
 * number alone.
 */
using System;
using System.Text;
using System.Text.RegularExpressions;
using Jalterex.Configurator.Mapping;

namespace FM6300Configurator.Common.ParameterMapping
{
    public class GprsLimitDataCellMap : FmDataSetCell
    {
        private int _eventIndex;
        private int _profile_nr;

        public GprsLimitDataCellMap(int eventIndex, ConfigurationProfile profile_nr)
        {
            _eventIndex = eventIndex;
            switch (profile_nr)
            {
                case ConfigurationProfile.RECORDS_ON_STOP:
                    _profile_nr = 1;
                    break;
                case ConfigurationProfile.REMOTE_CONFIGURATION:
                    _profile_nr = 2;
                    break;
                case ConfigurationProfile.UNKNOWN_MOVEMENT:
                    _profile_nr = 3;
                    break;
                case ConfigurationProfile.RECORDS_ON_MOVING:
                    _profile_nr = 4;
                    break;
                default:
                    throw new ArgumentException("The value is not valid.");
            }
        }

        /// <summary>
        ///     Retrieves the event data from the given profile
        /// </summary>
        /// <param name="profile">The profile.</param>
        /// <returns>Event data</returns>
        protected override object GetValue(Profile profile)
        {
            Profile.GprsDataLimitRow gprsRow = profile.GprsDataLimit.FindByProfileNumber(_profile_nr);

            return new StringBuilder().Append(gprsRow.Enable).Append(",")
                .Append(gprsRow.DataLimitInHome).Append(",")
                .Append(gprsRow.DataLimitInRoaming).ToString();
        }

        /// <summary>
        ///     Enters new value to event profile
        /// </summary>
        /// <param name="profile">The profile.</param>
        /// <param name="value"></param>
        protected override void SetValue(Profile profile, string value)
        {
            Match match = EventDataRegex.Match(value);
            if (!match.Success)
            {
                throw new ArgumentException("The value is not valid.");
            }
            // Only enable may be empty, and it then becomes 0; the two limits need at least one
            // digit for the regex to match. For example, 1,100,200 sets enable 1, home 100 and
            // roaming 200.
            byte enable = byte.Parse(match.Groups["enable"].Value != "" ? match.Groups["enable"].Value : "0");
            int home = int.Parse(match.Groups["home"].Value);
            int roaming = int.Parse(match.Groups["roaming"].Value);

            // The row is fetched only after every field has parsed, so a value such as 300 for the
            // byte enable field throws OverflowException before any column changes.
            Profile.GprsDataLimitRow gprsRow = profile.GprsDataLimit.FindByProfileNumber(_profile_nr);
            gprsRow.Enable = enable;
            gprsRow.DataLimitInHome = home;
            gprsRow.DataLimitInRoaming = roaming;

        }

        /// <summary>
        /// The match is not anchored, so text before or after the three fields is ignored.
        /// </summary>
        private static readonly Regex EventDataRegex = new Regex(@"(?<enable>\d*),(?<home>\d+),(?<roaming>\d+)");
    }
}
