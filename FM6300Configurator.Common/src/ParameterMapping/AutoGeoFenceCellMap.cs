/*
 * Maps configuration cells between their comma-separated text form and typed fields of a Profile
 * data set, for one of four configuration profiles. FmDataSetCell turns IDataSetCell calls that
 * take a DataSet into calls on a Profile. Each concrete cell map reads a row found by profile
 * number and joins its fields with commas on read. On write, it matches the text with a regex,
 * parses each group (empty groups take a fixed default) and assigns the fields back. The
 * ParameterMap subclasses convert values on the way in and out of a base map, and
 * BlackOperatorsParameterMap spreads one comma-separated value across a list of cells.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Jalterex.Configurator.Mapping;
using ConfigurationProfile = Jalterex.Configurator.Mapping.ConfigurationProfile;

namespace FM6300Configurator.Common.ParameterMapping
{
    /// <summary>
    /// Base for the cell maps here: the public DataSet overloads check the argument and forward to
    /// the protected Profile overloads that subclasses implement.
    /// </summary>
    public abstract class FmDataSetCell : IDataSetCell
    {
        protected abstract object GetValue(Profile profile);

        protected abstract void SetValue(Profile profile, string value);

        public object GetValue(DataSet dataSet)
        {
            var econetDataSet = GetProfile(dataSet);
            return GetValue(econetDataSet);
        }

        public void SetValue(DataSet dataSet, string value)
        {
            var eCallCommon = GetProfile(dataSet);
            SetValue(eCallCommon, value);
        }

        /// <summary>
        /// Throws ArgumentNullException for null and InvalidOperationException when the DataSet is
        /// not a Profile, so subclasses never see either case.
        /// </summary>
        private static Profile GetProfile(DataSet dataSet)
        {
            if (dataSet == null)
            {
                throw new ArgumentNullException("dataSet");
            }

            var econetDataSet = dataSet as Profile;
            if (econetDataSet == null)
            {
                throw new InvalidOperationException("The dataSet type is not valid.");
            }

            return econetDataSet;
        }
    }

    public class AutoGeoFenceCellMap : FmDataSetCell
    {
        /// <summary>
        /// The regex is not anchored and every field may be empty, so a match needs only four
        /// commas. Text before the first position where it can match, and anything after the fifth
        /// field, is ignored; fewer than four commas fails the match.
        /// </summary>
        private static readonly Regex EventDataRegex = new Regex(@"(?<deactivate_by>\d*),(?<act_timeout>\d*),(?<priority>\d*),(?<event1>\d*),(?<radius>\d*)");

        private int _eventIndex;
        
        /// <summary>
        /// Profile number 1-4 derived from the ConfigurationProfile; it selects the row that the
        /// getter and setter work on.
        /// </summary>
        private int _profile_nr;

        public AutoGeoFenceCellMap(int eventIndex, ConfigurationProfile pr)
        {
            _eventIndex = eventIndex;
            // Profile1 to Profile4 map to 1 to 4; any other ConfigurationProfile value throws
            // ArgumentException, so a constructed instance always holds one of those four numbers.
            if (pr == ConfigurationProfile.Profile1)
            {
                _profile_nr = 1;
            }
            else if (pr == ConfigurationProfile.Profile2)
            {
                _profile_nr = 2;
            }
            else if (pr == ConfigurationProfile.Profile3)
            {
                _profile_nr = 3;
            }
            else if (pr == ConfigurationProfile.Profile4)
            {
                _profile_nr = 4;
            }
            else
                throw new ArgumentException("The value is not valid.");
        }

        protected override object GetValue(Profile profile)
        {
            var event_config = profile.AutoGeofencing.FindByProfileNumber(_profile_nr);

            // Field order here matches the regex groups, so the string produced on read can be
            // passed back to SetValue unchanged.
            var result = new StringBuilder()
              .Append(event_config.DeactivateBy).Append(",")
              .Append(event_config.ActivationTimeout).Append(",")
              .Append(event_config.Priority).Append(",")
              .Append(event_config.Event).Append(",")
              .Append(event_config.Radius).ToString();
            return result;
        }

        protected override void SetValue(Profile profile, string value)
        {
            var match = EventDataRegex.Match(value);
            if (!match.Success)
            {
                throw new ArgumentException("The value is not valid.");
            }

            // Empty groups become 0, and each field is parsed to its column's width, so for
            // example a deactivate value of 300 overflows byte and throws OverflowException.
            // Example: "1,30,2,,100" gives DeactivateBy 1, ActivationTimeout 30, Priority 2, Event
            // 0, Radius 100.
            byte dby = byte.Parse(match.Groups["deactivate_by"].Value != "" ? match.Groups["deactivate_by"].Value : "0");
            ushort at = ushort.Parse(match.Groups["act_timeout"].Value != "" ? match.Groups["act_timeout"].Value : "0");
            byte prio = byte.Parse(match.Groups["priority"].Value != "" ? match.Groups["priority"].Value : "0");
            byte e1 = byte.Parse(match.Groups["event1"].Value != "" ? match.Groups["event1"].Value : "0");
            uint rad = uint.Parse(match.Groups["radius"].Value != "" ? match.Groups["radius"].Value : "0");

            // The row is fetched only after every parse has succeeded, so a bad value leaves the
            // row untouched.
            var event_config = profile.AutoGeofencing.FindByProfileNumber(_profile_nr);
            event_config.DeactivateBy = dby;
            event_config.ActivationTimeout = at;
            event_config.Priority = prio;
            event_config.Event = e1;
            event_config.Radius = rad;
        }
    }

    /// <summary>
    /// ParameterMap variant that passes values through HexConverter.ReverseString with an argument
    /// of 2, both after reading and before writing, so the same transform is applied in each
    /// direction.
    /// </summary>
    public class ButtonParameterMap : ParameterMap
    {
        public ButtonParameterMap(ConfigurationProfile configurationProfile, int id, IDataSetCell dataSetCell)
            : base(configurationProfile, id, dataSetCell)
        { }

        public override object GetValue(DataSet dataSet)
        {
            var value = (base.GetValue(dataSet)).ToString();
            return HexConverter.ReverseString(value, 2);
        }

        public override void SetValue(DataSet dataSet, string value)
        {
            value = HexConverter.ReverseString(value, 2);
            base.SetValue(dataSet, value);
        }
    }

    public class CameraDataCellMap : FmDataSetCell
    {
        #region Definition

        /// <summary>
        /// The first eight fields need seven commas. The last seven fields form an optional
        /// repeated group, so an eight-field string still matches and the missing fields take the
        /// defaults below. If the group repeats, each named group keeps its last capture.
        /// </summary>
        private static readonly Regex EventDataRegex = new Regex(@"(?<cam_pwr>\d*),(?<DIN1_en>\d*),(?<DIN2_en>\d*),(?<DIN3_en>\d*),(?<DIN4_en>\d*),(?<ECO_en>\d*),(?<TMO_en>\d*),(?<TMO_val>\d*)(,(?<CameraBurst>\d*),(?<EIDLING_en>\d*),(?<OVERSPEED_en>\d*),(?<ROAMING_s>\d*),(?<Crash_en>\d*),(?<Towing_en>\d*),(?<BurstTime>\d*))*");

        private int _profile_nr;

        #endregion Definition

        #region Set-Get

        public CameraDataCellMap(ConfigurationProfile pr)
        {
            // Same ConfigurationProfile-to-number mapping as AutoGeoFenceCellMap; any other value
            // throws ArgumentException.
            if (pr == ConfigurationProfile.Profile1)
            {
                _profile_nr = 1;
            }
            else if (pr == ConfigurationProfile.Profile2)
            {
                _profile_nr = 2;
            }
            else if (pr == ConfigurationProfile.Profile3)
            {
                _profile_nr = 3;
            }
            else if (pr == ConfigurationProfile.Profile4)
            {
                _profile_nr = 4;
            }
            else
                throw new ArgumentException("The value is not valid.");
        }

        protected override object GetValue(Profile profile)
        {
            var event_config = profile.Camera.FindByProfileNumber(_profile_nr);

            // Writes all fifteen fields in regex order, so a string read here always includes the
            // optional tail.
            var result = new StringBuilder()
                .Append(event_config.cam_power).Append(",")
                .Append(event_config.DIN1_enable).Append(",")
                .Append(event_config.DIN2_enable).Append(",")
                .Append(event_config.DIN3_enable).Append(",")
                .Append(event_config.DIN4_enable).Append(",")
                .Append(event_config.ECO_enable).Append(",")
                .Append(event_config.TMO_enable).Append(",")
                .Append(event_config.TMO_value).Append(",")
                .Append(event_config.CameraBurst).Append(",")
                .Append(event_config.EIDLING_enable).Append(",")
                .Append(event_config.OVERSPEED_enable).Append(",")
                .Append(event_config.ROAMING_send).Append(",")
                .Append(event_config.Crash_enable).Append(",")
                .Append(event_config.Towing_enable).Append(",")
                .Append(event_config.BurstTime).ToString();
            return result;
        }

        protected override void SetValue(Profile profile, string value)
        {
            var match = EventDataRegex.Match(value);
            if (!match.Success)
            {
                throw new ArgumentException("The value is not valid.");
            }

            byte cam_power = byte.Parse(match.Groups["cam_pwr"].Value != "" ? match.Groups["cam_pwr"].Value : "0");
            byte DIN1_enable = byte.Parse(match.Groups["DIN1_en"].Value != "" ? match.Groups["DIN1_en"].Value : "0");
            byte DIN2_enable = byte.Parse(match.Groups["DIN2_en"].Value != "" ? match.Groups["DIN2_en"].Value : "0");
            byte DIN3_enable = byte.Parse(match.Groups["DIN3_en"].Value != "" ? match.Groups["DIN3_en"].Value : "0");
            byte DIN4_enable = byte.Parse(match.Groups["DIN4_en"].Value != "" ? match.Groups["DIN4_en"].Value : "0");
            byte ECO_enable = byte.Parse(match.Groups["ECO_en"].Value != "" ? match.Groups["ECO_en"].Value : "0");
            byte TMO_enable = byte.Parse(match.Groups["TMO_en"].Value != "" ? match.Groups["TMO_en"].Value : "0");
            // An empty TMO value defaults to 3600 instead of 0, and the value is parsed as int
            // rather than byte.
            int TMO_value = int.Parse(match.Groups["TMO_val"].Value != "" ? match.Groups["TMO_val"].Value : "3600");
            byte CameraBurst = byte.Parse(match.Groups["CameraBurst"].Value != "" ? match.Groups["CameraBurst"].Value : "0");
            byte EIDLING_enable = byte.Parse(match.Groups["EIDLING_en"].Value != "" ? match.Groups["EIDLING_en"].Value : "0");
            byte OVERSPEED_enable = byte.Parse(match.Groups["OVERSPEED_en"].Value != "" ? match.Groups["OVERSPEED_en"].Value : "0");
            byte ROAMING_send = byte.Parse(match.Groups["ROAMING_s"].Value != "" ? match.Groups["ROAMING_s"].Value : "0");
            byte Crash_enable = byte.Parse(match.Groups["Crash_en"].Value != "" ? match.Groups["Crash_en"].Value : "0");
            byte Towing_enable = byte.Parse(match.Groups["Towing_en"].Value != "" ? match.Groups["Towing_en"].Value : "0");
            byte BurstTime = byte.Parse(match.Groups["BurstTime"].Value != "" ? match.Groups["BurstTime"].Value : "0");

            // Only 0, 1 and 4 are accepted for camera power. Any other value shows a modal warning
            // naming the profile number (the {0} argument is a newline), and the power is then
            // stored as 0 while the other fields are still applied. Example: "2,1,0,0,0,1,1,"
            // warns, then stores cam_power 0, TMO_value 3600 and zeros for the seven tail fields.
            if (cam_power != 0 && cam_power != 1 && cam_power != 4)
            {
                MessageBox.Show(
                string.Format("Loaded DOUT for camera power in {1} profile is not correct. {0}If you want to use camera please select power control from drop down menu in camera settings tab.", '\n', _profile_nr),
                        "Camera power settings restored",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Warning);
                cam_power = 0;
            }

            var event_config = profile.Camera.FindByProfileNumber(_profile_nr);
            event_config.cam_power = cam_power;
            event_config.DIN1_enable = DIN1_enable;
            event_config.DIN2_enable = DIN2_enable;
            event_config.DIN3_enable = DIN3_enable;
            event_config.DIN4_enable = DIN4_enable;
            event_config.ECO_enable = ECO_enable;
            event_config.TMO_enable = TMO_enable;
            event_config.TMO_value = TMO_value;
            event_config.CameraBurst = CameraBurst;
            event_config.EIDLING_enable = EIDLING_enable;
            event_config.OVERSPEED_enable = OVERSPEED_enable;
            event_config.ROAMING_send = ROAMING_send;
            event_config.Crash_enable = Crash_enable;
            event_config.Towing_enable = Towing_enable;
            event_config.BurstTime = BurstTime;
        }

        #endregion Set-Get
    }

    /// <summary>
    /// Stores the value as two-digit hex text but exposes it as a byte. Reading parses hex ("1F"
    /// gives 31); writing parses decimal text and formats it as uppercase hex ("31" gives "1F").
    /// </summary>
    public class CanOuputDataMaskParameterMap : ParameterMap
    {
        public CanOuputDataMaskParameterMap(ConfigurationProfile configurationProfile, int id,
            IDataSetCell dataSetCell)
            : base(configurationProfile, id, dataSetCell)
        { }

        public override object GetValue(DataSet dataSet)
        {
            string value = (base.GetValue(dataSet)).ToString();
            return byte.Parse(value, NumberStyles.AllowHexSpecifier, CultureInfo.InvariantCulture);
        }

        public override void SetValue(DataSet dataSet, string value)
        {
            // Decimal parse: values above 255 or non-numeric text throw before anything is stored.
            byte temp = byte.Parse(value);
            base.SetValue(dataSet, temp.ToString("X2"));
        }
    }

    /// <summary>
    /// Parameter map that joins several cells into one comma-separated value, with positions in the
    /// value following the order of the cell list.
    /// </summary>
    public class BlackOperatorsParameterMap : IParameterMap
    {
        private readonly IList<IDataSetCell> _dataSetCellList;

        /// <summary>
        /// Gets the configuration profile this ParameterMap refers to.
        /// </summary>
        /// <value>Configuration profile.</value>
        public ConfigurationProfile ConfigurationProfile { get; private set; }

        public ushort Id { get; private set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="BlackOperatorsParameterMap"/> class.
        /// </summary>
        /// <param name="configurationProfile">The configuration profile.</param>
        /// <param name="id">The ID of the parameter.</param>
        /// <param name="dataSetCellList"></param>
        /// <exception cref="ArgumentOutOfRangeException">Parameter ID is out of allowed range.</exception>
        public BlackOperatorsParameterMap(ConfigurationProfile configurationProfile, int id,
            IList<IDataSetCell> dataSetCellList)
        {
            ConfigurationProfile = configurationProfile;

            // Ids must fit a ushort (0-65535), since Id is stored as one.
            if (id < UInt16.MinValue || UInt16.MaxValue < id)
            {
                throw new ArgumentOutOfRangeException(string.Format("Parameter ID is out of allowed range [{0}-{1}]",
                    UInt16.MinValue, UInt16.MaxValue));
            }

            Id = (ushort)id;
            _dataSetCellList = dataSetCellList;
        }

        public virtual object GetValue(DataSet dataSet)
        {
            // Each cell's value is converted with ToString and joined by commas; for example,
            // cells holding 1, 0 and 5 give "1,0,5".
            var temp = _dataSetCellList.Select(dataSetCell => (dataSetCell.GetValue(dataSet)).ToString()).ToArray();            
            return string.Join(",", temp);
        }

        public virtual void SetValue(DataSet dataSet, string value)
        {
            // Splitting on every comma means a cell whose own text contains a comma cannot be set
            // through this map, because the piece count must equal the cell count exactly.
            string[] values = value.Split(',');

            if (values.Length != _dataSetCellList.Count)
            {
                throw new ArgumentException("ParameterMultiMap() value you are trying to set does not meet mapped DataSetCell list");
            }

            // Cells are set in list order; if a later cell throws, earlier cells keep their new
            // values.
            for (int i = 0; i < _dataSetCellList.Count; i++)
            {
                _dataSetCellList[i].SetValue(dataSet, values[i]);
            }
        }
    }

    public class canSendZerosMapping : FmDataSetCell
    {
        #region Definition

        /// <summary>
        /// The comma before type is required, but the trailing fms_fuel_res part is optional and
        /// repeatable, so "1,2" matches with fms_fuel_res defaulting to 0.
        /// </summary>
        private static readonly Regex EventDataRegex = new Regex(@"(?<enable>\d*)(,(?<type>\d*))(,(?<fms_fuel_res>\d*))*");

        private int _profile_nr;

        #endregion Definition

        #region Set-Get

        public canSendZerosMapping(ConfigurationProfile pr)
        {
            if (pr == ConfigurationProfile.Profile1)
            {
                _profile_nr = 1;
            }
            else if (pr == ConfigurationProfile.Profile2)
            {
                _profile_nr = 2;
            }
            else if (pr == ConfigurationProfile.Profile3)
            {
                _profile_nr = 3;
            }
            else if (pr == ConfigurationProfile.Profile4)
            {
                _profile_nr = 4;
            }
            else
                throw new ArgumentException("The value is not valid.");
        }

        protected override object GetValue(Profile profile)
        {
            // Reads from the Can table rather than Scenarios; the three fields are written in the
            // same order the regex reads them.
            var event_config = profile.Can.FindByProfileNumber(_profile_nr);

            var result = new StringBuilder()
                .Append(event_config.can_send_zeroes_en).Append(",")
                .Append(event_config.can_data_type_par).Append(",")
                .Append(event_config.fms_fuel_high_res_select).ToString();
            return result;
        }

        protected override void SetValue(Profile profile, string value)
        {
            var match = EventDataRegex.Match(value);
            if (!match.Success)
            {
                throw new ArgumentException("The value is not valid.");
            }

            byte enable = byte.Parse(match.Groups["enable"].Value != "" ? match.Groups["enable"].Value : "0");
            byte type = byte.Parse(match.Groups["type"].Value != "" ? match.Groups["type"].Value : "0");
            byte fms_fuel_res = byte.Parse(match.Groups["fms_fuel_res"].Value != "" ? match.Groups["fms_fuel_res"].Value : "0");

            var event_config = profile.Can.FindByProfileNumber(_profile_nr);
            event_config.can_send_zeroes_en = enable;
            event_config.can_data_type_par = type;
            event_config.fms_fuel_high_res_select = fms_fuel_res;
        }

        #endregion Set-Get
    }

    internal class CrashDataCellMap : FmDataSetCell
    {
        /// <summary>
        /// Threshold and duration require at least one digit, so a successful match always supplies
        /// them; only enable may be empty, and it then becomes 0.
        /// </summary>
        private static readonly Regex EventDataRegex = new Regex(@"(?<enable>\d*),(?<threshold>\d+),(?<duration>\d+)");

        private int _eventIndex;

        private int _profile_nr;

        public CrashDataCellMap(int eventIndex, ConfigurationProfile pr)
        {
            _eventIndex = eventIndex;
            if (pr == ConfigurationProfile.Profile1)
            {
                _profile_nr = 1;
            }
            else if (pr == ConfigurationProfile.Profile2)
            {
                _profile_nr = 2;
            }
            else if (pr == ConfigurationProfile.Profile3)
            {
                _profile_nr = 3;
            }
            else if (pr == ConfigurationProfile.Profile4)
            {
                _profile_nr = 4;
            }
            else
                throw new ArgumentException("The value is not valid.");
        }

        protected override object GetValue(Profile profile)
        {
            var event_config = profile.Scenarios.FindByProfileNumber(_profile_nr);

            var result = new StringBuilder()
                .Append(event_config.CrashDetection).Append(",")
                .Append(event_config.CrashThreshold).Append(",")
                .Append(event_config.CrashDuration).ToString();
            return result;
        }

        protected override void SetValue(Profile profile, string value)
        {
            var match = EventDataRegex.Match(value);
            if (!match.Success)
            {
                throw new ArgumentException("The value is not valid.");
            }

            // The row is fetched before parsing, but all three parses finish before any
            // assignment. An overflowing value (above 255 for enable, above 65535 for the others)
            // therefore still leaves the row unchanged. Example: "1,120,30" sets detection 1,
            // threshold 120, duration 30.
            var event_config = profile.Scenarios.FindByProfileNumber(_profile_nr);

            byte enable = byte.Parse(match.Groups["enable"].Value != "" ? match.Groups["enable"].Value : "0");
            ushort threshold = ushort.Parse(match.Groups["threshold"].Value != "" ? match.Groups["threshold"].Value : "60");
            ushort duration = ushort.Parse(match.Groups["duration"].Value != "" ? match.Groups["duration"].Value : "60");

            event_config.CrashDetection = enable;
            event_config.CrashThreshold = threshold;
            event_config.CrashDuration = duration;

        }
    }

    public class EIdlingCellMap : FmDataSetCell
    {
        /// <summary>
        /// Three byte fields with two commas required; each empty field becomes 0, so ",5," stores
        /// enable 0, to_stationary 5 and to_movement 0.
        /// </summary>
        private static readonly Regex EventDataRegex = new Regex(@"(?<enable>\d*),(?<to_stationary>\d*),(?<to_movement>\d*)");

        private int _profile_nr;

        public EIdlingCellMap(ConfigurationProfile pr)
        {
            if (pr == ConfigurationProfile.Profile1)
            {
                _profile_nr = 1;
            }
            else if (pr == ConfigurationProfile.Profile2)
            {
                _profile_nr = 2;
            }
            else if (pr == ConfigurationProfile.Profile3)
            {
                _profile_nr = 3;
            }
            else if (pr == ConfigurationProfile.Profile4)
            {
                _profile_nr = 4;
            }
            else
                throw new ArgumentException("The value is not valid.");
        }

        protected override object GetValue(Profile profile)
        {
            var event_config = profile.Scenarios.FindByProfileNumber(_profile_nr);

            var result = new StringBuilder()
                .Append(event_config.EIdling_en).Append(",")
                .Append(event_config.EIdling_to_stationary).Append(",")
                .Append(event_config.EIdling_to_movement).ToString();
            return result;
        }

        protected override void SetValue(Profile profile, string value)
        {
            var match = EventDataRegex.Match(value);
            if (!match.Success)
            {
                throw new ArgumentException("The value is not valid.");
            }

            byte enable = byte.Parse(match.Groups["enable"].Value != "" ? match.Groups["enable"].Value : "0");
            byte to_stationary = byte.Parse(match.Groups["to_stationary"].Value != "" ? match.Groups["to_stationary"].Value : "0");
            byte to_movement = byte.Parse(match.Groups["to_movement"].Value != "" ? match.Groups["to_movement"].Value : "0");

            var event_config = profile.Scenarios.FindByProfileNumber(_profile_nr);
            event_config.EIdling_en = enable;
            event_config.EIdling_to_stationary = to_stationary;
            event_config.EIdling_to_movement = to_movement;
        }
    }

    internal class IBNotificationCellMap : FmDataSetCell
    {
        /// <summary>
        /// The timeout needs at least one digit and is parsed straight to ushort. So "1,300" stores
        /// enable 1 and timeout 300, while "1," does not match and throws ArgumentException.
        /// </summary>
        private static readonly Regex EventDataRegex = new Regex(@"(?<enable>\d*),(?<tmo>\d+)");

        private int _profile_nr;

        public IBNotificationCellMap(ConfigurationProfile pr)
        {
            if (pr == ConfigurationProfile.Profile1)
            {
                _profile_nr = 1;
            }
            else if (pr == ConfigurationProfile.Profile2)
            {
                _profile_nr = 2;
            }
            else if (pr == ConfigurationProfile.Profile3)
            {
                _profile_nr = 3;
            }
            else if (pr == ConfigurationProfile.Profile4)
            {
                _profile_nr = 4;
            }
            else
                throw new ArgumentException("The value is not valid.");
        }

        protected override object GetValue(Profile profile)
        {
            var event_config = profile.Scenarios.FindByProfileNumber(_profile_nr);

            var result = new StringBuilder()
                .Append(event_config.IBNotification_en).Append(",")
                .Append(event_config.IBNotification_tmo).ToString();
            return result;
        }

        protected override void SetValue(Profile profile, string value)
        {
            var match = EventDataRegex.Match(value);
            if (!match.Success)
            {
                throw new ArgumentException("The value is not valid.");
            }

            byte enable = byte.Parse(match.Groups["enable"].Value != "" ? match.Groups["enable"].Value : "0");
            ushort tmo = ushort.Parse(match.Groups["tmo"].Value);

            var event_config = profile.Scenarios.FindByProfileNumber(_profile_nr);
            event_config.IBNotification_en = enable;
            event_config.IBNotification_tmo = tmo;
        }
    }

    public class IboxDataCellMap : FmDataSetCell
    {
        /// <summary>
        /// All five fields are matched and written back to the stored settings.
        /// </summary>
        private static readonly Regex EventDataRegex = new Regex(@"(?<priority>\d*),(?<high>\d*),(?<low>\d*),(?<operand>\d*),(?<avgcounter>\d*)");

        private int _eventIndex;

        private int _profile_nr;

        public IboxDataCellMap(int eventIndex, ConfigurationProfile pr)
        {
            _eventIndex = eventIndex;
            if (pr == ConfigurationProfile.Profile1)
            {
                _profile_nr = 1;
            }
            else if (pr == ConfigurationProfile.Profile2)
            {
                _profile_nr = 2;
            }
            else if (pr == ConfigurationProfile.Profile3)
            {
                _profile_nr = 3;
            }
            else if (pr == ConfigurationProfile.Profile4)
            {
                _profile_nr = 4;
            }
            else
                throw new ArgumentException("The value is not valid.");
        }

        protected override object GetValue(Profile profile)
        {
            // Unlike the other maps, the row is looked up by both the event index and the profile
            // number, so each instance addresses one Ibox entry within one profile.
            var event_config = profile.Ibox.FindByIboxIdProfileNumber(_eventIndex, _profile_nr);

            var result = new StringBuilder()
                .Append(event_config.Priority).Append(",")
                .Append(event_config.HighLevel).Append(",")
                .Append(event_config.LowLevel).Append(",")
                .Append(event_config.GenerateEvent).Append(",")
                .Append(event_config.AvgCounter).ToString();
            return result;
        }

        protected override void SetValue(Profile profile, string value)
        {
            var match = EventDataRegex.Match(value);
            if (!match.Success)
            {
                throw new ArgumentException("The value is not valid.");
            }

            // Empty fields default to 0 except operand, which defaults to 5 and is stored as
            // GenerateEvent; the groups capture digits only, so a minus sign is never captured for
            // high or low. Example: "1,100,20,,3" stores priority 1, high 100, low 20,
            // GenerateEvent 5, AvgCounter 3.
            byte priority = byte.Parse(match.Groups["priority"].Value != "" ? match.Groups["priority"].Value : "0");
            int high = int.Parse(match.Groups["high"].Value != "" ? match.Groups["high"].Value : "0");
            int low = int.Parse(match.Groups["low"].Value != "" ? match.Groups["low"].Value : "0");
            byte operand = byte.Parse(match.Groups["operand"].Value != "" ? match.Groups["operand"].Value : "5");
            ushort avgcounter = ushort.Parse(match.Groups["avgcounter"].Value != "" ? match.Groups["avgcounter"].Value : "0");

            var event_config = profile.Ibox.FindByIboxIdProfileNumber(_eventIndex, _profile_nr);
            event_config.Priority = priority;
            event_config.HighLevel = high;
            event_config.LowLevel = low;
            event_config.GenerateEvent = operand;
            event_config.AvgCounter = avgcounter;
        }
    }
}
