/*
 * Turns the device's SSecurnum reply into one Securnum row per authorised phone number for the
 * given profile number, each with the next id from profile.SecurnumId. An unreadable reply is
 * replaced by DefaultValue and reported through suppliedInputParsed.
 */
using System;
using System.Text.RegularExpressions;
using FM6300Configurator.Common;

namespace FM6300Configurator.Protocol.Parsing
{
    /// <summary>
    /// Parses P:SSecurnum:... reponse
    /// </summary>
    internal class ProfileParserSecurnum : IProfileParser
    {
        /// <summary>
        /// Ten numbers separated by commas, each an optional plus sign and up to 16 digits, so
        /// empty entries are allowed.
        /// </summary>
        static readonly Regex securnumRegex = new Regex(@"^P:SSecurnum:(?<authPhoneNum>(\+?\d{0,16},){9}\+?\d{0,16})" + Constants.ResponsePacketEndToken,
                                               RegexOptions.Compiled |
                                               RegexOptions.CultureInvariant);

        /// <summary>
        /// Fills the profile with the SSecurnum information supplied in 'input' argument.
        /// </summary>
        /// <returns>Parsing result. True for success, otherwise - false.</returns>
        public bool Fill(string input, Profile profile, int profileNumber, out bool suppliedInputParsed)
        {
            Match securnumMatch = securnumRegex.Match(input);

            suppliedInputParsed = securnumMatch.Success;

            if (!suppliedInputParsed)
            {
                input = this.DefaultValue;
                securnumMatch = securnumRegex.Match(input);
            }

            if (securnumMatch.Success)
            {
                // Empty entries are kept, so a matching reply always gives ten rows, some with
                // empty phone numbers.
                string[] securnums = securnumMatch.Groups["authPhoneNum"].Value.Split(new char[] { ',' });
                Profile.SecurnumRow securOp;
                foreach (var securnum in securnums)
                {
                    securOp = profile.Securnum.NewSecurnumRow();
                    securOp.ProfileNumber = profileNumber;
                    securOp.SecurnumId = profile.SecurnumId(profileNumber);
                    securOp.AuthPhoneNum = securnum;
                    profile.Securnum.AddSecurnumRow(securOp);
                }

                return true;
            }
            return false;
        }

        public string DefaultValue
        {
            get
            {
                // Nine commas give ten empty numbers, and so ten rows with empty phone numbers.
                return string.Format("P:SSecurnum:,,,,,,,,,{0}",
                    Constants.ResponsePacketEndToken);
            }
        }

        public short ID
        {
            get
            {
                // Routing key ProfileParseInvoker uses for SSecurnum replies.
                return 8;
            }
        }
    }
}
