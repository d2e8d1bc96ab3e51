/*
 * Turns the device's SSMSWTime reply into one SSMSWTime row for the given profile number, keeping
 * the twenty week-time values as a single comma-separated string. An unreadable reply is replaced
 * by DefaultValue and reported through suppliedInputParsed.
 */
using System.Text.RegularExpressions;
using FM6300Configurator.Common;

namespace FM6300Configurator.Protocol.Parsing
{
    /// <summary>
    /// Parses P:SSMSWTime:... reponse
    /// </summary>
    internal class ProfileParserSmsWTime : IProfileParser
    {
        /// <summary>
        /// Nineteen values of one to three digits, each followed by a comma, then a last value of
        /// any length.
        /// </summary>
        static readonly Regex smsWTimeRegex = new Regex("^P:SSMSWTime:(?<smsWeekTime>(\\d{1,3},){19}\\d+)" + Constants.ResponsePacketEndToken,
                                               RegexOptions.Compiled |
                                               RegexOptions.CultureInvariant);

        /// <summary>
        /// Fills the profile with the SSmsWTime information supplied in 'input' argument.
        /// </summary>
        /// <returns>Parsing result. True for success, otherwise - false.</returns>
        public bool Fill(string input, Profile profile, int profileNumber, out bool suppliedInputParsed)
        {
            Match smsWTimeMatch = smsWTimeRegex.Match(input);

            suppliedInputParsed = smsWTimeMatch.Success;

            if (!suppliedInputParsed)
            {
                input = this.DefaultValue;
                smsWTimeMatch = smsWTimeRegex.Match(input);
            }

            if (smsWTimeMatch.Success)
            {

                Profile.SSMSWTimeRow smsWTime = profile.SSMSWTime.NewSSMSWTimeRow();
                smsWTime.ProfileNumber = profileNumber;
                // Stored as matched, without splitting or range checks.
                smsWTime.WeekTime = smsWTimeMatch.Groups["smsWeekTime"].Value.ToString();
                profile.SSMSWTime.AddSSMSWTimeRow(smsWTime);
                
                return true;
            }
            return false;
        }

        public string DefaultValue
        {
            get
            {
                string zeroSmsWTime = string.Empty;
                // Starts at 1 because "127" in the format string is the first value; nineteen ",0"
                // follow, making the twenty the pattern needs.
                for (int i = 1; i < 20; i++)
                {
                    zeroSmsWTime += ",0";
                }
                return string.Format("P:SSMSWTime:127{0}{1}",
                    zeroSmsWTime, Constants.ResponsePacketEndToken);
            }
        }

        public short ID
        {
            get
            {
                // Routing key ProfileParseInvoker uses for SSMSWTime replies.
                return 9;
            }
        }
    }
}
