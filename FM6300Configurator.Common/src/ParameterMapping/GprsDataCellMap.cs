/*
 * Converts the settings of one of two servers in a profile's GPRS row to and from comma-separated
 * text. The constructor fixes the profile number (1 to 4) and the server number (1 or 2). GetValue
 * and SetValue both branch on the server number to pick the column set and the regular expression.
 * Server 1 uses five fields ending with the response timeout, and server 2 uses four fields in the
 * same order without it. The row is found by profile number alone.
 */
using System;
using System.Text;
using System.Text.RegularExpressions;
using Jalterex.Configurator.Mapping;

namespace FM6300Configurator.Common.ParameterMapping
 {
    public class GprsDataCellMap : FmDataSetCell
    {
        private int _eventIndex;
        private int _profile_nr;
        private int server_selected;

        public GprsDataCellMap(int eventIndex, ConfigurationProfile profile_nr, int server)
        {
            _eventIndex = eventIndex;
            // Any profile value other than the four handled ones throws ArgumentException.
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

            // Only 1 and 2 are accepted, so every later branch on server_selected treats any value
            // other than 1 as server 2.
            if (server == 1 || server == 2)
            {
                server_selected = server;
            }
            else
            {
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
            Profile.GPRSRow gprsRow = profile.GPRS.FindByProfileNumber(_profile_nr);
            if (server_selected == 1)
            {
                // Server 1 text, for example 1,host,5000,0,30, holds enable, target host, port,
                // protocol and response timeout.
                return new StringBuilder().Append(gprsRow.Enable).Append(",")
                    .Append(gprsRow.TargetServerIp).Append(",")
                    .Append(gprsRow.TargetServerPort).Append(",")
                    .Append(gprsRow.Protocol).Append(",")
                    .Append(gprsRow.ServerResponseTmo).ToString();
            }
            else
            {
                return new StringBuilder().Append(gprsRow.Enable2).Append(",")
                    .Append(gprsRow.TargetServerIp2).Append(",")
                    .Append(gprsRow.TargetServerPort2).Append(",")
                    .Append(gprsRow.Protocol2).ToString();
            }
        }

        /// <summary>
        ///     Enters new value to event profile
        /// </summary>
        /// <param name="profile">The profile.</param>
        /// <param name="value"></param>
        protected override void SetValue(Profile profile, string value)
        {
            Match match;
            // The regex is chosen by server so that the group names read below exist in the match;
            // the server 2 groups carry a 2 suffix.
            if (server_selected == 1)
            {
                match = EventDataRegex.Match(value);
            }
            else
            {
                match = EventDataRegex_2.Match(value);
            }
            
            if (!match.Success)
            {
                throw new ArgumentException("The value is not valid.");
            }

            Profile.GPRSRow gprsRow = profile.GPRS.FindByProfileNumber(_profile_nr);
            if (server_selected == 1)
            {
                // Enable, port and protocol fall back to 0 when empty, but the response timeout
                // needs at least one digit for the regex to match. All values are parsed before
                // any column is assigned, so a parse failure leaves the row unchanged.
                byte enable = byte.Parse(match.Groups["enable"].Value != "" ? match.Groups["enable"].Value : "0");
                string ip = match.Groups["ip"].Value;
                ushort port = ushort.Parse(match.Groups["port"].Value != "" ? match.Groups["port"].Value : "0");
                byte protocol = byte.Parse(match.Groups["protocol"].Value != "" ? match.Groups["protocol"].Value : "0");
                int response_tmo = int.Parse(match.Groups["response_tmo"].Value);

                gprsRow.Enable = enable;
                gprsRow.TargetServerIp = ip;
                gprsRow.TargetServerPort = port;
                gprsRow.Protocol = protocol;
                gprsRow.ServerResponseTmo = response_tmo;
            }
            else
            {
                byte enable2 = byte.Parse(match.Groups["enable2"].Value != "" ? match.Groups["enable2"].Value : "0");
                string ip2 = match.Groups["ip2"].Value;
                ushort port2 = ushort.Parse(match.Groups["port2"].Value != "" ? match.Groups["port2"].Value : "0");
                byte protocol2 = byte.Parse(match.Groups["protocol2"].Value != "" ? match.Groups["protocol2"].Value : "0");

                gprsRow.Enable2 = enable2;
                gprsRow.TargetServerIp2 = ip2;
                gprsRow.TargetServerPort2 = port2;
                gprsRow.Protocol2 = protocol2;
            }
            
        }

        /// <summary>
        /// The host group takes at most 56 characters and is lazy, so it stops at the first comma
        /// after which the remaining fields still match; with 1,host,5000,0,30 it captures host.
        /// </summary>
        private static readonly Regex EventDataRegex = new Regex(@"(?<enable>\d*),(?<ip>.{0,56}?),(?<port>\d*),(?<protocol>\d*),(?<response_tmo>\d+)");
        private static readonly Regex EventDataRegex_2 = new Regex(@"(?<enable2>\d*),(?<ip2>.{0,56}?),(?<port2>\d*),(?<protocol2>\d*)");
    }
}
