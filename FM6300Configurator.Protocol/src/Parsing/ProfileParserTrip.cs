/*
 * Turns the device's STrip reply into one Trip row for the given profile number: enable flag,
 * start/stop speed, ignition timeout, continuous counting and iButton memory. An unreadable reply
 * is replaced by DefaultValue and reported through suppliedInputParsed.
 */
using System;
using System.Text.RegularExpressions;
using FM6300Configurator.Common;

namespace FM6300Configurator.Protocol.Parsing
{
    /// <summary>
    /// Parses P:STrip:... reponse
    /// </summary>
    internal class ProfileParserTrip : IProfileParser
    {

        /// <summary>
        /// Five comma-separated numbers; enable, continuous counting and remember-iButton are
        /// single digits, while the speed and timeout take any length.
        /// </summary>
        private static readonly Regex tripRegex = new Regex(@"^P:STrip:(?<enable>\d),(?<startStopSpeed>\d+),(?<ignitionTimeout>\d+),(?<continuousCounting>\d),(?<rememberIbutton>\d)" + Constants.ResponsePacketEndToken, 
                                                           RegexOptions.Compiled | 
                                                           RegexOptions.CultureInvariant);

        /// <summary>
        /// Fills the profile with the STrip information supplied in 'input' argument.
        /// </summary>
        /// <returns>Parsing result. True for success, otherwise - false.</returns>
        public bool Fill(string input, Profile profile, int profileNumber, out bool suppliedInputParsed)
        {
            Match tripMatch = tripRegex.Match(input);

            suppliedInputParsed = tripMatch.Success;

            if (!suppliedInputParsed)
            {
                input = this.DefaultValue;
                tripMatch = tripRegex.Match(input);
            }

            if (tripMatch.Success)
            {
                Profile.TripRow tRow = profile.Trip.NewTripRow();
                tRow.ProfileNumber = profileNumber;
                // Enable and RememberIButton collapse to 0 or 1, with only "1" giving 1, while
                // ContinuousCounting keeps its digit, so "2" stays 2 there.
                tRow.Enable = Convert.ToByte(object.Equals(tripMatch.Groups["enable"].Value, "1"));
                // Byte and UInt16 parsing throw OverflowException for values above 255 and 65535.
                tRow.StartStopSpeed = Byte.Parse(tripMatch.Groups["startStopSpeed"].Value);
                tRow.Timeout = UInt16.Parse(tripMatch.Groups["ignitionTimeout"].Value);
                tRow.ContinuousCounting = Byte.Parse(tripMatch.Groups["continuousCounting"].Value);
                tRow.RememberIButton = Convert.ToByte(object.Equals(tripMatch.Groups["rememberIbutton"].Value, "1"));
                profile.Trip.AddTripRow(tRow);

                return true;
            }
            return false;
        }

        public string DefaultValue
        {
            get
            {
                // Enabled, speed 5, timeout 60, continuous counting 1, iButton not remembered.
                return string.Format("P:STrip:1,5,60,1,0{0}", Constants.ResponsePacketEndToken);
            }
        }

        public short ID
        {
            get
            {
                // Routing key ProfileParseInvoker uses for STrip replies.
                return 11;
            }
        }
    }
}
