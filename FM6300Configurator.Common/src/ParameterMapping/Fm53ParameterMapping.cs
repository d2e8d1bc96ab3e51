namespace FM6300Configurator.Common.ParameterMapping
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Linq;

    using FM6300Configurator.Common.InputOutput;
    using Jalterex.Configurator.Mapping;

    /// <summary>
    /// Binds every device parameter to its place in the profile. Parameter IDs:
    /// global parameters keep their GlobalType value (all below 1000), the SMS event numbers are
    /// 5000, SMS event n is 5100 + n and iButton n is 6000 + n. Profile settings have IDs below
    /// 1000 that ParameterMapExtensions.Profile moves to 1xxx..4xxx for profiles 1 to 4: 1 to 20
    /// the settings maps, 21 on the single columns of ProfileColumns in their order, then
    /// 100 + IO id, 200 + LV-CAN id, 300 + FMS id, 400 + manual CAN id, 500 + Mobileye id,
    /// 600 + iBox id, 700 + K-line id, 800 + geozone and 900 + secure number.
    /// </summary>
    public class Fm53ParameterMapping : ParameterMappingBase
    {
        private const int EventNumbersId = 5000;

        private const int SmsEventIdBase = 5100;

        private const int IButtonIdBase = 6000;

        /// <summary>
        /// Rows of the iButton list, as many as the device keeps.
        /// </summary>
        private const int IButtonCount = 500;

        /// <summary>
        /// Profile settings no cell covers, as "Table.Column"; only append, the position is the ID.
        /// </summary>
        private static readonly string[] ProfileColumns =
        {
            "Can.CanMode", "Can.CanIOResetOnIgnOff", "System.DeepSleepEnable", "System.SleepTmo",
            "System.IgnitionSource", "System.HighVoltageLevel", "System.LowVoltageLevel", "System.PowerMode",
            "Sms.SmsEnable", "Sms.SmsLogin", "Sms.SmsPassword", "Geofencing.FrameBorderSize",
            "Geofencing.geo_ovs_dout", "KLINE.MinPeriod", "KLINE.KLinePriority", "KLINE.FmsPriority",
            "KLINE.TachoCanPriority", "KLINE.AllCanPriority"
        };

        private static readonly ConfigurationProfile[] Profiles =
        {
            ConfigurationProfile.First, ConfigurationProfile.Second, ConfigurationProfile.Third, ConfigurationProfile.Fourth
        };

        public override IEnumerable<IParameterMap> CreateParameterMapping()
        {
            var maps = new List<IParameterMap>();

            foreach (GlobalType globalType in Enum.GetValues(typeof(GlobalType)).Cast<GlobalType>().Distinct().Where(x => x.CommandName() != null))
            {
                maps.Add(new ColumnCell("GlobalParameters", "Value", ((int)globalType).ToString(CultureInfo.InvariantCulture)).Global((int)globalType));
            }

            maps.Add(new EventNumberDataSetCell().Global(EventNumbersId));
            foreach (int eventIndex in Enum.GetValues(typeof(cfg_smsEventIndexes)).Cast<int>().Distinct())
            {
                maps.Add(new EventDataSetCell(eventIndex).Global(SmsEventIdBase + eventIndex));
            }

            for (int i = 0; i < IButtonCount; i++)
            {
                maps.Add(new ButtonParameterMap(ConfigurationProfile.Global, IButtonIdBase + i, new ColumnCell("IButtonList", "IButtonId", i)));
            }

            foreach (ConfigurationProfile pr in Profiles)
            {
                int nr = (int)pr;
                maps.Add(new ModeDataCellMap(0, pr).Profile(pr, 1));
                maps.Add(new SmsWeekTimeParameterMap(pr, ProfileId(pr, 2), new ColumnCell("sModes", "SmsWeekTime", nr)));
                maps.Add(new GprsDataCellMap(0, pr, 1).Profile(pr, 3));
                maps.Add(new GprsDataCellMap(0, pr, 2).Profile(pr, 4));
                maps.Add(new GprsLimitDataCellMap(0, pr).Profile(pr, 5));
                maps.Add(new TripDataCellMap(0, pr).Profile(pr, 6));
                maps.Add(new OverspeedingDataCellMap(0, pr).Profile(pr, 7));
                maps.Add(new EcoDrivingDataCellMap(0, pr).Profile(pr, 8));
                maps.Add(new ImmobDataCellMap(pr).Profile(pr, 9));
                maps.Add(new JammingDataCellMap(pr).Profile(pr, 10));
                maps.Add(new EIdlingCellMap(pr).Profile(pr, 11));
                maps.Add(new IBNotificationCellMap(pr).Profile(pr, 12));
                maps.Add(new CrashDataCellMap(0, pr).Profile(pr, 13));
                maps.Add(new AutoGeoFenceCellMap(0, pr).Profile(pr, 14));
                maps.Add(new TowingDataCellMap(0, pr).Profile(pr, 15));
                maps.Add(new CameraDataCellMap(pr).Profile(pr, 16));
                maps.Add(new canSendZerosMapping(pr).Profile(pr, 17));
                maps.Add(new SmsWeekTimeParameterMap(pr, ProfileId(pr, 18), new ColumnCell("SSMSWTime", "WeekTime", nr)));
                maps.Add(new OperatorsParameterMap(pr, ProfileId(pr, 19),
                    Enumerable.Range(0, Constants.ProfileOperatorsCount).Select(i => (IDataSetCell)new ColumnCell("OperatorsList", "Code", i, nr)).ToList()));
                maps.Add(new BlackOperatorsParameterMap(pr, ProfileId(pr, 20),
                    Enumerable.Range(0, Constants.ProfileOperatorsCount).Select(i => (IDataSetCell)new ColumnCell("OperatorsBlackList", "Code", i, nr)).ToList()));
                for (int i = 0; i < ProfileColumns.Length; i++)
                {
                    string[] column = ProfileColumns[i].Split('.');
                    maps.Add(new ColumnCell(column[0], column[1], nr).Profile(pr, 21 + i));
                }

                maps.AddRange(Enumerable.Range(0, Enum.GetValues(typeof(ioIndexes)).Length).Select(i => new IODataCellMap(i, pr).Profile(pr, 100 + i)));
                maps.AddRange(Enumerable.Range(0, IoElementFactory.GetIoTypeItemsByGroup(IoGroup.LvCanIo).Count()).Select(i => new LvCanDataCellMap(i, pr).Profile(pr, 200 + i)));
                maps.AddRange(Enumerable.Range(0, IoElementFactory.GetIoTypeItemsByGroup(IoGroup.FmsCan).Count()).Select(i => new FmsCanDataCellMap(i, pr).Profile(pr, 300 + i)));
                maps.AddRange(Enumerable.Range(0, IoElementFactory.GetIoTypeItemsByGroup(IoGroup.ManualCan).Count()).Select(i => new MCanDataCellMap(i, pr).Profile(pr, 400 + i)));
                maps.AddRange(Enumerable.Range(0, Enum.GetValues(typeof(mobileyeIndexes)).Length).Select(i => new MobileyeDataCellMap(i, pr).Profile(pr, 500 + i)));
                maps.AddRange(Enumerable.Range(0, Enum.GetValues(typeof(iboxIndexes)).Length).Select(i => new IboxDataCellMap(i, pr).Profile(pr, 600 + i)));
                maps.AddRange(Enumerable.Range(0, Enum.GetValues(typeof(klineIndexes)).Length).Select(i => new KlineDataCellMap(i, pr).Profile(pr, 700 + i)));
                maps.AddRange(Enumerable.Range(0, Constants.ProfileGeoFencesCount).Select(i => new GeozoneDataCell(i, pr).Profile(pr, 800 + i)));
                maps.AddRange(Enumerable.Range(0, Constants.SecureNumbersCount).Select(i => new ColumnCell("Securnum", "AuthPhoneNum", i, nr).Profile(pr, 900 + i)));
            }

            return maps;
        }

        /// <summary>
        /// The ID ParameterMapExtensions.Profile gives, for the maps built without it.
        /// </summary>
        private static int ProfileId(ConfigurationProfile pr, int id)
        {
            return id + 1000 * (int)pr;
        }

        /// <summary>
        /// One column of the row found by its primary key values: a global parameter's Value by Id,
        /// and the single settings no cell of its own covers.
        /// </summary>
        private sealed class ColumnCell : FmDataSetCell
        {
            private readonly string _table;

            private readonly string _column;

            private readonly object[] _key;

            public ColumnCell(string table, string column, params object[] key)
            {
                _table = table;
                _column = column;
                _key = key;
            }

            protected override object GetValue(Profile profile)
            {
                return profile.Tables[_table].Rows.Find(_key)[_column];
            }

            protected override void SetValue(Profile profile, string value)
            {
                profile.Tables[_table].Rows.Find(_key)[_column] = value;
            }
        }
    }
}
