/*
 * Maps one cell of the configurator data set to the mode settings of a profile, as a string of
 * seven comma-separated fields. The constructor turns the configuration profile into a row number
 * from 1 to 4. GetValue and SetValue both use that number to find the single sModes row for the
 * profile. SetValue matches the text against a regex, parses each field into its column type and
 * then writes all seven columns. GetValue joins the same columns in the same order, so its output
 * has the layout SetValue expects.
 */
using System;
using System.Text;
using System.Text.RegularExpressions;
using Jalterex.Configurator.Mapping;

namespace FM6300Configurator.Common.ParameterMapping
 {
    public class ModeDataCellMap : FmDataSetCell
    {
        private int _eventIndex;
        /// <summary>
        /// Row number from 1 to 4, taken from the configuration profile; it is the only key used to
        /// find the mode row.
        /// </summary>
        private int _profile_nr;

        public ModeDataCellMap(int eventIndex, ConfigurationProfile profile_nr)
        {
            _eventIndex = eventIndex;
            // Any profile other than these four throws ArgumentException, so a constructed cell
            // always holds a row number from 1 to 4.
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
            // There is one mode row per profile.
            Profile.sModesRow smdRow = profile.sModes.FindByProfileNumber(_profile_nr);

            // Seven fields in this order: period, distance, angle, min speed, speed source, min
            // saved records, send period. For example "60,100,10,5,0,1,120".
            return new StringBuilder().Append(smdRow.MinPeriod).Append(",")
                .Append(smdRow.MinDistance).Append(",")
                .Append(smdRow.MinAngle).Append(",")
                .Append(smdRow.MinSpeed).Append(",")
                .Append(smdRow.MinSpeedSource).Append(",")
                .Append(smdRow.MinSavedRecords).Append(",")
                .Append(smdRow.SendPeriod).ToString();
        }

        /// <summary>
        ///     Enters new value to event profile
        /// </summary>
        /// <param name="profile">The profile.</param>
        /// <param name="value"></param>
        protected override void SetValue(Profile profile, string value)
        {
            Match match = EventDataRegex.Match(value);
            // A string that does not match throws before the row is looked up, so the row keeps
            // its previous values.
            if (!match.Success)
            {
                throw new ArgumentException("The value is not valid.");
            }
            // An empty field becomes 0. Digits too large for the target type, such as 70000 for
            // the ushort angle, throw OverflowException before any column is written.
            uint period = uint.Parse(match.Groups["period"].Value != "" ? match.Groups["period"].Value : "0");
            uint distance = uint.Parse(match.Groups["distance"].Value != "" ? match.Groups["distance"].Value : "0");
            ushort angle = ushort.Parse(match.Groups["angle"].Value != "" ? match.Groups["angle"].Value : "0");
            ushort minspeed = ushort.Parse(match.Groups["minspeed"].Value != "" ? match.Groups["minspeed"].Value : "0");
            byte minspeedsource = byte.Parse(match.Groups["minspeedsource"].Value != "" ? match.Groups["minspeedsource"].Value : "0");
            // Min saved records has no empty fallback; the regex requires digits, and a value over
            // 255 throws.
            byte minsavedrecs = byte.Parse(match.Groups["minsavedrecs"].Value);
            uint sendperiod = uint.Parse(match.Groups["sendperiod"].Value != "" ? match.Groups["sendperiod"].Value : "0");

            // If no row has this profile number, smdRow is null and the first assignment throws.
            Profile.sModesRow smdRow = profile.sModes.FindByProfileNumber(_profile_nr);
            smdRow.MinPeriod = period;
            smdRow.MinDistance = distance;
            smdRow.MinAngle = angle;
            smdRow.MinSpeed = minspeed;
            smdRow.MinSpeedSource = minspeedsource;
            smdRow.MinSavedRecords = minsavedrecs;
            smdRow.SendPeriod = sendperiod;
        }

        /// <summary>
        /// Only minsavedrecs must have a digit, so ",,,,,,," fails while ",,,,,1," matches and
        /// stores 0 in the other fields. The pattern is unanchored, so "60,100,10,5,0,1,120,9"
        /// matches its first seven fields and ignores ",9".
        /// </summary>
        private static readonly Regex EventDataRegex = new Regex(@"(?<period>\d*),(?<distance>\d*),(?<angle>\d*),(?<minspeed>\d*),(?<minspeedsource>\d*),(?<minsavedrecs>\d+),(?<sendperiod>\d*)"); 
        }
}
