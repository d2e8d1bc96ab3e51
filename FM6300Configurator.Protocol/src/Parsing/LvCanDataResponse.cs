/*
 * Fill logs the raw buffer at debug level and captures the comma-separated body of a LVCANDATA
 * packet. When the body has exactly 38 values, Fill replaces the profile's LvCanData table with
 * one row per value, numbered 0 to 37.
 */
using System.Linq;
using System.Text.RegularExpressions;
using FM6300Configurator.Common;
using System.Collections.Generic;
using Jalterex.Logging;

namespace FM6300Configurator.Protocol.Parsing
{
    class LvCanDataResponse : IPacket
    {
        /// <summary>
        /// The class [\w|\W] matches any character, including newlines, so the body may span lines.
        /// </summary>
        static readonly Regex regex = new Regex(@"P:LVCANDATA:(?<data>[\w|\W]*)" + Constants.ResponsePacketEndToken,
                                            RegexOptions.Compiled | RegexOptions.CultureInvariant);

        Match match;

        Profile _profile;

        public bool Fill(string input, Profile profile)
        {
            var buffLogger = LogManager.GetLogger("Protocol.BufferLogger");
            
            if (buffLogger.IsDebugEnabled)
            {
                buffLogger.DebugFormat("BUFFER2: {0}", input);
            }
            
            _profile = profile;
            match = regex.Match(input);


            if (match.Success == false)
            {
                return false;
            }


            string[] data = match.Groups["data"].Value.Split(',');
            // CanData is set before the count check, so after a rejected packet it still holds
            // that packet's values while the table stays as it was.
            CanData = data;

            if (data.Count() != 38)
            {
                return false;
            }

            if (buffLogger.IsDebugEnabled)
            {
                buffLogger.DebugFormat("COUNT {0}", data.Count().ToString());
            }

            profile.LvCanData.Clear();

            for (int i = 0; i < data.Count(); i++)
            {
                Profile.LvCanDataRow profileData = profile.LvCanData.NewLvCanDataRow();
                profileData.LvCanDataId = i;
                profileData.Value = data[i];
                profile.LvCanData.AddLvCanDataRow(profileData);
            }

            return true;
        }

        public bool IsValid
        {
            get
            {
                return match.Success;
            }
        }

        public bool IsEmpty
        {
            get
            {
                // True only when CanData has been set and all of its entries are null or empty.
                return ((CanData != null) && (CanData.All(string.IsNullOrEmpty)));
            }
        }

        public IList<string> CanData { get; private set; }


    }
}
