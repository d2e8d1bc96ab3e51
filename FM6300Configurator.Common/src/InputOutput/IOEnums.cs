/*
 * Defines the groups, priorities and event kinds for input/output elements. All five priority
 * enums share Disabled = 0 through Panic = 3. Only IoPriority, GeoPriority and AutoGeoPriority add
 * SW21 to SW24 as 4 to 7, so a stored 5 has a name only in those three.
 */
namespace FM6300Configurator.Common.InputOutput
{
    /// <summary>
    /// Numbering starts at 1, so LvCanIo is 2 and Other is 9; default(IoGroup) is 0, which names no
    /// member.
    /// </summary>
    public enum IoGroup
    {
        BaseIo = 1,
        LvCanIo,
        FmsCan,
        ManualCan,
        KlineInfo,
        Mobileye,
        Ibox,
        GeoFenceFrame,
        Other
    }

    public enum IoPriority : byte
    {
        Disabled = 0x00,

        Low = 0x01,

        High = 0x02,

        Panic = 0x03,

        SW21 = 0x04,

        SW22 = 0x05,

        SW23 = 0x06,

        SW24 = 0x07,
    }

    public enum IoLVCANPriority : byte
    {
        Disabled = 0x00,

        Low = 0x01,

        High = 0x02,

        Panic = 0x03,

    }

    public enum GeoPriority : byte
    {
        Disabled = 0x00,

        Low = 0x01,

        High = 0x02,

        Panic = 0x03,

        SW21 = 0x04,

        SW22 = 0x05,

        SW23 = 0x06,

        SW24 = 0x07,
    }

    public enum IboxPriority : byte
    {
        Disabled = 0x00,

        Low = 0x01,

        High = 0x02,

        Panic = 0x03,

    }

    public enum AutoGeoPriority : byte
    {
        Disabled = 0x00,

        Low = 0x01,

        High = 0x02,

        Panic = 0x03,

        SW21 = 0x04,

        SW22 = 0x05,

        SW23 = 0x06,

        SW24 = 0x07,
    }

    /// <summary>
    /// The first three values match GeofencingEvents: OnExit is 0, OnEntrance is 1 and OnBoth is 2.
    /// </summary>
    public enum IoEvent : byte
    {
        OnExit = 0x00,

        OnEntrance = 0x01,

        OnBoth = 0x02,

        Monitoring = 0x03,

        Hysteresis = 0x04,

        OnChange = 0x05,

        OnDeltaChange = 0x06,

        DoNotUpload = 0x07,

        UploadHighOrLowToAverage = 0x08
    }
}
