/*
 * Converts one row of a profile's LvCan table to and from five comma-separated fields: priority,
 * high level, low level, GenerateEvent value and average counter. The constructor maps the
 * configuration profile to a profile number from 1 to 4, or throws ArgumentException. That number,
 * with the event index, keys the row read by GetValue and overwritten by SetValue.
 */
using System;
using System.Text;
using System.Text.RegularExpressions;
using Jalterex.Configurator.Mapping;

namespace FM6300Configurator.Common.ParameterMapping
 {
    public class LvCanDataCellMap : FmDataSetCell
    {
        private int _eventIndex;
        private int _profile_nr;

        public LvCanDataCellMap(int eventIndex, ConfigurationProfile profile_nr)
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
            Profile.LvCanRow ioRow = profile.LvCan.FindByIOIdProfileNumber(_eventIndex, _profile_nr);

            return new StringBuilder().Append(ioRow.Priority).Append(",")
                .Append(ioRow.HighLevel).Append(",")
                .Append(ioRow.LowLevel).Append(",")
                .Append(ioRow.GenerateEvent).Append(",")
                .Append(ioRow.AvgCounter).ToString();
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
            // Empty fields default to 0 for priority, high and low, 3 for the operand and 10 for
            // the average counter. For example, 2,100,50,, stores operand 3 and counter 10.
            byte priority = byte.Parse(match.Groups["priority"].Value != "" ? match.Groups["priority"].Value : "0");
            int high = int.Parse(match.Groups["high"].Value != "" ? match.Groups["high"].Value : "0");
            int low = int.Parse(match.Groups["low"].Value != "" ? match.Groups["low"].Value : "0");
            byte operand = byte.Parse(match.Groups["operand"].Value != "" ? match.Groups["operand"].Value : "3");
            ushort avgcounter = ushort.Parse(match.Groups["avgcounter"].Value != "" ? match.Groups["avgcounter"].Value : "10");

            // The row is looked up only after all five values parse, so a failure leaves every
            // column as it was.
            Profile.LvCanRow ioRow = profile.LvCan.FindByIOIdProfileNumber(_eventIndex, _profile_nr);
            ioRow.Priority = priority;
            ioRow.HighLevel = high;
            ioRow.LowLevel = low;
            ioRow.GenerateEvent = operand;
            ioRow.AvgCounter = avgcounter;

        }

        /// <summary>
        /// Every field is digits only and may be empty.
        /// </summary>
        private static readonly Regex EventDataRegex = new Regex(@"(?<priority>\d*),(?<high>\d*),(?<low>\d*),(?<operand>\d*),(?<avgcounter>\d*)");
    }
}
