/*
 * Defines the settings options as enums whose members stand for fixed numbers. Most are backed by
 * byte, so every value fits in one byte, and many spell out their numbers in hex. Enums without
 * explicit numbers count up from zero in declaration order, so inserting or reordering members
 * shifts every later value.
 */
namespace FM6300Configurator.Common.Enums
{
    public enum AutoGeofencingDeactivationSource : byte
    {
        Ignition = 0x00,
        IButton = 0x01
    }

    public enum GeofencingEvents : byte
    {
        /// <summary>
        /// Event on zone exit
        /// </summary>
        OnExit = 0x00,
        /// <summary>
        /// Event on zone entrance
        /// </summary>
        OnEnter = 0x01,
        /// <summary>
        /// Event on zone exit and entrance
        /// </summary>
        OnBoth = 0x02
    }

    /// <summary>
    /// Zones are numbered from zero: Zone1 is 0 and Zone20 is 19, so a zone's number is its value
    /// plus one.
    /// </summary>
    public enum GeofencingZones : byte
    {
        Zone1, Zone2, Zone3, Zone4, Zone5, Zone6, Zone7, Zone8, Zone9, Zone10,
        Zone11, Zone12, Zone13, Zone14, Zone15, Zone16, Zone17, Zone18, Zone19, Zone20
    }

    /// <summary>
    /// Unlike its neighbours, this enum is backed by int, not byte.
    /// </summary>
    public enum ShapeType
    {
        Circle,
        Rectangle
    }

    public enum IgnitionSource : byte
    {
        DIN1 = 0x00,
        ExternalVoltage = 0x01
    }

    public enum MovementDetectingSettings : byte
    {
        Ignition = 0x00,
        Msensor = 0x01,
        Gps = 0x02
    }

    public enum AnalogInputSettings : byte
    {
        Range10V = 0x00,
        Range30V = 0x01
    }

    public enum GnssSettings : byte
    {
        AllAvailable = 0x00,

        Gps = 0x01,

        Glonass = 0x02,
    }

    public enum DeepSleepSettings : byte
    {
        Disabled = 0x00,

        GpsSleep = 0x01,

        DeepSleep = 0x02
    }

    public enum TripCounting : byte
    {
        Not = 0x00,
        Continuous = 0x01
    }

    public enum GPRSType : byte
    {
        Disabled = 0x00,

        Enabled = 0x01
    }

    /// <summary>
    /// Values run by position from Silent = 0 to TcpBinary = 9. RS485Mode below shares the first
    /// four names and values, but its TcpAscii is 4 where this one's is 8.
    /// </summary>
    public enum RS232Mode : byte
    {
        Silent,
        Log,
        Nmea,
        LLS,
        LCD,
        RFID,
        RFID_MF7,
        Garmin,
        TcpAscii,
        TcpBinary
    }

    public enum RS485Mode : byte
    {
        Silent,
        Log,
        Nmea,
        LLS,
        TcpAscii,
        TcpBinary
    }

    /// <summary>
    /// PowerVoltage is 0, Din1 is 1 and Movement is 2, while IgnitionSource above gives DIN1 the
    /// value 0, so casting one enum to the other does not keep the meaning.
    /// </summary>
    public enum IgnitionSourceSettings : byte
    {
        PowerVoltage,
        Din1,
        Movement
    }

    public enum RecordsSortingMode : byte
    {
        FromNewest = 0x00,
        FromOldest = 0x01
    }

    public enum RsBaudrate : byte
    {
        Baud_9600   = 0x00,
        Baud_14400  = 0x01,
        Baud_19200  = 0x02,
        Baud_56000  = 0x03,
        Baud_57600  = 0x04,
        Baud_115200 = 0x05,
    }

    public enum RsParity : byte
    {
        None = 0x00,
        Even = 0x01,
        Odd  = 0x02,
    }

    public enum GprsProtocol : byte
    {
        TCP = 0x00,
        UDP = 0x01
    }

    public enum SecurityState
    {
        Unsecured,
        Secured,
        Locked,
        Unknow,
        UnknowImei,
    }

    public enum TimeoutReason
    {
        Unknow = 0,
        LoginFailed,
    }

    public enum Scenario : byte
    {
        Disabled = 0x00,

        NoDout = 0x01,

        Dout1 = 0x02,

        Dout2 = 0x03
    }

    public enum minSpeedSourceMode : byte
    {
        GPS = 0x00,

        LVCAN = 0x01
    }

    public enum PinState
    {
        Required,
        Warning,
        Accepted,
        Init,
        Unknown
    }

    /// <summary>
    /// Log message status
    /// </summary>
    public enum MessageStatus
    {
        Success,
        Fail,
        Warning,
        Regular
    }

}
