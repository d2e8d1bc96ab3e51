/*
 * Fill takes the comma-separated body of an IBOXDATA packet. Only when it has exactly 32 values
 * does Fill replace the profile's IboxData table with rows numbered 0 to 31. IsEmpty scans that
 * table rather than the packet, so it depends on Fill having stored the profile.
 */
using System;
using System.Text.RegularExpressions;
using FM6300Configurator.Common;

namespace FM6300Configurator.Protocol.Parsing.ProfileSetResponse
{
     class IboxDataResponse : IPacket
    {
        static readonly Regex regex = new Regex("P:IBOXDATA:(?<data>.*)" + Constants.ResponsePacketEndToken,
											RegexOptions.Compiled | RegexOptions.CultureInvariant);

        Match match;

        Profile _profile;

        public bool Fill(string input, Profile profile)
        {
            _profile = profile;
            match = regex.Match(input);

            if (match.Success == false)
            {
                return false;
            }

            string[] data = match.Groups["data"].Value.Split(',');

            // A wrong count returns false while IsValid already reports true, and the table keeps
            // its previous rows.
            if (data.Length != 32)
            {
                return false;
            }

            profile.IboxData.Clear();

            for (int i = 0; i < data.Length; i++)
            {
                Profile.IboxDataRow profileData = profile.IboxData.NewIboxDataRow();
                profileData.IboxDataId = i;
                profileData.Value = data[i];
                profile.IboxData.AddIboxDataRow(profileData);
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
                bool isEmpty = true;

                foreach (Profile.IboxDataRow item in _profile.IboxData)
                {
					// A value counts as set unless it is empty or exactly "0", "0.0", "0.00" or
					// "0.000". For example, "0.0000" or "00" marks the data as not empty.
					if(item.Value.ToString().Length > 0 && item.Value.ToString() != "0" && item.Value.ToString() != "0.0" && item.Value.ToString() != "0.00" && item.Value.ToString() != "0.000")
                    {
                        isEmpty = false;
                        break;
                    }
                }

                return isEmpty;
            }
        }
    }
}
