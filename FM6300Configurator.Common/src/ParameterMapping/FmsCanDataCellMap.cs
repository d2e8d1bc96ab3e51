using System;
using System.Text;
using System.Text.RegularExpressions;
using Jalterex.Configurator.Mapping;

namespace FM6300Configurator.Common.ParameterMapping
 { public class FmsCanDataCellMap : FmDataSetCell
    {
        /// <summary>
        /// Row key in the FMS table, used together with the profile number to find the row.
        /// </summary>
        private int _eventIndex;
        private int _profile_nr;

        /// <summary>
        /// Maps the four configuration profiles to row numbers 1 to 4; any other profile throws
        /// ArgumentException, so an invalid cell is never created.
        /// </summary>
        public FmsCanDataCellMap(int eventIndex, ConfigurationProfile profile_nr)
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
            Profile.FMSRow fmsRow = profile.FMS.FindByFMSIdProfileNumber(_eventIndex, _profile_nr);

            // Writes five fields, for example "2,100,50,1,10", which SetValue reads back.
            return new StringBuilder().Append(fmsRow.Priority).Append(",")
                .Append(fmsRow.HighLevel).Append(",")
                .Append(fmsRow.LowLevel).Append(",")
                .Append(fmsRow.GenerateEvent).Append(",")
                .Append(fmsRow.AvgCounter).ToString();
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
            // An empty field is stored as 0. A number too large for the target type, such as 300
            // for a byte, throws OverflowException.
            byte priority = byte.Parse(match.Groups["priority"].Value != "" ? match.Groups["priority"].Value : "0");
            int high = int.Parse(match.Groups["high"].Value != "" ? match.Groups["high"].Value : "0");
            int low = int.Parse(match.Groups["low"].Value != "" ? match.Groups["low"].Value : "0");
            byte operand = byte.Parse(match.Groups["operand"].Value != "" ? match.Groups["operand"].Value : "0");

            // If no row has this index and profile number, fmsRow is null and the assignments
            // below throw.
            Profile.FMSRow fmsRow = profile.FMS.FindByFMSIdProfileNumber(_eventIndex, _profile_nr);
            fmsRow.Priority = priority;
            fmsRow.HighLevel = high;
            fmsRow.LowLevel = low;
            fmsRow.GenerateEvent = operand;
            if (match.Groups["avg_const"].Success)
            {
                fmsRow.AvgCounter = ushort.Parse(match.Groups["avg_const"].Value != "" ? match.Groups["avg_const"].Value : "0");
            }

        }

        /// <summary>
        /// The match is not anchored, so it can succeed on a substring of the input. A fifth field
        /// is accepted and stored as the average counter.
        /// </summary>
        private static readonly Regex EventDataRegex = new Regex(@"(?<priority>\d*),(?<high>\d*),(?<low>\d*),(?<operand>\d*)(,(?<avg_const>\d*))*");
    }

}
