/*
 * Reads the Start_Profile reply and adds a Profile row numbered from the single digit in it.
 * Unlike the other parsers it has no fallback: a non-matching reply returns false and adds
 * nothing.
 */
using System;
using System.Text.RegularExpressions;
using System.Globalization;
using FM6300Configurator.Common;

namespace FM6300Configurator.Protocol.Parsing
{
    /// <summary>
    /// Parses P:Start_Profile:... reponse
    /// </summary>
    internal class ProfileParserStart : IProfileParser
    {
        static readonly Regex startRegex = new Regex(@"^P:Start_Profile:(?<id>\d)\s*" + Constants.ResponsePacketEndToken,
                                               RegexOptions.Compiled |
                                               RegexOptions.CultureInvariant);

        /// <summary>
        /// The last text given to Fill, returned as DefaultValue; it is null until Fill has run.
        /// </summary>
        private string input;

        /// <summary>
        /// Fills the profile with the Start_Profile information supplied in 'input' argument.
        /// </summary>
        /// <returns>Parsing result. True for success, otherwise - false.</returns>
        public bool Fill(string input, Profile profile, int profileNumber, out bool suppliedInputParsed)
        {
            Match startMatch = startRegex.Match(input);

            suppliedInputParsed = startMatch.Success;
            this.input = input;

            if (startMatch.Success)
            {
                short result;
                if (Int16.TryParse(startMatch.Groups["id"].Value, NumberStyles.Integer, Globalization.FormatProvider, out result))
                {
                    Profile.ProfileRow profileRow = profile._Profile.NewProfileRow();
                    // The number comes from the reply itself, not from the profileNumber argument.
                    profileRow.ProfileNumber = result;
                    profile._Profile.AddProfileRow(profileRow);
                }

                return true;
            }
            return false;
        }

        public string DefaultValue
        {
            get
            {
                // So ProfileParseInvoker records an unparsed Start_Profile reply as mapped to
                // itself.
                return this.input;
            }
        }

        public short ID
        {
            get
            {
                // Routing key ProfileParseInvoker uses for Start_Profile replies.
                return 1;
            }
        }
    }
}
