/*
 * Converts one profile's trip settings between a five-field comma-separated text value and the
 * Trip row of a Profile. The constructor maps the configuration profile to a row number from 1 to
 * 4 for both methods. GetValue writes enable, start/stop speed, timeout, iButton memory and the
 * continuous counting flag in that order. SetValue reads the same fields back and fills empty ones
 * with defaults.
 */
namespace FM6300Configurator.Common.ParameterMapping
{
    using FM6300Configurator.Common.ParameterMapping;
    using System;
    using System.Text;
    using System.Text.RegularExpressions;
    
    using Jalterex.Configurator.Mapping;
    
    public class TripDataCellMap : FmDataSetCell  
    {
        /// <summary>
        /// The ",*" before rememberIbutton allows any number of commas there, including none, so
        /// ",,," also matches.
        /// </summary>
        private static readonly Regex EventDataRegex = new Regex(@"(?<enable>\d*),(?<startstopspeed>\d*),(?<timeout>\d*),*(?<rememberIbutton>\d*),(?<OdometerMode>\d*)");
        
        private int  _eventIndex;
        private int  _profile_nr;

        public TripDataCellMap(int eventIndex, ConfigurationProfile pr)
        {
            _eventIndex = eventIndex;
            if (pr == ConfigurationProfile.First) {_profile_nr = 1; return;}
            else if (pr == ConfigurationProfile.Second) {_profile_nr = 2;return;}
            else if (pr == ConfigurationProfile.Third) {_profile_nr = 3; return;}
            else if (pr == ConfigurationProfile.Fourth) {_profile_nr = 4; return;}
            else throw new ArgumentException("The value is not valid.");
        }

        protected override object GetValue(Profile profile)
        {
            Profile.TripRow row = profile.Trip.FindByProfileNumber(_profile_nr);

            string eventData = new StringBuilder()
                .Append(row.Enable).Append(",")
                .Append(row.StartStopSpeed).Append(",")
                .Append(row.Timeout).Append(",")
                .Append(row.RememberIButton).Append(",")
                .Append(row.ContinuousCounting)
                .ToString();

            return eventData;
        }

        protected override void SetValue(Profile profile, string value)
        {
            Match m = EventDataRegex.Match(value);

            if (!m.Success)
            {
                throw new ArgumentException("The value is not valid.");
            }

            // All fields are parsed before the row is changed, so a failing parse leaves the row
            // as it was; ",,,," sets enable 0, speed 5, timeout 60 and the last two fields 0.
            byte enable = byte.Parse(m.Groups["enable"].Value != "" ? m.Groups["enable"].Value : "0");
            int startstopspeed = int.Parse(m.Groups["startstopspeed"].Value != "" ? m.Groups["startstopspeed"].Value : "5");
            int timeout = int.Parse(m.Groups["timeout"].Value != "" ? m.Groups["timeout"].Value : "60");
            byte rememberIbutton = byte.Parse(m.Groups["rememberIbutton"].Value != "" ? m.Groups["rememberIbutton"].Value : "0");
            byte OdometerMode = byte.Parse(m.Groups["OdometerMode"].Value != "" ? m.Groups["OdometerMode"].Value : "0");            

            Profile.TripRow row = profile.Trip.FindByProfileNumber(_profile_nr);
                row.Enable = enable;
                // Speed and timeout are parsed as int and narrowed by cast to the row's byte and
                // ushort columns.
                row.StartStopSpeed = (byte)startstopspeed;
                row.Timeout = (ushort)timeout;
                row.RememberIButton = rememberIbutton;
                row.ContinuousCounting = OdometerMode;
        }
    }
}
