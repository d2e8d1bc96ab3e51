/*
 * Turns the device's SGprs reply into one GPRS row for the given profile number, falling back to
 * DefaultValue when the reply does not match and reporting that through suppliedInputParsed. The
 * fields are the enable flag, server address, port, protocol, and the data limits and SMS numbers
 * for home and roaming networks.
 */
using System;
using System.Text.RegularExpressions;
using FM6300Configurator.Common;

namespace FM6300Configurator.Protocol.Parsing
{
    /// <summary>
    /// Parses P:SGprs:... reponse
    /// </summary>
    internal class ProfileParserGprs : IProfileParser
    {
        /// <summary>
        /// The address takes at most 56 characters and matches lazily, so it ends at the first
        /// comma after which the rest of the line still fits; the port takes one to five digits.
        /// </summary>
        static readonly Regex gprsRegex = new Regex(@"^P:SGprs:(?<enable>\d),(?<ip>.{0,56}?),(?<port>\d{1,5}?),(?<protocol>\d),(?<dataLimitHome>\d*),(?<sendSmsToNumberHome>\d*),(?<dataLimitRoaming>\d*),(?<sendSmsToNumberRoaming>\d*)" + Constants.ResponsePacketEndToken,
                                               RegexOptions.Compiled |
                                               RegexOptions.CultureInvariant);

        /// <summary>
        /// Fills the profile with the SGprs information supplied in 'input' argument.
        /// </summary>
        /// <returns>Parsing result. True for success, otherwise - false.</returns>
        public bool Fill(string input, Profile profile, int profileNumber, out bool suppliedInputParsed)
        {
            Match gprsMatch = gprsRegex.Match(input);

            suppliedInputParsed = gprsMatch.Success;

            if (!suppliedInputParsed)
            {
                input = this.DefaultValue;
                gprsMatch = gprsRegex.Match(input);
            }

            if (gprsMatch.Success)
            {
                Profile.GPRSRow gprsRow = profile.GPRS.NewGPRSRow();
                gprsRow.ProfileNumber = profileNumber;
                // Stored as 1 only for the text "1"; any other digit stores 0.
                gprsRow.Enable = Convert.ToByte(object.Equals(gprsMatch.Groups["enable"].Value, "1"));
                gprsRow.TargetServerIp = gprsMatch.Groups["ip"].Value;
                gprsRow.TargetServerPort = UInt16.Parse(gprsMatch.Groups["port"].Value);
                gprsRow.Protocol = Byte.Parse(gprsMatch.Groups["protocol"].Value);
                gprsRow.DataLimitInHome = Int32.Parse(gprsMatch.Groups["dataLimitHome"].Value);
                gprsRow.SendSmsNumberHome = Byte.Parse(gprsMatch.Groups["sendSmsToNumberHome"].Value);
                gprsRow.DataLimitInRoaming = Int32.Parse(gprsMatch.Groups["dataLimitRoaming"].Value);
                gprsRow.SendSmsNumberRoaming = Byte.Parse(gprsMatch.Groups["sendSmsToNumberRoaming"].Value);

                profile.GPRS.AddGPRSRow(gprsRow);

                return true;
            }
            return false;
        }

        public string DefaultValue
        {
            get
            {
                // Empty address and port 0, with data limits of 100 at home and 10 in roaming;
                // this text must stay matchable by gprsRegex.
                return string.Format("P:SGprs:0,,0,0,100,0,10,0{0}", Constants.ResponsePacketEndToken);
            }
        }

        public short ID
        {
            get
            {
                // Routing key ProfileParseInvoker uses for SGprs replies.
                return 6;
            }
        }
    }
}
