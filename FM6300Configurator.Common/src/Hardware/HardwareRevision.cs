/*
 * Keeps one process-wide record of which hardware options the connected device has, and answers
 * whether given IO element types may be configured under those options. The single instance is
 * created lazily and starts offline, where every IoType is listed as optional. Change parses a
 * revision name into option values through HardwareRevisionParser, and SetOffline restores the
 * fixed offline set. Both replace the values and the name together, and raise
 * HardwareRevisionChanged only when the name actually differs. The query methods read
 * IoSettingsAttribute through EnumAttributeCache and compare it with the optional and restricted
 * IO elements of the current option values.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using FM6300Configurator.Common.InputOutput;

namespace FM6300Configurator.Common.Hardware
{
    public sealed class HardwareRevision
    {
        private static readonly object SyncRoot = new object();
        private const string DefaultHardwareRevisionName = "FM11YX_MOD17_A1:B4:C2:D3:E2:F0:G3:H0:I0:J1";
        private const string OfflineHardwareRevisionName = "Offline:J1";
        /// <summary>
        /// The single offline value lists every IoType member as an optional element, so while
        /// offline no optional type is rejected for being absent from the option lists.
        /// </summary>
        private static readonly HardwareOptionValue[] OfflineValues =
        {
            new HardwareOptionValue(-1, "Offline")
            {
                OptionalIoElements = Enum.GetValues(typeof(IoType)).Cast<IoType>().ToArray()
            }
        };

        public HardwareOptionValue[] _hardwareOptionValues;
        private string _hardwareRevisionName;

        /// <summary>
        /// Starting with an empty handler lets Change and SetOffline raise the event without a null
        /// check.
        /// </summary>
        public event Action HardwareRevisionChanged = () => { };

        private static volatile HardwareRevision _instance;

        /// <summary>
        /// Double-checked locking: the fast path reads the volatile field without the lock. The
        /// second check inside the lock stops two threads that both saw null from building two
        /// instances.
        /// </summary>
        public static HardwareRevision Instance
        {
            get
            {
                if (_instance != null)
                {
                    return _instance;

                }
                lock (SyncRoot)
                {
                    if (_instance != null) return _instance;
                    _instance = new HardwareRevision();
                }

                return _instance;
            }
        }

        /// <summary>
        /// At construction the name is still null, so SetOffline does not return early. It installs
        /// the offline values and raises the event while only the empty handler is attached.
        /// </summary>
        private HardwareRevision()
        {
            SetOffline();
        }

        /// <summary>
        /// The name comparison ignores case, so a name that differs only in letter case causes no
        /// re-parse and no event. A name that does not parse still replaces the values, with an
        /// empty array. After that, only types without IoSettingsAttribute or non-optional types
        /// count as configurable.
        /// </summary>
        public void Change(string hardwareRevisionName)
        {
            if (string.Equals(_hardwareRevisionName, hardwareRevisionName, StringComparison.InvariantCultureIgnoreCase))
            {
                return;
            }

            _hardwareOptionValues = HardwareRevisionParser.Parse(hardwareRevisionName);
            _hardwareRevisionName = hardwareRevisionName;
            // Raised after both fields are set, so handlers see the new values and the new name
            // together.
            HardwareRevisionChanged();
        }

        public void SetOffline()
        {
            if (string.Equals(_hardwareRevisionName, OfflineHardwareRevisionName, StringComparison.InvariantCultureIgnoreCase))
            {
                return;
            }

            _hardwareOptionValues = OfflineValues;
            _hardwareRevisionName = OfflineHardwareRevisionName;
            HardwareRevisionChanged();
        }

        /// <summary>
        /// No IoSettingsAttribute gives true, and a non-optional type gives true. An optional type
        /// is true only when some option value lists it as optional and none lists it as
        /// restricted, because Except removes the restricted types from the optional ones.
        /// </summary>
        public bool IsIoElementConfigurable(IoType ioType)
        {
            var ioSetting = EnumAttributeCache<IoType>.GetCustomAttribute<IoSettingsAttribute>(ioType);

            if (ioSetting == null) return true;

            var result = !ioSetting.Optional;

            var optionalElements = _hardwareOptionValues.SelectMany(x => x.OptionalIoElements);

            var restrictedElements = _hardwareOptionValues.SelectMany(x => x.RestrictedIoElements);

            if (optionalElements
                .Except(restrictedElements)
                .Any(x => x == ioType))
            {
                result = true;
            } 
            
            return result;
        }

        /// <summary>
        /// True as soon as one distinct type passes the same rules as IsIoElementConfigurable. For
        /// example, a missing optional type plus a non-optional type gives true because of the
        /// second. An empty argument list gives false.
        /// </summary>
        public bool IsAnyIoElementConfigurable(params IoType[] ioTypes)
        {
            var configurableTypes = new HashSet<IoType>();

            configurableTypes.UnionWith(_hardwareOptionValues.SelectMany(x => x.OptionalIoElements));
            configurableTypes.ExceptWith(_hardwareOptionValues.SelectMany(x => x.RestrictedIoElements));

            var res = ioTypes.Distinct().Select(x => new
                {
                    Type = x,
                    Setting = EnumAttributeCache<IoType>.GetCustomAttribute<IoSettingsAttribute>(x)
                }).Any(x => x.Setting == null || !x.Setting.Optional || configurableTypes.Contains(x.Type));

            return res;
        }

        /// <summary>
        /// False if any given type is optional and missing from the configurable set. Types without
        /// the attribute and non-optional types never make it fail, and an empty list gives true.
        /// </summary>
        public bool AreAllIoElementsConfigurable(params IoType[] ioTypes)
        {
            var configurableTypes = new HashSet<IoType>();

            configurableTypes.UnionWith(_hardwareOptionValues.SelectMany(x => x.OptionalIoElements));
            configurableTypes.ExceptWith(_hardwareOptionValues.SelectMany(x => x.RestrictedIoElements));

            // Check if there is not optional IO element that is not in configurable list
            var res = ioTypes.Distinct()
                .Select(x => new
                {
                    Type = x,
                    Setting = EnumAttributeCache<IoType>.GetCustomAttribute<IoSettingsAttribute>(x)
                })
                .Where(x => x.Setting != null)
                .Where(x => x.Setting.Optional)
                .Where(x => !configurableTypes.Contains(x.Type))
                .Any();

            return !res;
        }

        /// <summary>
        /// All ten LLS fuel and temperature types must be configurable, so one missing or
        /// restricted type makes the whole result false.
        /// </summary>
        public bool IsRsConfigurable() 
        {
            IoType[] rsTypes = {IoType.LLSFuel1,
                                IoType.LLSTemp1,
                                IoType.LLSFuel2,
                                IoType.LLSTemp2,
                                IoType.LLSFuel3,
                                IoType.LLSTemp3,
                                IoType.LLSFuel4,
                                IoType.LLSTemp4,
                                IoType.LLSFuel5,
                                IoType.LLSTemp5 };
            return AreAllIoElementsConfigurable(rsTypes);
        }

        /// <summary>
        /// Plain case-sensitive substring test on the current revision name.
        /// </summary>
        public bool IsFM1125Hw() 
        {
            return _hardwareRevisionName.Contains("G3");
        }
	
	    /// <summary>
	    /// The offline name contains J1, so this returns true while offline.
	    /// </summary>
	    public bool IsTM25QHw() 
	{
            return _hardwareRevisionName.Contains("J1");
        }

        public bool IsLVCANInternal() 
        {
            // Compares Description exactly and case-sensitively against each current option value.
            return _hardwareOptionValues.Any(x => x.Description == "Internal LVCAN");
        }
    }
}
