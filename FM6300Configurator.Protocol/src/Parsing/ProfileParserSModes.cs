/*
 * Turns the device's SDataAcquisition reply into one sModes row for the given profile number,
 * falling back to DefaultValue when the reply does not match and reporting that through
 * suppliedInputParsed. The first seven comma-separated values fill the period, distance, angle,
 * speed, speed source, saved records and send period columns; the remaining twenty are kept
 * together as the SMS week time text.
 */
using System;
using System.Text.RegularExpressions;
using FM6300Configurator.Common;

namespace FM6300Configurator.Protocol.Parsing
{
    /// <summary>
    /// Parses P:SDataAcquisition:... reponse
    /// </summary>
    internal class ProfileParserSModes : IProfileParser
    {
        /// <summary>
        /// Seven fields of any digits, nineteen of one to five digits and one last field, 27 in
        /// all, with one optional trailing comma; the {1} repeat adds nothing.
        /// </summary>
        static readonly Regex sModesRegex = new Regex("^P:SDataAcquisition:(?<sModes>(((\\d*,){7}(\\d{1,5},){19}\\d*),?){1})" + Constants.ResponsePacketEndToken,
                                               RegexOptions.Compiled |
                                               RegexOptions.CultureInvariant);

        /// <summary>
        /// Fills the profile with the SDataAcquisition information supplied in 'input' argument.
        /// </summary>
        /// <returns>Parsing result. True for success, otherwise - false.</returns>
        public bool Fill(string input, Profile profile, int profileNumber, out bool suppliedInputParsed)
        {
            Match sModesMatch = sModesRegex.Match(input);

            suppliedInputParsed = sModesMatch.Success;

            if (!suppliedInputParsed)
            {
                input = this.DefaultValue;
                sModesMatch = sModesRegex.Match(input);
            }

            if (sModesMatch.Success)
            {
                // Empty entries are kept, so the field positions stay fixed. The block always
                // yields 27 entries, or 28 with the trailing comma, so the loop runs once.
                string[] sModesCodes = sModesMatch.Groups["sModes"].Value.Split(new char[] { ',' });
                for (int i = 0; i + 27 <= sModesCodes.Length; i += 27)
                {
                    Profile.sModesRow sMode = profile.sModes.NewsModesRow();
                    sMode.ProfileNumber = profileNumber;

                    UInt32 tmpUInt32;
                    // Each TryParse writes only on success, so an empty or out-of-range field
                    // leaves that column as the new row holds it.
                    if (UInt32.TryParse(sModesCodes[i], out tmpUInt32))
                        sMode.MinPeriod = tmpUInt32;
                    if (UInt32.TryParse(sModesCodes[i + 1], out tmpUInt32))
                        sMode.MinDistance = tmpUInt32;

                    UInt16 tmpUInt16;
                    if (UInt16.TryParse(sModesCodes[i + 2], out tmpUInt16))
                        sMode.MinAngle = tmpUInt16;
                    if (UInt16.TryParse(sModesCodes[i + 3], out tmpUInt16))
                        sMode.MinSpeed = tmpUInt16;

                    Byte tmpByte;
                    if (Byte.TryParse(sModesCodes[i + 4], out tmpByte))
                        sMode.MinSpeedSource = tmpByte;
                    if (Byte.TryParse(sModesCodes[i + 5], out tmpByte))
                        sMode.MinSavedRecords = tmpByte;

                    if (UInt32.TryParse(sModesCodes[i + 6], out tmpUInt32))
                        sMode.SendPeriod = tmpUInt32;

                    string smsWTime = string.Empty;
                    // Joins entries 7 to 26 with commas and drops the last comma, giving twenty
                    // values such as "127,255,...,255".
                    for (int j = 7; j < 27; j++)
                    {
                        smsWTime += sModesCodes[i + j] + ",";
                    }
                    sMode.SmsWeekTime = string.Format("{0}", smsWTime.Remove(smsWTime.Length - 1, 1));

                    profile.sModes.AddsModesRow(sMode);
                }

                return true;
            }
            return false;
        }

        public string DefaultValue
        {
            get
            {
                // Twenty week-time values, 127 then nineteen 255s, follow the seven defaults
                // 30,0,0,0,0,2,30, giving the 27 fields sModesRegex needs.
                string zeroSmsW = "127";

                for (int i = 1; i < 20; i++)
                {
                    zeroSmsW += ",255";
                }
                return string.Format("P:SDataAcquisition:30,0,0,0,0,2,30,{0}{1}", zeroSmsW, Constants.ResponsePacketEndToken);
            }
        }
        
        public short ID
        {
            get
            {
                // Routing key ProfileParseInvoker uses for SDataAcquisition replies.
                return 3;
            }
        }
    }
}
