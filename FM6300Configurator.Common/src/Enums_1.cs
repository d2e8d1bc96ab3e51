/// <summary>
/// Describes message status
/// </summary>
public enum MessageStatus
{
    /// <summary>
    /// Success message
    /// </summary>
    Success,

    /// <summary>
    /// Fail message
    /// </summary>
    Fail,

    /// <summary>
    /// Warning message
    /// </summary>
    Warning,

    /// <summary>
    /// Just simple regular message
    /// </summary>
    Regular,

    /// <summary>
    /// Message without a status
    /// </summary>
    Unknown,

    /// <summary>
    /// The names the main window uses for Success, Fail and Regular
    /// </summary>
    Ok = Success,
    Error = Fail,
    Info = Regular
}

/// <summary>
/// Describes pin state
/// </summary>
public enum PinState
{

    /// <summary>
    /// Pin is required
    /// </summary>
    Required,

    /// <summary>
    /// Pin is note accepted
    /// </summary>
    Warning,

    /// <summary>
    /// Pin is accepted
    /// </summary>
    Accepted,

    /// <summary>
    /// Pin state is initialization. All buttons should be disabled
    /// </summary>
    Init,

    /// <summary>
    /// Starts with this state
    /// </summary>
    Unknow,

    /// <summary>
    /// The names the main window uses for Required, Accepted, Warning, Init and Unknow
    /// </summary>
    Locked = Required,
    Off = Accepted,
    On = Warning,
    Wait = Init,
    Unknown = Unknow,
}

/// <summary>
/// Describes security state
/// </summary>
public enum SecurityState
{

    /// <summary>
    /// Device is unsecured
    /// </summary>
    Unsecured,

    /// <summary>
    /// Device is secured
    /// </summary>
    Secured,

    /// <summary>
    /// Device is locked
    /// </summary>
    Locked,

    /// <summary>
    /// Security state is unknow
    /// </summary>
    Unknow,

    /// <summary>
    /// Unknow imei is found at least one
    /// </summary>
    UnknowIMEI,

    /// <summary>
    /// No device is connected
    /// </summary>
    NotAvailable,

    /// <summary>
    /// The names the main window uses for Secured, Unsecured and UnknowIMEI
    /// </summary>
    On = Secured,
    Off = Unsecured,
    Unknown = UnknowIMEI
}

namespace FM6300Configurator.Common
{
    /// <summary>
    /// The numeric values are kept as the protocol codes, TCP 0 and UDP 1.
    /// </summary>
    public enum GPRSProtocol
    {
        TCP = 0,
        UDP = 1
    }

    /// <summary>
    /// Values are byte codes; reordering or renumbering changes what is stored for a COM mode.
    /// </summary>
    public enum ComMode
    {
        Silent = 0x05,
        FmLog = 0x0D,
        NmeaLog = 0x0F,
        LLS = 0x61,
        Lcd = 0x62,
        Rfid = 0x63,
        RfidM7 = 0x64,
        Garmin = 0x65,
        Carrier = 0x6A,
        TcpLink = 0xA1,
        TcpLinkBinary = 0xB1,
        TACO_DTO_1371 = 0xCB,
        TACO_SE5000 = 0xCC,
        LCD_REC_DUBLICATE = 0xC9,
        AtolTacho = 0xCD,
    }

    /// <summary>
    /// Values 0 and 1 select the source that deactivates auto-geofencing.
    /// </summary>
    public enum AutoGeofencingDeactivateBy
    {
        Ignition = 0,
        IButton = 1,
    }

    /// <summary>
    /// Describes can id type
    /// </summary>
    public enum CANIdType : byte
    {
        /// <summary>
        /// 11 bit ID
        /// </summary>
        Type_11BitID = 0,

        /// <summary>
        /// 29 bit ID
        /// </summary>
        Type_29BitID = 1
    }

    /// <summary>
    /// Describes ignition source type. Only one ignition source may be used at a time.
    /// </summary>
    public enum IgnitionSource : byte
    {
        /// <summary>
        /// Vehicle battery voltage (AVL ID: 239)
        /// </summary>
        ExternalVoltage = 0,

