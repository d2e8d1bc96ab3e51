/*
 * Turns the device's SSms reply into one Sms row holding the enable flag, login, password and
 * event time zone for the given profile number. An unreadable reply is replaced by DefaultValue
 * and reported through suppliedInputParsed.
 */
using System;
using System.Text.RegularExpressions;
using System.Globalization;
using FM6300Configurator.Common;

namespace FM6300Configurator.Protocol.Parsing
{
    /// <summary>
    /// Parses P:SSms:... reponse
    /// </summary>
    internal class ProfileParserSms : IProfileParser
    {

        /// <summary>
        /// The pattern is not anchored to the start and its groups are greedy, so surplus commas
        /// fall into the login: "1,a,b,c,2" gives login "a,b", password "c" and time zone "2".
        /// </summary>
        private static readonly Regex smsRegex = new Regex(@"P:SSms:(?<enable>\d),(?<login>.*),(?<password>.*),(?<tzone>.*)\s*" + Constants.ResponsePacketEndToken, 
                                                           RegexOptions.Compiled | 
                                                           RegexOptions.CultureInvariant);

        /// <summary>
        /// Fills the profile with the SSms information supplied in 'input' argument.
        /// </summary>
        /// <returns>Parsing result. True for success, otherwise - false.</returns>
        public bool Fill(string input, Profile profile, int profileNumber, out bool suppliedInputParsed)
        {
            Match smsMatch = smsRegex.Match(input);

            suppliedInputParsed = smsMatch.Success;

            if (!suppliedInputParsed)
            {
                input = this.DefaultValue;
                smsMatch = smsRegex.Match(input);
            }

            if (smsMatch.Success)
            {
                Profile.SmsRow sms = profile.Sms.NewSmsRow();
                sms.ProfileNumber = profileNumber;
                // Only "1" stores 1; any other digit stores 0.
                sms.SmsEnable = Convert.ToByte(object.Equals(smsMatch.Groups["enable"].Value, "1"));
                sms.SmsLogin = smsMatch.Groups["login"].Value;
                sms.SmsPassword = smsMatch.Groups["password"].Value;
                short timeZone;
                // A time zone that is empty or not a 16-bit integer leaves SmsEvtTimeZone unset
                // rather than failing the parse.
                if (Int16.TryParse(smsMatch.Groups["tzone"].Value, NumberStyles.Integer, Globalization.FormatProvider, out timeZone))
                {
                    sms.SmsEvtTimeZone = timeZone;
                }
                profile.Sms.AddSmsRow(sms);
                
                return true;
            }
            return false;
        }

        public string DefaultValue
        {
            get
            {
                // Has the three commas smsRegex expects; the empty time zone is left unset.
                return string.Format("P:SSms:0,,,{0}", Constants.ResponsePacketEndToken);
            }
        }
        
        public short ID
        {
            get
            {
                // Routing key ProfileParseInvoker uses for SSms replies.
                return 7;
            }
        }

    }
}
