/*
 * Turns the device's SAutogeofence reply into one AutoGeofencing row for the given profile number.
 * Fill first matches the supplied text; when that fails it matches DefaultValue instead and
 * reports the fallback through suppliedInputParsed, so a row is still added. The invoker finds
 * this parser by its ID and uses DefaultValue to record what replaced a bad reply.
 */
using System;
using System.Text.RegularExpressions;
using FM6300Configurator.Common;

namespace FM6300Configurator.Protocol.Parsing
{
    /// <summary>
    /// Parses P:SAutogeofence:... reponse
    /// </summary>
    internal class ProfileParserAutogeofencing : IProfileParser
    {
        /// <summary>
        /// Expects eight comma-separated numbers anchored at the start: single digits except the
        /// activation timeout and radius, which take any number of digits.
        /// </summary>
        static readonly Regex autoGeofenceRegex = new Regex(@"^P:SAutogeofence:(?<deactivateBy>\d),(?<activate>\d),(?<activationTimeout>\d+),(?<priority>\d),(?<event>\d),(?<radius>\d+),(?<reserved1>\d),(?<reserved2>\d)" + Constants.ResponsePacketEndToken,
                                                               RegexOptions.Compiled |
                                                               RegexOptions.CultureInvariant);
        
        /// <summary>
        /// Fills the profile with the SAutogeofence information supplied in 'input' argument.
        /// </summary>
        /// <returns>Parsing result. True for success, otherwise - false.</returns>
        public bool Fill(string input, Profile profile, int profileNumber, out bool suppliedInputParsed)
        {
            Match autoGeofenceMatch = autoGeofenceRegex.Match(input);

            suppliedInputParsed = autoGeofenceMatch.Success;

            if (!suppliedInputParsed)
            {
                input = this.DefaultValue;
                autoGeofenceMatch = autoGeofenceRegex.Match(input);
            }

            if (autoGeofenceMatch.Success)
            {
                Profile.AutoGeofencingRow autoGeofenceRow = profile.AutoGeofencing.NewAutoGeofencingRow();
                autoGeofenceRow.ProfileNumber = profileNumber;
                // Only the exact text "1" gives 1; any other digit, such as "2", stores 0.
                autoGeofenceRow.DeactivateBy = Convert.ToByte(object.Equals(autoGeofenceMatch.Groups["deactivateBy"].Value, "1"));
                autoGeofenceRow.ActivationTimeout = UInt16.Parse(autoGeofenceMatch.Groups["activationTimeout"].Value);
                autoGeofenceRow.Priority = Byte.Parse(autoGeofenceMatch.Groups["priority"].Value);
                autoGeofenceRow.Event = Byte.Parse(autoGeofenceMatch.Groups["event"].Value);
                autoGeofenceRow.Radius = UInt32.Parse(autoGeofenceMatch.Groups["radius"].Value);
                autoGeofenceRow.Reserved1 = Byte.Parse(autoGeofenceMatch.Groups["reserved1"].Value);
                autoGeofenceRow.Reserved2 = Byte.Parse(autoGeofenceMatch.Groups["reserved2"].Value);
                profile.AutoGeofencing.AddAutoGeofencingRow(autoGeofenceRow);

                return true;
            }
            return false;
        }

        public string DefaultValue
        {
            get
            {
                // Must itself match autoGeofenceRegex, since Fill relies on it when the reply is
                // unreadable; it gives a timeout of 60 and a radius of 100.
                return string.Format("P:SAutogeofence:0,0,60,1,2,100,0,0{0}", Constants.ResponsePacketEndToken);
            }
        }
        
        public short ID
        {
            get
            {
                // The key ProfileParseInvoker uses to route replies to this parser; no other
                // parser may share it.
                return 12;
            }
        }
    }
}
