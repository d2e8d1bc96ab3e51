/*
 * Catalogues the device's global configuration parameters as an enum whose members each carry
 * three attributes. The first is a GlobalParameter pairing a Command, which several members share
 * as a group such as Call, COM2 or BT, with a per-member Name. The second is a DefaultValue giving
 * the value's type and its starting text, and the third is a RegularExpression the entered text is
 * checked against. Member values run from 1 to 90 without gaps, so no member equals 0 and
 * default(GlobalType) names none of them. When checked through RegularExpressionAttribute a
 * pattern must match the entire text, so "0|1" rejects "10" and "\d" admits exactly one digit.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace FM6300Configurator.Common
{
    /// <summary>
    /// Describes global element types
    /// </summary>
    public enum GlobalType
    {
        /// <summary>
        /// PrChOnEvent
        /// </summary>
        [GlobalParameter(Command = "PrChOnEvent", Name = "PrChOnEvent")]
        [DefaultValue(typeof(int), "0")]
        [RegularExpression("0|1|2")]
        PrChOnEvent = 1,

        /// <summary>
        /// Call Number
        /// </summary>
        [GlobalParameter(Command = "Call", Name = "callNumber")]
        [DefaultValue(typeof(string), "")]
        [RegularExpression("[+]?\\d{0,17}")]
        CallNumber = 2,

        /// <summary>
        /// Call Trigger
        /// </summary>
        [GlobalParameter(Command = "Call", Name = "callTrigger")]
        [DefaultValue(typeof(int), "0")]
        [RegularExpression("\\d")]
        CallTrigger = 3,

        /// <summary>
        /// Ringtone
        /// </summary>
        [GlobalParameter(Command = "Call", Name = "ringtone")]
        [DefaultValue(typeof(int), "1")]
        [RegularExpression("\\d+")]
        Ringtone = 4,

        /// <summary>
        /// Auto-answer timeout
        /// </summary>
        [GlobalParameter(Command = "Call", Name = "autoAnswer")]
        [DefaultValue(typeof(int), "0")]
        [RegularExpression("\\d{1,10}")]
        AutoAnswer = 5,

        /// <summary>
        /// Ain 1,2
        /// </summary>
        [GlobalParameter(Command = "Ain", Name = "ain_1")]
        [DefaultValue(typeof(int), "0")]
        [RegularExpression("0|1")]
        Ain_12 = 6,

        /// <summary>
        /// Ain 3,4
        /// </summary>
        [GlobalParameter(Command = "Ain", Name = "ain_2")]
        [DefaultValue(typeof(int), "0")]
        [RegularExpression("0|1")]
        Ain_34 = 7,

        /// <summary>
        /// StatNav
        /// </summary>
        [GlobalParameter(Command = "StatNav", Name = "statNav")]
        [DefaultValue(typeof(int), "0")]
        [RegularExpression("\\d")]
        StatNav = 8,

        /// <summary>
        /// Records sort
        /// </summary>
        [GlobalParameter(Command = "Records", Name = "recordSort")]
        [DefaultValue(typeof(int), "1")]
        [RegularExpression("0|1")]
        RecordSort = 9,

        /// <summary>
        /// Records Timeout
        /// </summary>
        [GlobalParameter(Command = "Records", Name = "recordTimeout")]
        [DefaultValue(typeof(int), "60")]
        [RegularExpression("\\d+")]
        RecordTimeout = 10,

        /// <summary>
        /// Memory
        /// </summary>
        [GlobalParameter(Command = "Records", Name = "recordMemory")]
        [DefaultValue(typeof(int), "0")]
        [RegularExpression("0|1")]
        RecordMemory = 11,
        
        /// <summary>
        /// Miss TS
        /// </summary>
        [GlobalParameter(Command = "Records", Name = "DismissTS")]
        [DefaultValue(typeof(int), "0")]
        [RegularExpression("\\d")]
        DismissTs = 12,

        /// <summary>
        /// Records Size
        /// </summary>
        [GlobalParameter(Command = "Records", Name = "recSize")]
        [DefaultValue(typeof(int), "255")]
        [RegularExpression("1|255")]
        RecordSize = 13,

        /// <summary>
        /// GNSS Satellite system
        /// </summary>
        [GlobalParameter(Command = "GNSS", Name = "gnss_1")]
        [DefaultValue(typeof(int), "0")]
        [RegularExpression("\\d+")]
        GNSS_SatelliteSystem = 14,

        /// <summary>
        /// Vehicle Movement Distance
        /// </summary>
        [GlobalParameter(Command = "Axl", Name = "axl_x1")]
        [DefaultValue(typeof(int), "1")]
        [RegularExpression("\\d{1,10}")]
        Axl_X1 = 15,

        /// <summary>
        /// Distance
        /// </summary>
        [GlobalParameter(Command = "Axl", Name = "axl_x2")]
        [DefaultValue(typeof(int), "200")]
        [RegularExpression("\\d{1,9999}")]
        Axl_X2 = 16,

        /// <summary>
        /// Com1 Speed
        /// </summary>
        [GlobalParameter(Command = "COM1", Name = "com1_x1")]
        [DefaultValue(typeof(int), "115200")]
        [RegularExpression("\\d+")]
        Com1x1 = 17,

        /// <summary>
        /// Com1 Timeout
        /// </summary>
        [GlobalParameter(Command = "COM1", Name = "com1_x2")]
        [DefaultValue(typeof(int), "5")]
        [RegularExpression("\\d+")]
        Com1x2 = 18,

        /// <summary>
        /// Com2 Speed.
        /// </summary>
        [GlobalParameter(Command = "COM2", Name = "x1")]
        [DefaultValue(typeof(int), "115200")]
        [RegularExpression("-?\\d+")]
        Com2x1 = 19,

        /// <summary>
        /// Com2 Protocol
        /// </summary>
        [GlobalParameter(Command = "COM2", Name = "x2")]
        [DefaultValue(typeof(int), "0")]
        [RegularExpression("\\d+")]
        Com2x2 = 20,

        /// <summary>
        /// Com2 Timeout
        /// </summary>
        [GlobalParameter(Command = "COM2", Name = "x3")]
        [DefaultValue(typeof(int), "5")]
        [RegularExpression("\\d+")]
        Com2x3 = 21,

        /// <summary>
        /// Max Packet Repetition
        /// </summary>
        [GlobalParameter(Command = "COM2", Name = "x4")]
        [DefaultValue(typeof(int), "10")]
        [RegularExpression("\\d{1,255}")]
        Com2x4 = 22,

        /// <summary>
        /// CAN Mode
        /// </summary>
        [GlobalParameter(Command = "CANHW", Name = "can1Enable")]
        [DefaultValue(typeof(int), "0")]
        [RegularExpression("\\d")]
        Can1Enable = 23,

        /// <summary>
        /// Belongs to the CANHW command together with the enable and operating-mode entries of both
        /// CAN channels; the rule takes any run of digits and the starting value is 0.
        /// </summary>
        [GlobalParameter(Command = "CANHW", Name = "can1Baudrate")]
        [DefaultValue(typeof(int), "0")]
        [RegularExpression("\\d+")]
        Can1Baudrate = 24,

        /// <summary>
        /// The Name keeps the mixed casing can1OpMOde exactly as written, since string keys compare
        /// case by case.
        /// </summary>
        [GlobalParameter(Command = "CANHW", Name = "can1OpMOde")]
        [DefaultValue(typeof(int), "0")]
        [RegularExpression("\\d+")]
        Can1OpMode = 25,

        /// <summary>
        /// CAN Mode
        /// </summary>
        [GlobalParameter(Command = "CANHW", Name = "can2Enable")]
        [DefaultValue(typeof(int), "0")]
        [RegularExpression("\\d")]
        Can2Enable = 26,

        /// <summary>
        /// CAN 2 baudrate
        /// </summary>
        [GlobalParameter(Command = "CANHW", Name = "can2Baudrate")]
        [DefaultValue(typeof(int), "0")]
        [RegularExpression("\\d+")]
        Can2Baudrate = 27,

        /// <summary>
        /// Total distance
        /// </summary>
        [GlobalParameter(Command = "Odometer", Name = "gOdoSource")]
        [DefaultValue(typeof(int), "0")]
        [RegularExpression("\\d")]
        TotalOdometerSource = 28,

        /// <summary>
        /// Only the single character 0 or 1 is accepted because the whole text must equal one of
        /// the two alternatives; it starts at 0.
        /// </summary>
        [GlobalParameter(Command = "Garmin", Name = "garminPing")]
        [DefaultValue(typeof(int), "0")]
        [RegularExpression("0|1")]
        GarminPing = 29,

        /// <summary>
        /// Same two-value rule as GarminPing, but the starting value is 1 instead of 0.
        /// </summary>
        [GlobalParameter(Command = "Garmin", Name = "garminUnicode")]
        [DefaultValue(typeof(int), "1")]
        [RegularExpression("0|1")]
        GarminUnicode = 30,

        /// <summary>
        /// The default is 1, with the digits 0 or 1 accepted as input.
        /// </summary>
        [GlobalParameter(Command = "J1708", Name = "j1708enable")]
        [DefaultValue(typeof(int), "1")]
        [RegularExpression("0|1")]
        J1708Enable = 31,
        
        /// <summary>
        /// Joins the Records group with the sort, timeout, memory, DismissTS and size entries; the
        /// three values 0, 1 or 2 are accepted, and it starts at 0.
        /// </summary>
        [GlobalParameter(Command = "Records", Name = "recPing")]
        [DefaultValue(typeof(int), "0")]
        [RegularExpression("0|1|2")]
        RecordPing = 32,

        /// <summary>
        /// Second ping entry of the Records group, following RecordPing; its starting value is 5.
        /// </summary>
        [GlobalParameter(Command = "Records", Name = "recPingTmo")]
        [DefaultValue(typeof(int), "5")]
        [RegularExpression("\\d{1,30}")]
        RecordPingTmo = 33,

        /// <summary>
        /// Has its own Command, separate from the StatNav entry at value 8, and accepts exactly one
        /// digit with 0 as the default.
        /// </summary>
        [GlobalParameter(Command = "StatNavDeactSrc", Name = "statNavdeactSrc")]
        [DefaultValue(typeof(int), "0")]
        [RegularExpression("\\d")]
        StatNavDeactSrc = 34,

        /// <summary>
        /// One digit, 0 by default; the COM1 group also holds the speed, timeout, timestamp, id and
        /// start and end byte entries.
        /// </summary>
        [GlobalParameter(Command = "COM1", Name = "com1_parity")]
        [DefaultValue(typeof(int), "0")]
        [RegularExpression("\\d")]
        Com1Parity = 35,

        /// <summary>
        /// Mirrors Com1Parity for the COM2 group, whose Names range from the short x1 to x4 keys to
        /// com2-prefixed ones.
        /// </summary>
        [GlobalParameter(Command = "COM2", Name = "com2_parity")]
        [DefaultValue(typeof(int), "0")]
        [RegularExpression("\\d")]
        Com2Parity = 36,

        /// <summary>
        /// First of the three rs485 entries; 0 or 1, starting at 0.
        /// </summary>
        [GlobalParameter(Command = "rs485", Name = "rs485Active")]
        [DefaultValue(typeof(int), "0")]
        [RegularExpression("0|1")]
        Rs485Active = 37,


        /// <summary>
        /// Any digit string; DefaultValueAttribute converts the text 19200 to an int value because
        /// the type given is int.
        /// </summary>
        [GlobalParameter(Command = "rs485", Name = "rs485Baud")]
        [DefaultValue(typeof(int), "19200")]
        [RegularExpression("\\d+")]
        Rs485Baud = 38,


        /// <summary>
        /// Single digit, starting at 5.
        /// </summary>
        [GlobalParameter(Command = "rs485", Name = "rs485Mode")]
        [DefaultValue(typeof(int), "5")]
        [RegularExpression("\\d")]
        Rs485Mode = 39,


        /// <summary>
        /// The input rule admits up to 32 characters, and the same
        /// applies to every sim1_gprs and sim2_gprs entry.
        /// </summary>
        [GlobalParameter(Command = "sim1_gprs", Name = "apn1")]
        [DefaultValue(typeof(string), "")]
        [RegularExpression(".{0,32}")]
        Apn1 = 40,


        /// <summary>
        /// Any characters up to 32 are allowed, as "." matches everything except a newline; the
        /// empty default also passes, since RegularExpressionAttribute treats empty text as valid.
        /// </summary>
        [GlobalParameter(Command = "sim1_gprs", Name = "apn_user1")]
        [DefaultValue(typeof(string), "")]
        [RegularExpression(".{0,32}")]
        ApnUser1 = 41,


        /// <summary>
        /// Third entry under the sim1_gprs command, directly after ApnUser1 in numeric order.
        /// </summary>
        [GlobalParameter(Command = "sim1_gprs", Name = "apn_password1")]
        [DefaultValue(typeof(string), "")]
        [RegularExpression(".{0,32}")]
        ApnPassword1 = 42,

        /// <summary>
        /// Opens the sim2_gprs group, which repeats the three sim1_gprs entries with 2-suffixed
        /// Names at values 43 to 45.
        /// </summary>
        [GlobalParameter(Command = "sim2_gprs", Name = "apn2")]
        [DefaultValue(typeof(string), "")]
        [RegularExpression(".{0,32}")]
        Apn2 = 43,


        [GlobalParameter(Command = "sim2_gprs", Name = "apn_user2")]
        [DefaultValue(typeof(string), "")]
        [RegularExpression(".{0,32}")]
        ApnUser2 = 44,


        [GlobalParameter(Command = "sim2_gprs", Name = "apn_password2")]
        [DefaultValue(typeof(string), "")]
        [RegularExpression(".{0,32}")]
        ApnPassword2 = 45,

        /// <summary>
        /// Switch for the LLS.485.order group; 0 or 1, default 0, and the ten sensor entries that
        /// follow share this command.
        /// </summary>
        [GlobalParameter(Command = "LLS.485.order", Name = "rsSensorsEnable")]
        [DefaultValue(typeof(int), "0")]
        [RegularExpression("0|1")]
        RsSensorEnabled = 46,

        /// <summary>
        /// Sensors 1 to 10 take values 47 to 56, so sensor n is member 46 + n, for example
        /// RsSensor4 is 50; each accepts any digits and starts at 0.
        /// </summary>
        [GlobalParameter(Command = "LLS.485.order", Name = "rsSensor1")]
        [DefaultValue(typeof(int), "0")]
        [RegularExpression("\\d+")]
        RsSensor1 = 47,

        [GlobalParameter(Command = "LLS.485.order", Name = "rsSensor2")]
        [DefaultValue(typeof(int), "0")]
        [RegularExpression("\\d+")]
        RsSensor2 = 48,

        [GlobalParameter(Command = "LLS.485.order", Name = "rsSensor3")]
        [DefaultValue(typeof(int), "0")]
        [RegularExpression("\\d+")]
        RsSensor3 = 49,

        [GlobalParameter(Command = "LLS.485.order", Name = "rsSensor4")]
        [DefaultValue(typeof(int), "0")]
        [RegularExpression("\\d+")]
        RsSensor4 = 50,

        [GlobalParameter(Command = "LLS.485.order", Name = "rsSensor5")]
        [DefaultValue(typeof(int), "0")]
        [RegularExpression("\\d+")]
        RsSensor5 = 51,

        [GlobalParameter(Command = "LLS.485.order", Name = "rsSensor6")]
        [DefaultValue(typeof(int), "0")]
        [RegularExpression("\\d+")]
        RsSensor6 = 52,

        [GlobalParameter(Command = "LLS.485.order", Name = "rsSensor7")]
        [DefaultValue(typeof(int), "0")]
        [RegularExpression("\\d+")]
        RsSensor7 = 53,

        [GlobalParameter(Command = "LLS.485.order", Name = "rsSensor8")]
        [DefaultValue(typeof(int), "0")]
        [RegularExpression("\\d+")]
        RsSensor8 = 54,

        [GlobalParameter(Command = "LLS.485.order", Name = "rsSensor9")]
        [DefaultValue(typeof(int), "0")]
        [RegularExpression("\\d+")]
        RsSensor9 = 55,

        [GlobalParameter(Command = "LLS.485.order", Name = "rsSensor10")]
        [DefaultValue(typeof(int), "0")]
        [RegularExpression("\\d+")]
        RsSensor10 = 56,
        
        /// <summary>
        /// Second GNSS entry after GNSS_SatelliteSystem at value 14; any digits, default 0.
        /// </summary>
        [GlobalParameter(Command = "GNSS", Name = "gnssFixTmoNtp")]
        [DefaultValue(typeof(int), "0")]
        [RegularExpression("\\d+")]
        GNSS_FixTmoForNTP = 57,
        
        /// <summary>
        /// Member name stays lower-case as written; one digit, starting at 1, and it shares the
        /// TachoGraph command with tachoDevice.
        /// </summary>
        [GlobalParameter(Command = "TachoGraph", Name = "tachographIgnition")]
        [DefaultValue(typeof(int), "1")]
        [RegularExpression("\\d")]
        tachographIgnition = 58,
        
        /// <summary>
        /// Accepts only 0 or 1, default 0; the COM2 timestamp entry takes any single digit instead.
        /// </summary>
        [GlobalParameter(Command = "COM1", Name = "TimestampEnable1")]
        [DefaultValue(typeof(int), "0")]
        [RegularExpression("0|1")]
        Com1xTsampEnable = 59,

        /// <summary>
        /// Starts at 6, the same default as Com2_id.
        /// </summary>
        [GlobalParameter(Command = "COM1", Name = "com1_id")]
        [DefaultValue(typeof(int), "6")]
        [RegularExpression("\\d+")]
        Com1_id = 60,


        /// <summary>
        /// Accepts one digit from 0 through 9; default 0.
        /// </summary>
        [GlobalParameter(Command = "COM2", Name = "TimestampEnable2")]
        [DefaultValue(typeof(int), "0")]
        [RegularExpression("\\d")]
        Com2xTsampEnable = 61,

        [GlobalParameter(Command = "COM2", Name = "com2_id")]
        [DefaultValue(typeof(int), "6")]
        [RegularExpression("\\d+")]
        Com2_id = 62,
        
        /// <summary>
        /// One digit, 0 by default, under the TachoGraph command.
        /// </summary>
        [GlobalParameter(Command = "TachoGraph", Name = "tachoDevice")]
        [DefaultValue(typeof(int), "0")]
        [RegularExpression("\\d")]
        tachoDevice = 63,
        
        /// <summary>
        /// web_ddd domain, under a digits-only rule.
        /// </summary>
        [GlobalParameter(Command = "web_ddd", Name = "web_ddd_domain")]
        [DefaultValue(typeof(string), "")]
        [RegularExpression("[+]?\\d{0,32}")]
        webDDDDomain = 64,

        /// <summary>
        /// String default left empty; the rule allows an optional leading plus followed by up to 32
        /// digits.
        /// </summary>
        [GlobalParameter(Command = "web_ddd", Name = "web_ddd_port")]
        [DefaultValue(typeof(string), "")]
        [RegularExpression("[+]?\\d{0,32}")]
        webDDDPort = 65,

        [GlobalParameter(Command = "web_ddd", Name = "web_ddd_checkbox")]
        [DefaultValue(typeof(bool), "")]
        [RegularExpression("[+]?\\d{0,32}")]
        webDDDCB = 66,

        /// <summary>
        /// Value 67 sits apart from the other CANHW entries at 23 to 27, so one Command group need
        /// not form a contiguous numeric range.
        /// </summary>
        [GlobalParameter(Command = "CANHW", Name = "can2OpMOde")]
        [DefaultValue(typeof(int), "0")]
        [RegularExpression("\\d+")]
        Can2OpMode = 67,

        /// <summary>
        /// First of the BT group, whose entries are spread over values 68, 70 to 78, 86 and 90.
        /// </summary>
        [GlobalParameter(Command = "BT", Name = "BT_POWER")]
        [DefaultValue(typeof(int), "0")]
        [RegularExpression("\\d+")]
        BTPower = 68,

        /// <summary>
        /// Command and Name are the same text; 0, 1 or 2 is accepted, with 0 as the default.
        /// </summary>
        [GlobalParameter(Command = "ConfigurationEndDelimiter", Name = "ConfigurationEndDelimiter")]
        [DefaultValue(typeof(int), "0")]
        [RegularExpression("0|1|2")]
        ConfigurationEndDelimiter = 69,

        /// <summary>
        /// Bluetooth name, under a digits-only rule.
        /// </summary>
        [GlobalParameter(Command = "BT", Name = "BT_NAME")]
        [DefaultValue(typeof(string), "")]
        [RegularExpression("[+]?\\d{0,32}")]
        BTName = 70,

        /// <summary>
        /// The DIN numbers 71 to 74 and their enable entries 75 to 78 pair up with an offset of 4,
        /// for example BTDin3Number at 73 and BTDin3Enable at 77.
        /// </summary>
        [GlobalParameter(Command = "BT", Name = "BT_DIN1_Number")]
        [DefaultValue(typeof(int), "0")]
        [RegularExpression("\\d+")]
        BTDin1Number = 71,

        [GlobalParameter(Command = "BT", Name = "BT_DIN2_Number")]
        [DefaultValue(typeof(int), "0")]
        [RegularExpression("\\d+")]
        BTDin2Number = 72,

        [GlobalParameter(Command = "BT", Name = "BT_DIN3_Number")]
        [DefaultValue(typeof(int), "0")]
        [RegularExpression("\\d+")]
        BTDin3Number = 73,

        [GlobalParameter(Command = "BT", Name = "BT_DIN4_Number")]
        [DefaultValue(typeof(int), "0")]
        [RegularExpression("\\d+")]
        BTDin4Number = 74,

        [GlobalParameter(Command = "BT", Name = "BT_DIN1_Enable")]
        [DefaultValue(typeof(int), "0")]
        [RegularExpression("\\d+")]
        BTDin1Enable = 75,

        [GlobalParameter(Command = "BT", Name = "BT_DIN2_Enable")]
        [DefaultValue(typeof(int), "0")]
        [RegularExpression("\\d+")]
        BTDin2Enable = 76,

        [GlobalParameter(Command = "BT", Name = "BT_DIN3_Enable")]
        [DefaultValue(typeof(int), "0")]
        [RegularExpression("\\d+")]
        BTDin3Enable = 77,

        [GlobalParameter(Command = "BT", Name = "BT_DIN4_Enable")]
        [DefaultValue(typeof(int), "0")]
        [RegularExpression("\\d+")]
        BTDin4Enable = 78,

        /// <summary>
        /// Unlike the string-typed web_ddd entries, this one has an int default of 5 and accepts
        /// any digits.
        /// </summary>
        [GlobalParameter(Command = "web_ddd", Name = "web_ddd_delay")]
        [DefaultValue(typeof(int), "5")]
        [RegularExpression("\\d+")]
        webDDDDelay = 79,

        /// <summary>
        /// Has its own command, with any digits accepted and 0 as the default.
        /// </summary>
        [GlobalParameter(Command = "ntp_mode", Name = "ntp_mode")]
        [DefaultValue(typeof(int), "0")]
        [RegularExpression("\\d+")]
        NtpMode = 80,

        /// <summary>
        /// The default is 1, with 0 or 1 accepted as input.
        /// </summary>
        [GlobalParameter(Command = "tcp_link_mode_buffering", Name = "tcp_link_mode_buffering")]
        [DefaultValue(typeof(int), "1")]
        [RegularExpression("0|1")]
        TcpLinkModeBuffering = 81,

        /// <summary>
        /// Single digit only, default 0; the start and end byte entries of both ports share this
        /// rule.
        /// </summary>
        [GlobalParameter(Command = "COM1", Name = "com1startbyte")]
        [DefaultValue(typeof(int), "0")]
        [RegularExpression("\\d")]
        Com1startbyte = 82,

        [GlobalParameter(Command = "COM1", Name = "com1endbyte")]
        [DefaultValue(typeof(int), "0")]
        [RegularExpression("\\d")]
        Com1endbyte = 83,

        [GlobalParameter(Command = "COM2", Name = "com2startbyte")]
        [DefaultValue(typeof(int), "0")]
        [RegularExpression("\\d")]
        Com2startbyte = 84,

        [GlobalParameter(Command = "COM2", Name = "com2endbyte")]
        [DefaultValue(typeof(int), "0")]
        [RegularExpression("\\d")]
        Com2endbyte = 85,

        /// <summary>
        /// The pattern asks for one or more digits, and RegularExpressionAttribute treats empty
        /// text as valid, so the empty default passes.
        /// </summary>
        [GlobalParameter(Command = "BT", Name = "BT_PSW")]
        [DefaultValue(typeof(string), "")]
        [RegularExpression("\\d+")]
        BTPsw = 86,
        
        /// <summary>
        /// Separate command from the Axl entries at values 15 and 16; one digit, default 1.
        /// </summary>
        [GlobalParameter(Command = "AxlAutocalibration", Name = "axlAutocalibration")]
        [DefaultValue(typeof(int), "1")]
        [RegularExpression("\\d")]
        AxlAutocalibration = 87,

        /// <summary>
        /// One digit, starting at 1.
        /// </summary>
        [GlobalParameter(Command = "alt_download", Name = "alt_download")]
        [DefaultValue(typeof(int), "1")]
        [RegularExpression("\\d")]
        altDownload = 88,

        [GlobalParameter(Command = "codec_type", Name = "codec_type_cb")]
        [DefaultValue(typeof(bool), "")]
        [RegularExpression("[+]?\\d{0,32}")]
        CodecTypes = 89,

        /// <summary>
        /// Answer to an incoming call (Bluetooth headset): 0 nothing, 1 hang up, 2 hang up and
        /// position, 3 spy call, 4 auto answer.
        /// </summary>
        [GlobalParameter(Command = "BT", Name = "BT_OnCallAction")]
        [DefaultValue(typeof(int), "0")]
        [RegularExpression("[0-4]")]
        OnCallAction = 90,

    }
}
