/*
 * Defines profile, record and port options. Some enums give two names one value, and some names
 * repeat enums in the Enums namespace with different values.
 */
using System.ComponentModel.DataAnnotations;

namespace FM6300Configurator.Common
{
    /// <summary>
    /// Undefined equals NotLoaded (0) and Flash equals Device (1), so comparisons cannot tell
    /// either pair apart.
    /// </summary>
    public enum ProfileSourceType
    {
        NotLoaded,
        Device,
        File,
        Undefined = NotLoaded,
        Flash = Device
    }

    public enum ProfileType
    {
        Profile1 = 1,
        Profile2,
        Profile3,
        Profile4,
        GlobalParameters,
    }

    public enum TripCounting : byte
    {
        Not = 0x00,
        Continuous = 0x01
    }

    /// <summary>
    /// Backed by int, with explicit, non-contiguous codes such as LLS = 0x61.
    /// Common.Enums.RS485Mode gives Silent the value 0, not 0x05, so convert between the two by
    /// name.
    /// </summary>
    public enum RS485Mode
    {
        Silent = 0x05,
        FmLog = 0x0D,
        NmeaLog = 0x0F,
        LLS = 0x61,
        TcpLink = 0xA1,
        TcpLinkBinaryRS485 = 0xAB,
        RS485Reserved1 = 0x64,
        RS485Reserved2 = 0x65,
        RS485Reserved3 = 0x66,
        RS485Reserved4 = 0x67
    }

    public enum RecordsSortingMode : byte
    {
        FromNewest = 0x00,
        FromOldest = 0x01
    }

    public enum TimeoutReason
    {
        Unknow = 0,
        LoginFailed,
        CommandTimeout,
        LoginTimeout = LoginFailed,
    }

    public enum RecordMemmoryEnum
    {
        Internal = 0x00,
        SD_Card = 0x01
    }

    internal enum LvCanConfig
    {
        Speed,
        PedalPosition,
        TotalFuel,
        FuelLiters,
        EngineRpm,
        Distance,
        FuelPercent
    }

    /// <summary>
    /// Same names as LvCanConfig in a different order: Speed is 0 there and 5 here, so convert by
    /// name rather than by cast.
    /// </summary>
    internal enum LvCanDat
    {
        Distance,
        TotalFuel,
        FuelPercent,
        FuelLiters,
        EngineRpm,
        Speed,
        PedalPosition
    }
}
