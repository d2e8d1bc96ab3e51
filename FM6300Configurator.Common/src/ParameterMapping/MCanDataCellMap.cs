/*
 * Converts one CAN configuration row of a profile to and from comma-separated text in one of two
 * layouts. GetValue always writes eight fields: priority, high, low, operand, average counter, ID
 * type, output data mask and CAN ID. SetValue counts commas to choose a layout. Three commas
 * select the short layout, which sets only priority, ID type, mask and CAN ID. Seven commas select
 * the full layout, which matches GetValue. The row is keyed by the event index and by the profile
 * number from 1 to 4 fixed in the constructor.
 */
using System;
using System.Text;
using System.Text.RegularExpressions;
using Jalterex.Configurator.Mapping;
using System.Linq;

namespace FM6300Configurator.Common.ParameterMapping
 {
    public class MCanDataCellMap : FmDataSetCell
    {
        private int _eventIndex;
        private int _profile_nr;

        public MCanDataCellMap(int eventIndex, ConfigurationProfile profile_nr)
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
            Profile.CANConfigRow canRow = profile.CANConfig.FindByCANConfigIdProfileNumber(_eventIndex, _profile_nr);

            return new StringBuilder().Append(canRow.Priority).Append(",")
                .Append(canRow.HighLevel).Append(",")
                .Append(canRow.LowLevel).Append(",")
                .Append(canRow.GenerateEvent).Append(",")
                .Append(canRow.AvgCounter).Append(",")
                .Append(canRow.ID_type).Append(",")
                .Append(canRow.Output_Data_Mask).Append(",")
                .Append(canRow.CAN_ID).ToString();
        }

        /// <summary>
        ///     Enters new value to event profile
        /// </summary>
        /// <param name="profile">The profile.</param>
        /// <param name="value"></param>
        protected override void SetValue(Profile profile, string value)
        {
            // The comma count, not which regex matched, decides the branch below; a value with any
            // other count neither throws nor writes anything.
            int comma_count = value.Count(x => x == ',');
            Match match = EventDataRegex.Match(value);
            // Both patterns are matched up front; with three commas only the short pattern can
            // succeed, since the full one needs seven.
            Match match2 = EventDataRegex_simple.Match(value);

            // A value of either layout that neither regex matches is refused, as in the other cell
            // maps.
            if (!match.Success && !match2.Success && (comma_count == 3 || comma_count == 7))
            {
                throw new ArgumentException("The value is not valid.");
            }


            //simple
            if (comma_count == 3)
            {
                // Short layout, for example 1,0,255,1A2, gives priority 1, ID type 0, mask 255 and
                // CAN ID 1A2; high, low, operand and average counter keep their stored values.
                byte priority = byte.Parse(match2.Groups["priority"].Value != "" ? match2.Groups["priority"].Value : "0");
                byte id_type = byte.Parse(match2.Groups["id_type"].Value != "" ? match2.Groups["id_type"].Value : "0");
                byte o_mask = byte.Parse(match2.Groups["o_mask"].Value != "" ? match2.Groups["o_mask"].Value : "0");
                string can_id = match2.Groups["can_id"].Value;
                Profile.CANConfigRow canRow = profile.CANConfig.FindByCANConfigIdProfileNumber(_eventIndex, _profile_nr);
                canRow.ID_type = id_type;
                canRow.Output_Data_Mask = o_mask;
                canRow.CAN_ID = can_id;
                canRow.Priority = priority;
                
            }

            //advanced
            if (comma_count == 7)
            {
                // Full layout, for example 1,100,50,1,10,0,255,1A2, is the shape GetValue
                // produces; empty numeric fields become 0.
                byte priority =   byte.Parse(match.Groups["priority"].Value != "" ? match.Groups["priority"].Value : "0");
                int high =        int.Parse(match.Groups["high"].Value != "" ? match.Groups["high"].Value : "0");
                int low =         int.Parse(match.Groups["low"].Value != "" ? match.Groups["low"].Value : "0");
                byte operand =    byte.Parse(match.Groups["operand"].Value != "" ? match.Groups["operand"].Value : "0");
                // The average counter is parsed as a byte here, so a value above 255 throws
                // OverflowException before the row is touched.
                byte avgcounter = byte.Parse(match.Groups["avgcounter"].Value != "" ? match.Groups["avgcounter"].Value : "0");
                byte id_type =    byte.Parse(match.Groups["id_type"].Value != "" ? match.Groups["id_type"].Value : "0");
                byte o_mask = byte.Parse(match.Groups["o_mask"].Value != "" ? match.Groups["o_mask"].Value : "0");
                string can_id = match.Groups["can_id"].Value;

                Profile.CANConfigRow canRow = profile.CANConfig.FindByCANConfigIdProfileNumber(_eventIndex, _profile_nr);
                // When no row exists for this index and profile, the parsed values are dropped
                // without error.
                if (canRow != null)
                {
                    canRow.ID_type = id_type;
                    canRow.Output_Data_Mask = o_mask;
                    canRow.CAN_ID = can_id;
                    canRow.Priority = priority;
                    canRow.HighLevel = high;
                    canRow.LowLevel = low;
                    canRow.GenerateEvent = operand;
                    canRow.AvgCounter = avgcounter;
                }
            }
        }

        /// <summary>
        /// The CAN ID must be one or more hex digits and is stored as text, not converted to a
        /// number.
        /// </summary>
        private static readonly Regex EventDataRegex = new Regex(@"(?<priority>\d*),(?<high>\d*),(?<low>\d*),(?<operand>\d*),(?<avgcounter>\d*),(?<id_type>\d*),(?<o_mask>\d*),(?<can_id>[A-Fa-f0-9]+)");
        private static readonly Regex EventDataRegex_simple = new Regex(@"(?<priority>\d*),(?<id_type>\d*),(?<o_mask>\d*),(?<can_id>[A-Fa-f0-9]+)");
    }
}
