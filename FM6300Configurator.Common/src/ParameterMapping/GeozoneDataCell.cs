/*
 * Converts one geozone row of a profile's Frame table to and from comma-separated text. The
 * constructor turns the configuration profile into a profile number from 1 to 4. That number,
 * together with the event index, keys the row that GetValue reads and SetValue writes. GetValue
 * writes eight fields in this order: shape, priority, event, X1, Y1, X2, Y2 and overspeed value.
 * SetValue reads the same order with a regular expression before it assigns each column.
 */
using System;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;
using Jalterex.Configurator.Mapping;

namespace FM6300Configurator.Common.ParameterMapping
 {
    public class GeozoneDataCell : FmDataSetCell
    {
        private int _eventIndex;
        private int _profile_nr;

        public GeozoneDataCell(int eventIndex, ConfigurationProfile profile_nr)
        {
            _eventIndex = eventIndex;
            // Each of the four handled profiles maps to a fixed row profile number. Any other enum
            // value throws ArgumentException, so an instance always holds a number from 1 to 4.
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
            Profile.FrameRow frameRow = profile.Frame.FindByFrameIdProfileNumber(_eventIndex, _profile_nr);
            // Coordinates are formatted with en-US so the decimal separator is a point, which the
            // invariant-culture parsing in SetValue reads back. A comma separator would split one
            // coordinate into two fields.
            CultureInfo culture = new CultureInfo("en-US", false);

            return new StringBuilder().Append(frameRow.ShapeType).Append(",")
                .Append(frameRow.Priority).Append(",")
                .Append(frameRow.Event).Append(",")
                .AppendFormat(culture, "{0}", frameRow.X1).Append(",")
                .AppendFormat(culture, "{0}", frameRow.Y1).Append(",")
                .AppendFormat(culture, "{0}", frameRow.X2).Append(",")
                .AppendFormat(culture, "{0}", frameRow.Y2).Append(",")
                .Append(frameRow.geo_ovs_speed_val).ToString();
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
                throw new ArgumentException(string.Format("The value is not valid. {0}", value));
            }
            // Every field is parsed before the row is looked up, so a parse failure throws before
            // any column changes. For example, 0,1,2,54.5,25.1,54.6,25.2,80 gives shape 0,
            // priority 1, event 2, the four coordinates and speed 80.
            byte shape = byte.Parse(match.Groups["shape"].Value);
            byte priority = byte.Parse(match.Groups["priority"].Value);
            byte Event = byte.Parse(match.Groups["Event"].Value);
            float x1 = float.Parse(match.Groups["x1"].Value, CultureInfo.InvariantCulture);
            string s = match.Groups["y1"].Value;
            float y1 = float.Parse(s, CultureInfo.InvariantCulture);
            float x2 = float.Parse(match.Groups["x2"].Value, CultureInfo.InvariantCulture);
            float y2 = float.Parse(match.Groups["y2"].Value, CultureInfo.InvariantCulture);
            // The speed field is optional in the regex; when it is missing or empty the group
            // value is empty and the speed becomes 0.
            ushort speed = ushort.Parse(match.Groups["speed_value"].Value != "" ? match.Groups["speed_value"].Value : "0");

            Profile.FrameRow frameRow = profile.Frame.FindByFrameIdProfileNumber(_eventIndex, _profile_nr);
            frameRow.ShapeType = shape;
            frameRow.Priority = priority;
            frameRow.Event = Event;
            frameRow.X1 = x1;
            frameRow.Y1 = y1;
            frameRow.X2 = x2;
            frameRow.Y2 = y2;
            frameRow.geo_ovs_speed_val = speed;
        }

        private static readonly Regex EventDataRegex = new Regex(@"(?<shape>[0|1]),(?<priority>\d),(?<Event>\d),(?<x1>[-+]?\d+\.?\d*),(?<y1>[-+]?\d+\.?\d*),(?<x2>[-+]?\d+\.?\d*),(?<y2>[-+]?\d+\.?\d*)(,(?<speed_value>\d*))*");
    }
}
