namespace FM6300Configurator.Common
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Linq;

    using FM6300Configurator.Common.Extensions;

    /// <summary>
    /// Hand-written members of the Profile data set.
    /// </summary>
    public partial class Profile
    {
        /// <summary>
        /// Bytes of configuration data carried by one request line.
        /// </summary>
        private const int RequestLineDataLength = 128;

        /// <summary>
        /// Column names of the K-Line (Vehicle) table used for sorting.
        /// </summary>
        public static class KlineColumns
        {
            public const string VehicleId = "VehicleId";

            public const string ProfileNumber = "ProfileNumber";
        }

        /// <summary>
        /// True when the profile holds all four profiles, as a full configuration does.
        /// </summary>
        public bool HasFourProfileData
        {
            get { return this._Profile.Count == 4; }
        }

        /// <summary>
        /// True when the profile holds exactly one profile, as one read profile does.
        /// </summary>
        public bool HasOneProfileData
        {
            get { return this._Profile.Count == 1; }
        }

        /// <summary>
        /// Next free secure number id of a profile; ids start at 0.
        /// </summary>
        public int SecurnumId(int profileNumber)
        {
            return this.Securnum.Count(x => x.ProfileNumber == profileNumber);
        }

        /// <summary>
        /// Next free operator id of a profile; ids start at 0.
        /// </summary>
        public int OperatorListId(int profileNumber)
        {
            return this.OperatorsList.Count(x => x.ProfileNumber == profileNumber);
        }

        /// <summary>
        /// Next free geofence frame id of a profile; ids start at 0, like the zone list.
        /// </summary>
        public int FrameId(int profileNumber)
        {
            return this.Frame.Count(x => x.ProfileNumber == profileNumber);
        }

        /// <summary>
        /// Cuts the data into request lines "&lt;prefix&gt;F:part:total:HEX:CRC", parts counted from 1, the
        /// CRC-16 taken over the hex text and written as four hex digits: the frame form that the
        /// configuration read returns.
        /// </summary>
        public IEnumerable<string> SerializeFMRequestString(string prefix, byte[] data)
        {
            int total = (data.Length + RequestLineDataLength - 1) / RequestLineDataLength;

            for (int part = 0; part < total; part++)
            {
                string text = data.Skip(part * RequestLineDataLength).Take(RequestLineDataLength).ToString(string.Empty, RequestLineDataLength);
                yield return string.Format(CultureInfo.InvariantCulture, "{0}F:{1}:{2}:{3}:{4:X4}",
                    prefix, part + 1, total, text, Crc16Program.Crc16.ComputeChecksum(text));
            }
        }

        public partial class GlobalParametersDataTable
        {
            /// <summary>
            /// Removes the rows whose id is no global parameter type.
            /// </summary>
            public void RemoveUnusedGlobalParameters()
            {
                foreach (GlobalParametersRow row in this.Where(x => !IsUsed(x.Id)).ToList())
                {
                    this.Rows.Remove(row);
                }
            }

            /// <summary>
            /// Adds a row with the default value for every global parameter type that has none.
            /// </summary>
            public void AddMissingGlobalParameters()
            {
                foreach (GlobalType globalType in Enum.GetValues(typeof(GlobalType)))
                {
                    string id = ((int)globalType).ToString(CultureInfo.InvariantCulture);
                    if (globalType.CommandName() == null || this.FindById(id) != null)
                    {
                        continue;
                    }

                    GlobalParametersRow row = this.NewGlobalParametersRow();
                    row.Id = id;
                    row.Value = Convert.ToString(GlobalParameterUtilities.GetDefaultGlobalTypeValue(globalType), CultureInfo.InvariantCulture);
                    this.AddGlobalParametersRow(row);
                }
            }

            private static bool IsUsed(string id)
            {
                int value;
                return int.TryParse(id, NumberStyles.Integer, CultureInfo.InvariantCulture, out value)
                       && Enum.IsDefined(typeof(GlobalType), value)
                       && ((GlobalType)value).CommandName() != null;
            }
        }
    }
}
