/*
 * Converts one profile's towing-detection settings between a seven-field comma-separated text
 * value and the Towing row of a Profile. The constructor maps the configuration profile to a row
 * number from 1 to 4, which both methods use to find the row. GetValue writes priority, activation
 * timeout, event timeout, duration, threshold, angle and call number in that order. SetValue reads
 * them back in the same order with the regex and uses defaults for empty fields.
 */
namespace FM6300Configurator.Common.ParameterMapping
{
    using FM6300Configurator.Common.ParameterMapping;
    using System;
    using System.Globalization;
    using System.Text;
    using System.Text.RegularExpressions;

    using Jalterex.Configurator.Mapping;

    public class TowingDataCellMap : FmDataSetCell
    {
        private static readonly Regex EventDataRegex = new Regex(@"(?<prio>\d*),(?<activation_tmo>\d*),(?<tow_event_tmo>\d*),(?<tow_duration>\d*),(?<tow_threshold>\d*\.?\d*),(?<tow_angle>\d*\.?\d*),(?<tow_call_nr>\d*)");

        private int _eventIndex;
        private int _profile_nr;

        public TowingDataCellMap(int eventIndex, ConfigurationProfile pr)
        {
            _eventIndex = eventIndex;
            // Anything but the four numbered profiles, such as Global, throws ArgumentException.
            if (pr == ConfigurationProfile.First) { _profile_nr = 1; return; }
            else if (pr == ConfigurationProfile.Second) { _profile_nr = 2; return; }
            else if (pr == ConfigurationProfile.Third) { _profile_nr = 3; return; }
            else if (pr == ConfigurationProfile.Fourth) { _profile_nr = 4; return; }
            else throw new ArgumentException("The value is not valid.");
        }

        protected override object GetValue(Profile profile)
        {
            Profile.TowingRow row = profile.Towing.FindByProfileNumber(_profile_nr);

            // Threshold and angle are formatted with en-US so they use a dot as the decimal
            // separator, which the regex and the invariant-culture parsing in SetValue expect.
            CultureInfo provider = new CultureInfo("en-US");
            string eventData = new StringBuilder()
                .Append(row.TowingDetectionPrio).Append(",")
                .Append(row.TowingActivateTmo).Append(",")
                .Append(row.TowingEvtTmo).Append(",")
                .Append(row.TowingDuration).Append(",")
                .AppendFormat(provider, "{0}", row.TowingThreshold).Append(",")
                .AppendFormat(provider, "{0}", row.TowingAngle).Append(",")
                .Append(row.TowingCallNr)
               
                .ToString();

            return eventData;
        }

        //Match event parameters with regular expression and write into profile
        protected override void SetValue(Profile profile, String value)
        {
            // Empty fields are allowed, so ",,,,,," matches and sets priority 0, activation 5,
            // event timeout 60 and the rest 0; a full value reads like "1,5,60,0,0.5,12.5,2".
            Match m = EventDataRegex.Match(value);

            if (!m.Success)
            {
                throw new ArgumentException("The value is not valid.");
            }
            Profile.TowingRow row = profile.Towing.FindByProfileNumber(_profile_nr);
            // All seven fields are parsed before any column is set, so a bad or overflowing field
            // throws and leaves the row unchanged.
            byte towing_detection_prio = byte.Parse(m.Groups["prio"].Value != "" ? m.Groups["prio"].Value : "0");
            uint towing_activation_tmo =  uint.Parse(m.Groups["activation_tmo"].Value != "" ? m.Groups["activation_tmo"].Value : "5");
            ushort towing_tow_event_tmo = ushort.Parse(m.Groups["tow_event_tmo"].Value != "" ? m.Groups["tow_event_tmo"].Value : "60");
            ushort towing_duration = ushort.Parse(m.Groups["tow_duration"].Value != "" ? m.Groups["tow_duration"].Value : "0");
            // Only digits and one dot match here, so "0.5" parses to 0.5 whatever the current
            // culture.
            double towing_threshold = double.Parse(m.Groups["tow_threshold"].Value != "" ? m.Groups["tow_threshold"].Value : "0", System.Globalization.CultureInfo.InvariantCulture);
            double towing_angle = double.Parse(m.Groups["tow_angle"].Value != "" ? m.Groups["tow_angle"].Value : "0", System.Globalization.CultureInfo.InvariantCulture);
            byte towing_callnr = byte.Parse(m.Groups["tow_call_nr"].Value != "" ? m.Groups["tow_call_nr"].Value : "0");


            row.TowingDetectionPrio = towing_detection_prio;
            row.TowingActivateTmo = towing_activation_tmo;
            row.TowingEvtTmo = towing_tow_event_tmo;
            row.TowingDuration = towing_duration;
            row.TowingThreshold = towing_threshold;
            row.TowingAngle = towing_angle;
            row.TowingCallNr = towing_callnr;
        }
    }
}