        /// <summary>
        /// DIN1 (AVL ID: 1)
        /// </summary>
        DIN1 = 1,

        /// <summary>
        /// DIN2 (AVL ID: 2)
        /// </summary>
        DIN2 = 2,

        /// <summary>
        /// DIN3 (AVL ID: 3)
        /// </summary>
        DIN3 = 3,

        /// <summary>
        /// DIN4 (AVL ID: 4)
        /// </summary>
        DIN4 = 4,

        /// <summary>
        /// Motion sensor voltage (AVL ID: 240)
        /// </summary>
        MotionSensor = 5
    }

    /// <summary>
    /// Describes geofencing events
    /// </summary>
    public enum GeofencingEvents
    {
        /// <summary>
        /// OnBoth equals OnEnter | OnExit (1 | 2 = 3), and the numeric values are stored.
        /// </summary>
        NoEvent = 0,
        OnEnter = 1,
        OnExit = 2,
        OnBoth = 3
    }

    /// <summary>
    /// Numeric values are stored, so keep Circle 0 and Rectangle 1.
    /// </summary>
    public enum GeofencingShape
    {

        Circle = 0,

        /// <summary>
        /// Rectangular shape
        /// </summary>
        Rectangle = 1
    }

    /// <summary>
    /// The numbers are fixed codes; SW21 to SW24 run from 4 to 7 in order.
    /// </summary>
    public enum IO
    {

        /// <summary>
        /// IO disabled
        /// </summary>
        Disabled = 0,

        /// <summary>
        /// IN low
        /// </summary>
        Low = 1,

        /// <summary>
        /// IN high
        /// </summary>
        High = 2,

        /// <summary>
        /// IN panic
        /// </summary>
        Panic = 3,

        /// <summary>
        /// IN SW2.1 and OUT1
        /// </summary>
        SW21 = 4,

        /// <summary>
        /// IN SW2.2 and OUT2
        /// </summary>
        SW22 = 5,

        /// <summary>
        /// IN SW2.3 and OUT3
        /// </summary>
        SW23 = 6,

        /// <summary>
        /// IN SW2.4 and OUT4
        /// </summary>
        SW24 = 7
    }

    /// <summary>
    /// No explicit values, so the codes run from 0 to 6 in declaration order; inserting a member
    /// shifts every later code.
    /// </summary>
    public enum IOEventGenerating
    {

        /// <summary>
        /// Event on exit
        /// </summary>
        EventOnExit = 0,

        /// <summary>
        /// Event on enter
        /// </summary>
        EventOnEntrance,

        /// <summary>
        /// Event on both enter & on exit
        /// </summary>
        EventOnBoth,

        /// <summary>
        /// Monitoring is enabled, Event will be generated all of time while input is active
        /// </summary>
        Monitoring,

        /// <summary>
        /// Hysteresis
        /// </summary>
        Hysteresis,

        /// <summary>
        /// On Change
        /// </summary>
        OnChange,

        /// <summary>
        /// On dalta change
        /// </summary>
        OnDeltaChange
    }

    /// <summary>
    /// Byte codes that select the analog input range.
    /// </summary>
    public enum AnalogInputSettings : byte
    {
        Range10V = 0x00,
        Range30V = 0x01
    }

    /// <summary>
    /// Describes select between OR or AND operand for triggers and geofencings
    /// </summary>
    public enum IOOperand
    {
        /// <summary>
        /// (A or B or C or...)
        /// </summary>
        Or = 0,

        /// <summary>
        /// (A and B and C and D)
        /// </summary>
        And = 1
    }

    /// <summary>
    /// Explicit codes; 0 is the adapter's auto detection. Mode2 names code 2.
    /// </summary>
    public enum AllCanMode
    {
        AutoDetection = 0x00,
        LvCan200 = 0x01,
        AllCan300 = 0x02,
        AstraCan125 = 0x03,
        Mode2 = AllCan300
    }
}
