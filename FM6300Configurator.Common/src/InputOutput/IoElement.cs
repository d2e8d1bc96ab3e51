/*
 * Describes one IO element as a fixed set of read-only values drawn from the IoSettingsAttribute
 * on its IoType member. IoElementFactory lists the IoType members of a group in enum-value order
 * and builds one IoElement per member, passing its position as a fallback index. For the BaseIo,
 * KlineInfo, Mobileye and Ibox groups, the constructor replaces that index with the one from
 * CfgIdxAttribute. IoSettingsAttribute supplies the group, size, averaging, optional flag and
 * units.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.Linq;
using FM6300Configurator.Common.Extensions;

namespace FM6300Configurator.Common.InputOutput
{
    [DebuggerDisplay("{IoGroup} - {IoType} - {Name} ({Size})")]
    public class IoElement : ConfigurationElement
    {
        private readonly IoType _ioType;
        private readonly int _index;
        private readonly IoGroup _ioGroup;
        private readonly string _name;
        private readonly int _size;
        /// <summary>
        /// The limit fields are never assigned in the constructor, so every element reports these
        /// same Low, High and Avg ranges.
        /// </summary>
        private readonly int _lowMin = int.MinValue + 1;
        private readonly int _lowMax = int.MaxValue;
        private readonly bool _averagingEnabled;
        private readonly bool _optionalEnabled;
        private readonly int _avgMax = int.MaxValue;
        private readonly int _avgMin = 0;
        private readonly int _highMax = int.MaxValue;
        private readonly int _highMin = int.MinValue + 1;
        private readonly string _units;

        /// <summary>
        /// For the four groups handled below, a type without CfgIdxAttribute makes the index lookup
        /// return null, and .Value then throws InvalidOperationException. For other groups the
        /// caller's index is kept.
        /// </summary>
        public IoElement(IoType ioType, int index)
        {
            var settings = EnumAttributeCache<IoType>.GetCustomAttribute<IoSettingsAttribute>(ioType);
            if (settings == null) throw new System.ArgumentException("IoType does not have IoSettingsAttribute!");

            _ioType = ioType;
            if (settings.IoGroup == IoGroup.BaseIo)
            {
                // Io_Index is set only through the attribute's named property, so a BaseIo type
                // whose attribute leaves it out gets index 0.
                _index = ioType.GetIoIdx().Value;
            }
            else if (settings.IoGroup == IoGroup.KlineInfo)
            {
                _index = ioType.GetKlineIdx().Value;
            }
            else if (settings.IoGroup == IoGroup.Mobileye)
            {
                _index = ioType.GetMobileyeIdx().Value;
            }
            else if (settings.IoGroup == IoGroup.Ibox)
            {
                _index = ioType.GetIboxIdx().Value;
            }
            else
            {
                _index = index;
            }


            _name = ResourceHelper.ResourceString(ioType);
            _units = settings.Units;
            _ioGroup = settings.IoGroup;
            _size = settings.Size;
            _averagingEnabled = settings.Averaging;
            _optionalEnabled = settings.Optional;
        }

        public int Id
        {
            get { return _index; }
        }

        public IoType IoType
        {
            get { return _ioType; }
        }

        public IoGroup IoGroup
        {
            get { return _ioGroup; }
        }

        public string Name
        {
            get { return _name; }
        }

        public int Size
        {
            get { return _size; }
        }

        public int LowMin
        {
            get { return _lowMin; }
        }

        public int LowMax
        {
            get { return _lowMax; }
        }

        public int HighMin
        {
            get { return _highMin; }
        }

        public int HighMax
        {
            get { return _highMax; }
        }

        public int AvgMin
        {
            get { return _avgMin; }
        }

        public int AvgMax
        {
            get { return _avgMax; }
        }

        public bool AveragingEnabled
        {
            get { return _averagingEnabled; }
        }

        public bool OptionalEnabled
        {
            get { return _optionalEnabled; }
        }

        public string Units
        {
            get { return _units; }
        }

    }

    public static class IoElementFactory
    {
        /// <summary>
        /// Deferred, so elements are built again on each enumeration. Index i is the position in
        /// the sorted group, so the third type gets 2. That index is used only for groups without a
        /// CfgIdx index.
        /// </summary>
        public static IEnumerable<IoElement> GetIoElements(IoGroup ioGroup)
        {
            return GetIoTypeItemsByGroup(ioGroup)
                .Select((x, i) => new IoElement(x, i));
        }

        /// <summary>
        /// Members without IoSettingsAttribute are dropped. Ordering by enum value keeps positions
        /// the same across calls.
        /// </summary>
        public static IEnumerable<IoType> GetIoTypeItemsByGroup(IoGroup ioGroup)
        {
            return Enum.GetValues(typeof(IoType)).Cast<IoType>()
                .Select(x => new { Type = x, Settings = EnumAttributeCache<IoType>.GetCustomAttribute<IoSettingsAttribute>(x) })
                .Where(x => x.Settings != null)
                .Where(x => x.Settings.IoGroup == ioGroup)
                .OrderBy(x => x.Type)
                .Select(x => x.Type);
        }
    }

    public class IoSettingsAttribute : System.Attribute
    {
        private readonly IoGroup _ioGroup;
        private readonly byte _size;

        /// <summary>
        /// Defaults are averaging on, not optional and no units. Size and AlvId stay 0 unless the
        /// three-argument constructor is used.
        /// </summary>
        public IoSettingsAttribute(IoGroup ioGroup)
        {
            _ioGroup = ioGroup;

            Averaging = true;
            Optional = false;
            Units = string.Empty;
        }

        /// <summary>
        /// Named arguments on the attribute usage can still override Averaging, Optional and Units
        /// after this runs.
        /// </summary>
        public IoSettingsAttribute(IoGroup ioGroup, byte size, ushort avl_id)
            : this(ioGroup)
        {
            _size = size;
            AlvId = avl_id;
        }

        public IoGroup IoGroup { get { return _ioGroup; } }

        public byte Size { get { return _size; } }

        public bool Averaging { get; set; }

        public bool Optional { get; set; }

        public string Units { get; set; }

        public ushort AlvId { get; set; }
    }
}
