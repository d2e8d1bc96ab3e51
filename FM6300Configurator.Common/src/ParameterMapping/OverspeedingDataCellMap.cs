/*
 * Converts one profile's overspeeding settings between a "driving,maxspeed" text value and the
 * matching Scenarios row of a Profile. The constructor turns the configuration profile into a row
 * number from 1 to 4, which GetValue and SetValue both use to find the row. GetValue joins the two
 * columns with a comma, and SetValue parses them back, filling empty fields with defaults.
 */
namespace FM6300Configurator.Common.ParameterMapping
{
    using FM6300Configurator.Common.ParameterMapping;
    using System;
    using System.Text;
    using System.Text.RegularExpressions;
    
    using Jalterex.Configurator.Mapping;
    
    public class OverspeedingDataCellMap : FmDataSetCell  
    {
        private static readonly Regex EventDataRegex = new Regex(@"(?<over_drv>\d*),(?<max_speed>\d*)");
        
        private int  _eventIndex;
        private int  _profile_nr;

        public OverspeedingDataCellMap(int eventIndex, ConfigurationProfile pr)
        {
            _eventIndex = eventIndex;
            // Only the four numbered profiles are accepted; Global or any other value throws
            // ArgumentException.
            if (pr == ConfigurationProfile.First) {_profile_nr = 1; return;}
            else if (pr == ConfigurationProfile.Second) {_profile_nr = 2;return;}
            else if (pr == ConfigurationProfile.Third) {_profile_nr = 3; return;}
            else if (pr == ConfigurationProfile.Fourth) {_profile_nr = 4; return;}
            else throw new ArgumentException("The value is not valid.");
        }

        protected override object GetValue(Profile profile)
        {
            Profile.ScenariosRow row = profile.Scenarios.FindByProfileNumber(_profile_nr);

            string eventData = new StringBuilder()
                .Append(row.Overspeeding).Append(",")
            .Append(row.MaxAllowedSpeed)
                .ToString();

            return eventData;
        }

        protected override void SetValue(Profile profile, string value)
        {
            // The pattern is unanchored and both groups may be empty, so the value "," matches and
            // yields 0 and 90.
            Match m = EventDataRegex.Match(value);

            if (!m.Success)
            {
                throw new ArgumentException("The value is not valid.");
            }

            // Both fields are parsed before the row is touched, so a value like "300,90" throws
            // OverflowException and leaves the row unchanged.
            byte overspeeding_drv = byte.Parse(m.Groups["over_drv"].Value != "" ? m.Groups["over_drv"].Value : "0");
            ushort maxspeed = ushort.Parse(m.Groups["max_speed"].Value != "" ? m.Groups["max_speed"].Value : "90");

            Profile.ScenariosRow row = profile.Scenarios.FindByProfileNumber(_profile_nr);
                row.Overspeeding = overspeeding_drv;
                row.MaxAllowedSpeed = maxspeed;
        }
    }
}
