/*
 * Converts one row of a profile's Mobileye table to and from five comma-separated fields:
 * priority, high level, low level, GenerateEvent value and average counter. The constructor maps
 * the configuration profile to a profile number from 1 to 4 and throws ArgumentException for any
 * other value. That number, with the event index, keys the row that GetValue formats and SetValue
 * overwrites.
 */
using System;
using System.Text;
using System.Text.RegularExpressions;
using Jalterex.Configurator.Mapping;

namespace FM6300Configurator.Common.ParameterMapping
 {
    public class MobileyeDataCellMap : FmDataSetCell
    {
        private int _eventIndex;
        private int _profile_nr;

        public MobileyeDataCellMap(int eventIndex, ConfigurationProfile profile_nr)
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
            Profile.MobileyeRow mbeRow = profile.Mobileye.FindByMobileyeIdProfileNumber(_eventIndex, _profile_nr);

            // Writes five fields, including the average counter.
            return new StringBuilder().Append(mbeRow.Priority).Append(",")
                .Append(mbeRow.HighLevel).Append(",")
                .Append(mbeRow.LowLevel).Append(",")
                .Append(mbeRow.GenerateEvent).Append(",")
                .Append(mbeRow.AvgCounter).ToString();
        }

        /// <summary>
        ///     Enters new value to event profile
        /// </summary>
        /// <param name="profile">The profile.</param>
        /// <param name="value"></param>
        protected override void SetValue(Profile profile, string value)
        {
            // The pattern is not anchored, so text before or after the five fields is ignored. A
            // value with fewer than four commas fails and throws.
            Match match = EventDataRegex.Match(value);
            if (!match.Success)
            {
                throw new ArgumentException("The value is not valid.");
            }
            // Empty fields default to 0 except the operand, which becomes 5. For example, 1,10,2,,
            // stores priority 1, high 10, low 2, operand 5 and average counter 0.
            byte priority = byte.Parse(match.Groups["priority"].Value != "" ? match.Groups["priority"].Value : "0");
            int high = int.Parse(match.Groups["high"].Value != "" ? match.Groups["high"].Value : "0");
            int low = int.Parse(match.Groups["low"].Value != "" ? match.Groups["low"].Value : "0");
            byte operand = byte.Parse(match.Groups["operand"].Value != "" ? match.Groups["operand"].Value : "5");
            // The counter is parsed as a ushort, so values from 0 to 65535 are accepted and larger
            // ones throw OverflowException.
            ushort avgCounter = ushort.Parse(match.Groups["avgcounter"].Value != "" ? match.Groups["avgcounter"].Value : "0");

            // All fields are parsed before the row lookup, so a failing value changes none of the
            // columns.
            Profile.MobileyeRow mbeRow = profile.Mobileye.FindByMobileyeIdProfileNumber(_eventIndex, _profile_nr);
            mbeRow.Priority = priority;
            mbeRow.HighLevel = high;
            mbeRow.LowLevel = low;
            mbeRow.GenerateEvent = operand;
            mbeRow.AvgCounter = avgCounter;
        }

        /// <summary>
        /// The fifth group holds the average counter.
        /// </summary>
        private static readonly Regex EventDataRegex = new Regex(@"(?<priority>\d*),(?<high>\d*),(?<low>\d*),(?<operand>\d*),(?<avgcounter>\d*)"); 
        }
}
