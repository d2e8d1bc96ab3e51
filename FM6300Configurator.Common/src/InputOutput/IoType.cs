/*
 * Enumerates 279 members, grouped block by block, and attaches each member's data through
 * attributes rather than code. Every member carries an IoSettings attribute giving its IoGroup and
 * two numbers. Most members also carry a CfgIdx attribute that ties them to a member of
 * cfg_smsEventIndexes, klineIndexes, mobileyeIndexes or iboxIndexes. Integer values run without
 * gaps from 0 to 278. They are implicit up to ManualCan2_10 and written out from GreenDriving on.
 * The enum itself holds only names and values, and the attribute data is reachable only through
 * reflection on each field.
 */
#region Using
#endregion

namespace FM6300Configurator.Common.InputOutput {
    /// <summary>
    /// The underlying type is the default int. Members before GreenDriving get values counted by
    /// position: Din1 is 0, BrakeSwitch 62, VehicleSpeed 103, ManualCan1 143 and ManualCan2_10 162.
    /// From GreenDriving = 163 to Fridge_Trailer_Serial = 278, each value is written out and is one
    /// above the previous one. Adding, removing or moving a member above GreenDriving shifts every
    /// implicit value after it. With one extra member, ManualCan2_10 would become 163, the same
    /// value as GreenDriving.
    /// </summary>
    public enum IoType {
        /// <summary>
        /// BaseIo members, down to LLSTemp5 at value 61, are the only ones whose CfgIdx sets
        /// Io_Index. The first IoSettings argument is the group. The second is 1, 2, 4 or 8 for
        /// most members, with 13, 17 or 28 on a few. No two members in the file share the third
        /// argument. Here Io_Index and the enum value agree: Din1 has 0 for both.
        /// </summary>
        [IoSettings(IoGroup.BaseIo, 1, 1), CfgIdx(cfg_smsEventIndexes.Din1, Io_Index=0)]
        Din1,

        [IoSettings(IoGroup.BaseIo, 1, 2), CfgIdx(cfg_smsEventIndexes.Din2, Io_Index=1)]
        Din2,

        [IoSettings(IoGroup.BaseIo, 1, 3), CfgIdx(cfg_smsEventIndexes.Din3, Io_Index=2)]
        Din3,

        [IoSettings(IoGroup.BaseIo, 1, 4), CfgIdx(cfg_smsEventIndexes.Din4, Io_Index=3)]
        Din4,

        /// <summary>
        /// The third argument does not follow declaration order. Dout1 and Dout2 take 179 and 180,
        /// while Dout3 and Dout4 take 50 and 51, so it cannot be computed from a member's position
        /// and must be read from the attribute.
        /// </summary>
        [IoSettings(IoGroup.BaseIo, 1, 179), CfgIdx(cfg_smsEventIndexes.Dout1, Io_Index=4)]
        Dout1,

        [IoSettings(IoGroup.BaseIo, 1, 180), CfgIdx(cfg_smsEventIndexes.Dout2, Io_Index=5)]
        Dout2,

        [IoSettings(IoGroup.BaseIo, 1, 50), CfgIdx(cfg_smsEventIndexes.Dout3, Io_Index=6)]
        Dout3,

        [IoSettings(IoGroup.BaseIo, 1, 51), CfgIdx(cfg_smsEventIndexes.Dout4, Io_Index=7)]
        Dout4,

        /// <summary>
        /// Ain1 and Ain2 keep Io_Index equal to their enum values, 8 and 9. They are the last
        /// members for which that holds.
        /// </summary>
        [IoSettings(IoGroup.BaseIo, 2, 9), CfgIdx(cfg_smsEventIndexes.Ain1, Io_Index=8)]
        Ain1,

        [IoSettings(IoGroup.BaseIo, 2, 10), CfgIdx(cfg_smsEventIndexes.Ain2, Io_Index=9)]
        Ain2,

        /// <summary>
        /// Ain3 breaks the Io_Index run: its enum value is 10 but its Io_Index is 46. From Profile
        /// (value 11, Io_Index 10) through GsmSignalLevel (value 23, Io_Index 22), Io_Index runs
        /// one below the enum value. Converting between the two therefore has to go through the
        /// attribute, not arithmetic.
        /// </summary>
        [IoSettings(IoGroup.BaseIo, 2, 11), CfgIdx(cfg_smsEventIndexes.Ain3, Io_Index=46)]
        Ain3,

        [IoSettings(IoGroup.BaseIo, 1, 22), CfgIdx(cfg_smsEventIndexes.Profile, Io_Index=10)]
        Profile,

        [IoSettings(IoGroup.BaseIo, 2, 67), CfgIdx(cfg_smsEventIndexes.Battery_V, Io_Index=11)]
        Battery_V,

        [IoSettings(IoGroup.BaseIo, 2, 68), CfgIdx(cfg_smsEventIndexes.Battery_C, Io_Index=12)]
        Battery_C,

        [IoSettings(IoGroup.BaseIo, 2, 181), CfgIdx(cfg_smsEventIndexes.GnssPdop, Io_Index=13)]
        GnssPdop,

        [IoSettings(IoGroup.BaseIo, 2, 182), CfgIdx(cfg_smsEventIndexes.GnssHdop, Io_Index=14)]
        GnssHdop,

        [IoSettings(IoGroup.BaseIo, 2, 66), CfgIdx(cfg_smsEventIndexes.ExternalVoltage, Io_Index=15)]
        ExternalVoltage,

        /// <summary>
        /// Averaging is set by a named argument after the three positional ones. Members that leave
        /// it out get whatever IoSettings holds when the property is not assigned. In BaseIo it is
        /// set to false on members such as GnssStatus, OdometerValue, GsmOperator, CellID,
        /// DeepSleep, the Tsens IDs, FuelCounter, ImsiVal, CcidVal and SdStatusVal.
        /// </summary>
        [IoSettings(IoGroup.BaseIo, 1, 71, Averaging=false), CfgIdx(cfg_smsEventIndexes.GnssStatus, Io_Index=16)]
        GnssStatus,

        [IoSettings(IoGroup.BaseIo, 1, 240), CfgIdx(cfg_smsEventIndexes.MovementSensor, Io_Index=17)]
        MovementSensor,

        /// <summary>
        /// OdometerValue and GsmOperator take 4 as the second argument. Within BaseIo that argument
        /// is always one of 1, 2, 4, 8 or 28.
        /// </summary>
        [IoSettings(IoGroup.BaseIo, 4, 199, Averaging=false), CfgIdx(cfg_smsEventIndexes.OdometerValue, Io_Index=18)]
        OdometerValue,

        [IoSettings(IoGroup.BaseIo, 4, 241, Averaging=false), CfgIdx(cfg_smsEventIndexes.GsmOperator, Io_Index=19)]
        GsmOperator,

        [IoSettings(IoGroup.BaseIo, 2, 24), CfgIdx(cfg_smsEventIndexes.Speed, Io_Index=20)]
        Speed,

        /// <summary>
        /// ButtonId takes 8 as its second argument. In this group RfidId, RfidId_2, ImsiVal and
        /// each Tsens ID do the same.
        /// </summary>
        [IoSettings(IoGroup.BaseIo, 8, 78), CfgIdx(cfg_smsEventIndexes.ButtonId, Io_Index=21)]
        ButtonId,

        [IoSettings(IoGroup.BaseIo, 1, 21), CfgIdx(cfg_smsEventIndexes.GsmSignalLevel, Io_Index=22)]
        GsmSignalLevel,


        /// <summary>
        /// NetworkType, CellID and AreaCode take Io_Index 47, 50 and 51 at enum values 24, 25 and
        /// 26. After them DeepSleep drops back to 23, so Io_Index order is unrelated to declaration
        /// order in this block.
        /// </summary>
        [IoSettings(IoGroup.BaseIo, 1, 178, Averaging=false), CfgIdx(cfg_smsEventIndexes.NetworkType, Io_Index=47)]
        NetworkType,


        [IoSettings(IoGroup.BaseIo, 4, 205, Averaging=false), CfgIdx(cfg_smsEventIndexes.CellID, Io_Index=50)]
        CellID,

        [IoSettings(IoGroup.BaseIo, 2, 206, Averaging=false), CfgIdx(cfg_smsEventIndexes.AreaCode, Io_Index=51)]
        AreaCode,

        /// <summary>
        /// DeepSleep (enum value 27) picks up the Io_Index run where GsmSignalLevel left it, taking
        /// 23. The run continues through DallasTemperature_4, which has Io_Index 32 and enum value
        /// 36.
        /// </summary>
        [IoSettings(IoGroup.BaseIo, 1, 200, Averaging=false), CfgIdx(cfg_smsEventIndexes.DeepSleep, Io_Index=23)]
        DeepSleep,

        [IoSettings(IoGroup.BaseIo, 2, 70), CfgIdx(cfg_smsEventIndexes.PcbTemperature, Io_Index=24)]
        PcbTemperature,

        /// <summary>
        /// Sensor entries alternate in pairs. Each TsensNID takes 8 as its second argument with
        /// Averaging false, and the DallasTemperature_N after it takes 2 with Averaging unset. For
        /// sensors 1 to 4, the third arguments are 62 to 65 for the IDs and 72 to 75 for the
        /// temperatures.
        /// </summary>
        [IoSettings(IoGroup.BaseIo, 8, 62, Averaging=false), CfgIdx(cfg_smsEventIndexes.Tsens1ID, Io_Index=25)]
        Tsens1ID,

        [IoSettings(IoGroup.BaseIo, 2, 72), CfgIdx(cfg_smsEventIndexes.DallasTemperature_1, Io_Index=26)]
        DallasTemperature_1,

        [IoSettings(IoGroup.BaseIo, 8, 63, Averaging=false), CfgIdx(cfg_smsEventIndexes.Tsens2ID, Io_Index=27)]
        Tsens2ID,

        [IoSettings(IoGroup.BaseIo, 2, 73), CfgIdx(cfg_smsEventIndexes.DallasTemperature_2, Io_Index=28)]
        DallasTemperature_2,

        [IoSettings(IoGroup.BaseIo, 8, 64, Averaging=false), CfgIdx(cfg_smsEventIndexes.Tsens3ID, Io_Index=29)]
        Tsens3ID,

        [IoSettings(IoGroup.BaseIo, 2, 74), CfgIdx(cfg_smsEventIndexes.DallasTemperature_3, Io_Index=30)]
        DallasTemperature_3,

        [IoSettings(IoGroup.BaseIo, 8, 65, Averaging=false), CfgIdx(cfg_smsEventIndexes.Tsens4ID, Io_Index=31)]
        Tsens4ID,

        [IoSettings(IoGroup.BaseIo, 2, 75), CfgIdx(cfg_smsEventIndexes.DallasTemperature_4, Io_Index=32)]
        DallasTemperature_4,

        /// <summary>
        /// Sensors 5 and 6 break both patterns. Their third arguments run 5 to 8, with ID and
        /// temperature consecutive. Their Io_Index values are 52 to 55, while their enum values are
        /// 37 to 40.
        /// </summary>
        [IoSettings(IoGroup.BaseIo, 8, 5, Averaging=false), CfgIdx(cfg_smsEventIndexes.Tsens5ID, Io_Index=52)]
        Tsens5ID,

        [IoSettings(IoGroup.BaseIo, 2, 6), CfgIdx(cfg_smsEventIndexes.DallasTemperature_5, Io_Index=53)]
        DallasTemperature_5,

        [IoSettings(IoGroup.BaseIo, 8, 7, Averaging=false), CfgIdx(cfg_smsEventIndexes.Tsens6ID, Io_Index=54)]
        Tsens6ID,

        [IoSettings(IoGroup.BaseIo, 2, 8), CfgIdx(cfg_smsEventIndexes.DallasTemperature_6, Io_Index=55)]
        DallasTemperature_6,




        /// <summary>
        /// FuelCounter (enum value 41) resumes Io_Index at 33, right after DallasTemperature_4's
        /// 32. Ignition and RfidId then take 34 and 35.
        /// </summary>
        [IoSettings(IoGroup.BaseIo, 4, 76, Averaging=false), CfgIdx(cfg_smsEventIndexes.FuelCounter, Io_Index=33)]
        FuelCounter,

        [IoSettings(IoGroup.BaseIo, 1, 239), CfgIdx(cfg_smsEventIndexes.Ignition, Io_Index=34)]
        Ignition,

        [IoSettings(IoGroup.BaseIo, 8, 207), CfgIdx(cfg_smsEventIndexes.RfidId, Io_Index=35)]
        RfidId,

        /// <summary>
        /// From here the IoType name and its cfg_smsEventIndexes name differ. TotalOdometerValue
        /// maps to TotalOdometer, RfidId_2 to Rfid_2, the Axis*id members to AxisX/AxisY/AxisZ,
        /// ImsiVal to Imsi, CcidVal to CCID_1 and SdStatusVal to SD_Status. Pairing the two enums
        /// by name alone would miss these entries; only the attribute carries the link.
        /// </summary>
        [IoSettings(IoGroup.BaseIo, 4, 216, Averaging=false), CfgIdx(cfg_smsEventIndexes.TotalOdometer, Io_Index=56)]
        TotalOdometerValue,

        [IoSettings(IoGroup.BaseIo, 8, 217, Averaging=false), CfgIdx(cfg_smsEventIndexes.Rfid_2, Io_Index=57)]
        RfidId_2,

        [IoSettings(IoGroup.BaseIo, 2, 236),CfgIdx(cfg_smsEventIndexes.AxisX,Io_Index=58)]
        AxisXid,

        [IoSettings(IoGroup.BaseIo, 2, 237),  CfgIdx(cfg_smsEventIndexes.AxisY,Io_Index=59)]
        AxisYid,

        [IoSettings(IoGroup.BaseIo, 2, 238),  CfgIdx(cfg_smsEventIndexes.AxisZ,Io_Index=60)]
        AxisZid,

        [IoSettings(IoGroup.BaseIo, 8, 218, Averaging=false), CfgIdx(cfg_smsEventIndexes.Imsi,Io_Index=61)]
        ImsiVal,

        /// <summary>
        /// CcidVal's second argument, 28, is the largest in the file. Io_Index values 56 to 63 run
        /// in declaration order from TotalOdometerValue to SdStatusVal.
        /// </summary>
        [IoSettings(IoGroup.BaseIo, 28, 219, Averaging=false), CfgIdx(cfg_smsEventIndexes.CCID_1,Io_Index=62)]
        CcidVal,

        [IoSettings(IoGroup.BaseIo, 1, 144, Averaging=false), CfgIdx(cfg_smsEventIndexes.SD_Status,Io_Index=63)]
        SdStatusVal,

        /// <summary>
        /// The ten LLS members alternate second arguments: 2 for each fuel entry and 1 for each
        /// temperature entry. They hold Io_Index 36 to 45 in order, continuing from RfidId's 35.
        /// LLSTemp5, at enum value 61, is the last BaseIo member.
        /// </summary>
        [IoSettings(IoGroup.BaseIo, 2, 201), CfgIdx(cfg_smsEventIndexes.LLSFuel1, Io_Index=36)]
        LLSFuel1,

        [IoSettings(IoGroup.BaseIo, 1, 202), CfgIdx(cfg_smsEventIndexes.LLSTemp1, Io_Index=37)]
        LLSTemp1,

        [IoSettings(IoGroup.BaseIo, 2, 203), CfgIdx(cfg_smsEventIndexes.LLSFuel2, Io_Index=38)]
        LLSFuel2,

        [IoSettings(IoGroup.BaseIo, 1, 204), CfgIdx(cfg_smsEventIndexes.LLSTemp2, Io_Index=39)]
        LLSTemp2,

        [IoSettings(IoGroup.BaseIo, 2, 210), CfgIdx(cfg_smsEventIndexes.LLSFuel3, Io_Index=40)]
        LLSFuel3,

        [IoSettings(IoGroup.BaseIo, 1, 211), CfgIdx(cfg_smsEventIndexes.LLSTemp3, Io_Index=41)]
        LLSTemp3,

        [IoSettings(IoGroup.BaseIo, 2, 212), CfgIdx(cfg_smsEventIndexes.LLSFuel4, Io_Index=42)]
        LLSFuel4,

        [IoSettings(IoGroup.BaseIo, 1, 213), CfgIdx(cfg_smsEventIndexes.LLSTemp4, Io_Index=43)]
        LLSTemp4,

        [IoSettings(IoGroup.BaseIo, 2, 214), CfgIdx(cfg_smsEventIndexes.LLSFuel5, Io_Index=44)]
        LLSFuel5,

        [IoSettings(IoGroup.BaseIo, 1, 215), CfgIdx(cfg_smsEventIndexes.LLSTemp5, Io_Index=45)]
        LLSTemp5,

        /// <summary>
        /// FmsCan members start at enum value 62. Their CfgIdx names only the cfg_smsEventIndexes
        /// member, without Io_Index, and none of them sets Averaging, Optional or Units.
        /// </summary>
        [IoSettings(IoGroup.FmsCan, 1, 79),   CfgIdx(cfg_smsEventIndexes.BrakeSwitch)]
        BrakeSwitch,


        [IoSettings(IoGroup.FmsCan, 4, 80),   CfgIdx(cfg_smsEventIndexes.WheelBasedSpeed)]
        WheelBasedSpeed,


        [IoSettings(IoGroup.FmsCan, 1, 81),   CfgIdx(cfg_smsEventIndexes.CruiseActive)]
        CruiseActive,


        [IoSettings(IoGroup.FmsCan, 1, 82),   CfgIdx(cfg_smsEventIndexes.ClushSwitch)]
        ClushSwitch,


        [IoSettings(IoGroup.FmsCan, 1, 83),   CfgIdx(cfg_smsEventIndexes.PtoState)]
        PtoState,


        [IoSettings(IoGroup.FmsCan, 4, 84),   CfgIdx(cfg_smsEventIndexes.AccPosition)]
        AccPosition,


        [IoSettings(IoGroup.FmsCan, 1, 85),   CfgIdx(cfg_smsEventIndexes.EngineLoad)]
        EngineLoad,


        [IoSettings(IoGroup.FmsCan, 4, 86),   CfgIdx(cfg_smsEventIndexes.EngineTotalFuelUsed)]
        EngineTotalFuelUsed,


        [IoSettings(IoGroup.FmsCan, 4, 87),   CfgIdx(cfg_smsEventIndexes.FuelLevel_1)]
        FuelLevel_1,


        [IoSettings(IoGroup.FmsCan, 4, 88),   CfgIdx(cfg_smsEventIndexes.EngineSpeed)]
        EngineSpeed,


        /// <summary>
        /// AxleWeight_T1 to AxleWeight_T15 take third arguments 89 to 103, rising by one along with
        /// enum values 72 to 86.
        /// </summary>
        [IoSettings(IoGroup.FmsCan, 4, 89),   CfgIdx(cfg_smsEventIndexes.AxleWeight_T1)]
        AxleWeight_T1,


        [IoSettings(IoGroup.FmsCan, 4, 90),   CfgIdx(cfg_smsEventIndexes.AxleWeight_T2)]
        AxleWeight_T2,


        [IoSettings(IoGroup.FmsCan, 4, 91),   CfgIdx(cfg_smsEventIndexes.AxleWeight_T3)]
        AxleWeight_T3,


        [IoSettings(IoGroup.FmsCan, 4, 92),   CfgIdx(cfg_smsEventIndexes.AxleWeight_T4)]
        AxleWeight_T4,


        [IoSettings(IoGroup.FmsCan, 4, 93),   CfgIdx(cfg_smsEventIndexes.AxleWeight_T5)]
        AxleWeight_T5,


        [IoSettings(IoGroup.FmsCan, 4, 94),   CfgIdx(cfg_smsEventIndexes.AxleWeight_T6)]
        AxleWeight_T6,


        [IoSettings(IoGroup.FmsCan, 4, 95),   CfgIdx(cfg_smsEventIndexes.AxleWeight_T7)]
        AxleWeight_T7,


        [IoSettings(IoGroup.FmsCan, 4, 96),   CfgIdx(cfg_smsEventIndexes.AxleWeight_T8)]
        AxleWeight_T8,


        [IoSettings(IoGroup.FmsCan, 4, 97),   CfgIdx(cfg_smsEventIndexes.AxleWeight_T9)]
        AxleWeight_T9,


        [IoSettings(IoGroup.FmsCan, 4, 98),   CfgIdx(cfg_smsEventIndexes.AxleWeight_T10)]
        AxleWeight_T10,


        [IoSettings(IoGroup.FmsCan, 4, 99),   CfgIdx(cfg_smsEventIndexes.AxleWeight_T11)]
        AxleWeight_T11,


        [IoSettings(IoGroup.FmsCan, 4, 100),   CfgIdx(cfg_smsEventIndexes.AxleWeight_T12)]
        AxleWeight_T12,


        [IoSettings(IoGroup.FmsCan, 4, 101),   CfgIdx(cfg_smsEventIndexes.AxleWeight_T13)]
        AxleWeight_T13,


        [IoSettings(IoGroup.FmsCan, 4, 102),   CfgIdx(cfg_smsEventIndexes.AxleWeight_T14)]
        AxleWeight_T14,


        [IoSettings(IoGroup.FmsCan, 4, 103),   CfgIdx(cfg_smsEventIndexes.AxleWeight_T15)]
        AxleWeight_T15,


        /// <summary>
        /// The remaining FmsCan members use the same name in IoType as in cfg_smsEventIndexes,
        /// eIO_Index_ACAN_ prefix included. They take enum values 87 to 102, and their third
        /// arguments between 104 and 139 are not consecutive.
        /// </summary>
        [IoSettings(IoGroup.FmsCan, 4, 104),   CfgIdx(cfg_smsEventIndexes.eIO_Index_ACAN_EngineTotalOpHours)]
        eIO_Index_ACAN_EngineTotalOpHours,


        [IoSettings(IoGroup.FmsCan, 4, 109),   CfgIdx(cfg_smsEventIndexes.eIO_Index_ACAN_SwVersionSupported)]
        eIO_Index_ACAN_SwVersionSupported,


        [IoSettings(IoGroup.FmsCan, 1, 110),   CfgIdx(cfg_smsEventIndexes.eIO_Index_ACAN_DiagnosticsSupported)]
        eIO_Index_ACAN_DiagnosticsSupported,


        [IoSettings(IoGroup.FmsCan, 1, 111),   CfgIdx(cfg_smsEventIndexes.eIO_Index_ACAN_RequestsSupported)]
        eIO_Index_ACAN_RequestsSupported,


        [IoSettings(IoGroup.FmsCan, 4, 113),   CfgIdx(cfg_smsEventIndexes.eIO_Index_ACAN_ServiceDistance)]
        eIO_Index_ACAN_ServiceDistance,


        [IoSettings(IoGroup.FmsCan, 1, 122),   CfgIdx(cfg_smsEventIndexes.eIO_Index_ACAN_DirectionIndicator)]
        eIO_Index_ACAN_DirectionIndicator,


        [IoSettings(IoGroup.FmsCan, 1, 123),   CfgIdx(cfg_smsEventIndexes.eIO_Index_ACAN_TachoPerformace)]
        eIO_Index_ACAN_TachoPerformace,


        [IoSettings(IoGroup.FmsCan, 1, 124),   CfgIdx(cfg_smsEventIndexes.eIO_Index_ACAN_HandlingInfo)]
        eIO_Index_ACAN_HandlingInfo,


        [IoSettings(IoGroup.FmsCan, 1, 125),   CfgIdx(cfg_smsEventIndexes.eIO_Index_ACAN_SystemEvent)]
        eIO_Index_ACAN_SystemEvent,


        [IoSettings(IoGroup.FmsCan, 1, 127),   CfgIdx(cfg_smsEventIndexes.eIO_Index_ACAN_EngineCoolantTemp)]
        eIO_Index_ACAN_EngineCoolantTemp,


        [IoSettings(IoGroup.FmsCan, 2, 128),   CfgIdx(cfg_smsEventIndexes.eIO_Index_ACAN_AmbientAirTemp)]
        eIO_Index_ACAN_AmbientAirTemp,


        [IoSettings(IoGroup.FmsCan, 4, 135),   CfgIdx(cfg_smsEventIndexes.eIO_Index_ACAN_FuelRate)]
        eIO_Index_ACAN_FuelRate,


        [IoSettings(IoGroup.FmsCan, 4, 136),   CfgIdx(cfg_smsEventIndexes.eIO_Index_ACAN_InstantFuelEconomy)]
        eIO_Index_ACAN_InstantFuelEconomy,


        [IoSettings(IoGroup.FmsCan, 1, 137),   CfgIdx(cfg_smsEventIndexes.eIO_Index_ACAN_ProEngaged)]
        eIO_Index_ACAN_ProEngaged,


        [IoSettings(IoGroup.FmsCan, 4, 138),   CfgIdx(cfg_smsEventIndexes.eIO_Index_ACAN_EngineTotalFuelUsedHigh)]
        eIO_Index_ACAN_EngineTotalFuelUsedHigh,


        [IoSettings(IoGroup.FmsCan, 4, 139),   CfgIdx(cfg_smsEventIndexes.eIO_Index_ACAN_CombinedVehicleWeight)]
        eIO_Index_ACAN_CombinedVehicleWeight,
        
        /// <summary>
        /// LvCanIo members take enum values 103 to 142. This is the first group to pass Units, a
        /// string set by named argument. For example, VehicleSpeed is value 103 with third argument
        /// 30 and Units "km/h". Some members, such as EngineRpm, leave Units unset.
        /// </summary>
        [IoSettings(IoGroup.LvCanIo, 1, 30, Units="km/h"),   CfgIdx(cfg_smsEventIndexes.VehicleSpeed)]
        VehicleSpeed,


        [IoSettings(IoGroup.LvCanIo, 1, 31, Units="%"),   CfgIdx(cfg_smsEventIndexes.AcceleratorPedalPosition)]
        AcceleratorPedalPosition,


        [IoSettings(IoGroup.LvCanIo, 4, 33, Averaging=false, Units="ltr"),   CfgIdx(cfg_smsEventIndexes.FuelConsumed)]
        FuelConsumed,


        [IoSettings(IoGroup.LvCanIo, 2, 34, Units="ltr"),   CfgIdx(cfg_smsEventIndexes.FuelLevelVolume)]
        FuelLevelVolume,


        [IoSettings(IoGroup.LvCanIo, 2, 35),   CfgIdx(cfg_smsEventIndexes.EngineRpm)]
        EngineRpm,


        [IoSettings(IoGroup.LvCanIo, 4, 36, Averaging=false, Units="m"),   CfgIdx(cfg_smsEventIndexes.TotalMileage)]
        TotalMileage,


        [IoSettings(IoGroup.LvCanIo, 1, 37, Units="%"),   CfgIdx(cfg_smsEventIndexes.FuelLevelPercentage)]
        FuelLevelPercentage,


        /// <summary>
        /// ProgramNumber through FuelRate, plus the two AdBlue members, use third arguments 12 to
        /// 20. These are lower than the 30s at the top of the group, so here too the third argument
        /// does not follow declaration order.
        /// </summary>
        [IoSettings(IoGroup.LvCanIo, 4, 12, Averaging=false),   CfgIdx(cfg_smsEventIndexes.ProgramNumber)]
        ProgramNumber,


        [IoSettings(IoGroup.LvCanIo, 8, 13, Averaging=false),   CfgIdx(cfg_smsEventIndexes.ModuleId)]
        ModuleId,


        [IoSettings(IoGroup.LvCanIo, 4, 14, Averaging=false, Units="min"),   CfgIdx(cfg_smsEventIndexes.EngineWorktime)]
        EngineWorktime,


        [IoSettings(IoGroup.LvCanIo, 4, 15, Averaging=false, Units="min"),   CfgIdx(cfg_smsEventIndexes.EngineWorktimeCounted)]
        EngineWorktimeCounted,


        [IoSettings(IoGroup.LvCanIo, 4, 16, Averaging=false, Units="m"),   CfgIdx(cfg_smsEventIndexes.TolalMileageCounted)]
        TolalMileageCounted,


        [IoSettings(IoGroup.LvCanIo, 4, 17, Averaging=false, Units="ltr"),   CfgIdx(cfg_smsEventIndexes.FuelConsumedCounted)]
        FuelConsumedCounted,


        [IoSettings(IoGroup.LvCanIo, 2, 18, Units="ltr/h"),   CfgIdx(cfg_smsEventIndexes.FuelRate)]
        FuelRate,


        [IoSettings(IoGroup.LvCanIo, 1, 19, Units="%"),   CfgIdx(cfg_smsEventIndexes.AdBlueLevelPercentage)]
        AdBlueLevelPercentage,


        [IoSettings(IoGroup.LvCanIo, 2, 20, Units="ltr"),   CfgIdx(cfg_smsEventIndexes.AdBlueLevelVolume)]
        AdBlueLevelVolume,


        [IoSettings(IoGroup.LvCanIo, 1, 23, Units="%"),   CfgIdx(cfg_smsEventIndexes.LV_CANEngineLoad)]
        LV_CANEngineLoad,


        [IoSettings(IoGroup.LvCanIo, 1, 25, Units="°C"),   CfgIdx(cfg_smsEventIndexes.EngineTemperature)]
        EngineTemperature,


        [IoSettings(IoGroup.LvCanIo, 2, 26, Units="kg"),   CfgIdx(cfg_smsEventIndexes.Axle1Load)]
        Axle1Load,


        [IoSettings(IoGroup.LvCanIo, 2, 27, Units="kg"),   CfgIdx(cfg_smsEventIndexes.Axle2Load)]
        Axle2Load,


        [IoSettings(IoGroup.LvCanIo, 2, 28, Units="kg"),   CfgIdx(cfg_smsEventIndexes.Axle3Load)]
        Axle3Load,


        [IoSettings(IoGroup.LvCanIo, 2, 29, Units="kg"),   CfgIdx(cfg_smsEventIndexes.Axle4Load)]
        Axle4Load,


        [IoSettings(IoGroup.LvCanIo, 2, 32, Units="kg"),   CfgIdx(cfg_smsEventIndexes.Axle5Load)]
        Axle5Load,


        /// <summary>
        /// The three flags members set Averaging to false. ControlStateFlags takes 4 as its second
        /// argument, while AgriculturalMachineryFlags and SecurityStateFlags take 8.
        /// </summary>
        [IoSettings(IoGroup.LvCanIo, 4, 38, Averaging=false),   CfgIdx(cfg_smsEventIndexes.ControlStateFlags)]
        ControlStateFlags,


        [IoSettings(IoGroup.LvCanIo, 8, 39, Averaging=false),   CfgIdx(cfg_smsEventIndexes.AgriculturalMachineryFlags)]
        AgriculturalMachineryFlags,


        [IoSettings(IoGroup.LvCanIo, 4, 40, Averaging=false, Units="min"),   CfgIdx(cfg_smsEventIndexes.HarvestingTime)]
        HarvestingTime,


        [IoSettings(IoGroup.LvCanIo, 4, 41, Averaging=false),   CfgIdx(cfg_smsEventIndexes.AreaOfHarvest)]
        AreaOfHarvest,


        [IoSettings(IoGroup.LvCanIo, 4, 42),   CfgIdx(cfg_smsEventIndexes.MowingEfficiency)]
        MowingEfficiency,


        [IoSettings(IoGroup.LvCanIo, 4, 43, Averaging=false),   CfgIdx(cfg_smsEventIndexes.GrainMownVolume)]
        GrainMownVolume,


        [IoSettings(IoGroup.LvCanIo, 2, 44, Units="%"),   CfgIdx(cfg_smsEventIndexes.GrainMoisture)]
        GrainMoisture,


        [IoSettings(IoGroup.LvCanIo, 2, 45),   CfgIdx(cfg_smsEventIndexes.HarvestingDrumRpm)]
        HarvestingDrumRpm,


        [IoSettings(IoGroup.LvCanIo, 1, 46, Units="mm"),   CfgIdx(cfg_smsEventIndexes.GapUnderHarvestingDrum)]
        GapUnderHarvestingDrum,


        [IoSettings(IoGroup.LvCanIo, 8, 47, Averaging=false),   CfgIdx(cfg_smsEventIndexes.SecurityStateFlags)]
        SecurityStateFlags,


        /// <summary>
        /// BatteryTemperature, BatteryLevel and DoorStatus jump to third arguments 141 to 143.
        /// DTC_Errors takes 176, and the CNG members below use 226 to 228.
        /// </summary>
        [IoSettings(IoGroup.LvCanIo, 2, 141, Units="°C"),   CfgIdx(cfg_smsEventIndexes.BatteryTemperature)]
        BatteryTemperature,


        [IoSettings(IoGroup.LvCanIo, 1, 142, Units="%"),   CfgIdx(cfg_smsEventIndexes.BatteryLevel)]
        BatteryLevel,


        [IoSettings(IoGroup.LvCanIo, 2, 143, Averaging=false),   CfgIdx(cfg_smsEventIndexes.DoorStatus)]
        DoorStatus,


        [IoSettings(IoGroup.LvCanIo, 1, 176, Averaging=false),   CfgIdx(cfg_smsEventIndexes.DTC_Errors)]
        DTC_Errors,


        [IoSettings(IoGroup.LvCanIo, 1, 226, Averaging=false),   CfgIdx(cfg_smsEventIndexes.CNG_Status)]
        CNG_Status,


        [IoSettings(IoGroup.LvCanIo, 4, 227, Averaging=false),   CfgIdx(cfg_smsEventIndexes.CNG_Used)]
        CNG_Used,


        [IoSettings(IoGroup.LvCanIo, 2, 228, Averaging=false),   CfgIdx(cfg_smsEventIndexes.CNG_Level)]
        CNG_Level,









        /// <summary>
        /// All twenty ManualCan members take 8 as the second argument and set no Averaging,
        /// Optional or Units. ManualCan1 to ManualCan10 use third arguments 145 to 154, and
        /// ManualCan2_1 to ManualCan2_10 use 380 to 389. Their enum values run 143 to 162, and
        /// ManualCan2_10 is the last member with an implicit value.
        /// </summary>
        [IoSettings(IoGroup.ManualCan, 8, 145),   CfgIdx(cfg_smsEventIndexes.ManualCan1)]
        ManualCan1,


        [IoSettings(IoGroup.ManualCan, 8, 146),   CfgIdx(cfg_smsEventIndexes.ManualCan2)]
        ManualCan2,


        [IoSettings(IoGroup.ManualCan, 8, 147),   CfgIdx(cfg_smsEventIndexes.ManualCan3)]
        ManualCan3,


        [IoSettings(IoGroup.ManualCan, 8, 148),   CfgIdx(cfg_smsEventIndexes.ManualCan4)]
        ManualCan4,


        [IoSettings(IoGroup.ManualCan, 8, 149),   CfgIdx(cfg_smsEventIndexes.ManualCan5)]
        ManualCan5,


        [IoSettings(IoGroup.ManualCan, 8, 150),   CfgIdx(cfg_smsEventIndexes.ManualCan6)]
        ManualCan6,


        [IoSettings(IoGroup.ManualCan, 8, 151),   CfgIdx(cfg_smsEventIndexes.ManualCan7)]
        ManualCan7,


        [IoSettings(IoGroup.ManualCan, 8, 152),   CfgIdx(cfg_smsEventIndexes.ManualCan8)]
        ManualCan8,


        [IoSettings(IoGroup.ManualCan, 8, 153),   CfgIdx(cfg_smsEventIndexes.ManualCan9)]
        ManualCan9,


        [IoSettings(IoGroup.ManualCan, 8, 154),   CfgIdx(cfg_smsEventIndexes.ManualCan10)]
        ManualCan10,


        [IoSettings(IoGroup.ManualCan, 8, 380),   CfgIdx(cfg_smsEventIndexes.ManualCan2_1)]
        ManualCan2_1,


        [IoSettings(IoGroup.ManualCan, 8, 381),   CfgIdx(cfg_smsEventIndexes.ManualCan2_2)]
        ManualCan2_2,


        [IoSettings(IoGroup.ManualCan, 8, 382),   CfgIdx(cfg_smsEventIndexes.ManualCan2_3)]
        ManualCan2_3,


        [IoSettings(IoGroup.ManualCan, 8, 383),   CfgIdx(cfg_smsEventIndexes.ManualCan2_4)]
        ManualCan2_4,


        [IoSettings(IoGroup.ManualCan, 8, 384),   CfgIdx(cfg_smsEventIndexes.ManualCan2_5)]
        ManualCan2_5,


        [IoSettings(IoGroup.ManualCan, 8, 385),   CfgIdx(cfg_smsEventIndexes.ManualCan2_6)]
        ManualCan2_6,


        [IoSettings(IoGroup.ManualCan, 8, 386),   CfgIdx(cfg_smsEventIndexes.ManualCan2_7)]
        ManualCan2_7,


        [IoSettings(IoGroup.ManualCan, 8, 387),   CfgIdx(cfg_smsEventIndexes.ManualCan2_8)]
        ManualCan2_8,


        [IoSettings(IoGroup.ManualCan, 8, 388),   CfgIdx(cfg_smsEventIndexes.ManualCan2_9)]
        ManualCan2_9,


        [IoSettings(IoGroup.ManualCan, 8, 389),   CfgIdx(cfg_smsEventIndexes.ManualCan2_10)]
        ManualCan2_10,





        /// <summary>
        /// From here every value is explicit, starting at 163, one above ManualCan2_10. Members of
        /// the Other and GeoFenceFrame groups carry no CfgIdx attribute, so they have no index link
        /// of that kind.
        /// </summary>
        [IoSettings(IoGroup.Other, 1, 253)]
        GreenDriving = 163,

        [IoSettings(IoGroup.Other, 1, 254)]
        GreenDrivingValue = 164,

        [IoSettings(IoGroup.Other, 1, 255)]
        Overspeeding = 165,

        [IoSettings(IoGroup.Other,1,249)]
        Jamming = 166,

        /// <summary>
        /// AuthorizedDriving and Immobilizer are the only Other members with Optional set to true.
        /// </summary>
        [IoSettings(IoGroup.Other, 1, 252, Optional=true)]
        AuthorizedDriving = 167,

        [IoSettings(IoGroup.Other, 1, 251, Optional=true)]
        Immobilizer = 168,

        [IoSettings(IoGroup.Other, 1, 250)]
        Trip = 169,

        [IoSettings(IoGroup.Other, 1, 246)]
        Towing = 170,

        /// <summary>
        /// Geofence1 to Geofence20 hold enum values 171 to 190 and third arguments 155 to 174, with
        /// each value exactly 16 above its third argument. The Other group resumes at AutoGeofence
        /// (191), so a group's members do not always form one unbroken value range.
        /// </summary>
        [IoSettings(IoGroup.GeoFenceFrame, 1, 155)]
        Geofence1 = 171,

        [IoSettings(IoGroup.GeoFenceFrame, 1, 156)]
        Geofence2 = 172,

        [IoSettings(IoGroup.GeoFenceFrame, 1, 157)]
        Geofence3 = 173,

        [IoSettings(IoGroup.GeoFenceFrame, 1, 158)]
        Geofence4 = 174,

        [IoSettings(IoGroup.GeoFenceFrame, 1, 159)]
        Geofence5 = 175,

        [IoSettings(IoGroup.GeoFenceFrame, 1, 160)]
        Geofence6 = 176,

        [IoSettings(IoGroup.GeoFenceFrame, 1, 161)]
        Geofence7 = 177,

        [IoSettings(IoGroup.GeoFenceFrame, 1, 162)]
        Geofence8 = 178,

        [IoSettings(IoGroup.GeoFenceFrame, 1, 163)]
        Geofence9 = 179,

        [IoSettings(IoGroup.GeoFenceFrame, 1, 164)]
        Geofence10 = 180,

        [IoSettings(IoGroup.GeoFenceFrame, 1, 165)]
        Geofence11 = 181,

        [IoSettings(IoGroup.GeoFenceFrame, 1, 166)]
        Geofence12 = 182,

        [IoSettings(IoGroup.GeoFenceFrame, 1, 167)]
        Geofence13 = 183,

        [IoSettings(IoGroup.GeoFenceFrame, 1, 168)]
        Geofence14 = 184,

        [IoSettings(IoGroup.GeoFenceFrame, 1, 169)]
        Geofence15 = 185,

        [IoSettings(IoGroup.GeoFenceFrame, 1, 170)]
        Geofence16 = 186,

        [IoSettings(IoGroup.GeoFenceFrame, 1, 171)]
        Geofence17 = 187,

        [IoSettings(IoGroup.GeoFenceFrame, 1, 172)]
        Geofence18 = 188,

        [IoSettings(IoGroup.GeoFenceFrame, 1, 173)]
        Geofence19 = 189,

        [IoSettings(IoGroup.GeoFenceFrame, 1, 174)]
        Geofence20 = 190,

        /// <summary>
        /// AutoGeofence takes third argument 175, one above Geofence20's 174, yet belongs to Other
        /// rather than GeoFenceFrame.
        /// </summary>
        [IoSettings(IoGroup.Other, 1, 175)]
        AutoGeofence = 191,

        [IoSettings(IoGroup.Other, 1, 242)]
        DataLimitHit = 192,

        [IoSettings(IoGroup.Other, 1, 244)]
        Camera = 193,

        [IoSettings(IoGroup.Other, 1, 243)]
        Excess_Idling = 194,

        [IoSettings(IoGroup.Other, 1, 248)]
        Geofence_Overspeeding = 195,

        /// <summary>
        /// KlineInfo members link through klineIndexes instead of cfg_smsEventIndexes, and each
        /// sets Averaging to false. Kline_1 is value 196 with third argument 194. Across the group
        /// the third arguments are scattered between 48 and 233.
        /// </summary>
        [IoSettings(IoGroup.KlineInfo, 4, 194, Averaging = false), CfgIdx(klineIndexes.Kline_1)]
        Kline_1 = 196,

        [IoSettings(IoGroup.KlineInfo, 1, 183, Averaging = false), CfgIdx(klineIndexes.Kline_2)]
        Kline_2 = 197,

        [IoSettings(IoGroup.KlineInfo, 1, 186, Averaging = false), CfgIdx(klineIndexes.Kline_3)]
        Kline_3 = 198,

        /// <summary>
        /// Kline_4 is the only KlineInfo member marked Optional.
        /// </summary>
        [IoSettings(IoGroup.KlineInfo, 2, 191, Averaging = false, Optional = true), CfgIdx(klineIndexes.Kline_4)]
        Kline_4 = 199,

        [IoSettings(IoGroup.KlineInfo, 4, 192, Averaging = false), CfgIdx(klineIndexes.Kline_5)]
        Kline_5 = 200,

        [IoSettings(IoGroup.KlineInfo, 4, 193, Averaging = false), CfgIdx(klineIndexes.Kline_6)]
        Kline_6 = 201,

        /// <summary>
        /// Apart from CcidVal's 28, the only second arguments outside 1, 2, 4 and 8 are Kline_7's
        /// 17 and the 13 on Kline_8, Kline_15 and Kline_16.
        /// </summary>
        [IoSettings(IoGroup.KlineInfo, 17, 233, Averaging = false ), CfgIdx(klineIndexes.Kline_7)]
        Kline_7 = 202,

        [IoSettings(IoGroup.KlineInfo, 13, 231, Averaging = false), CfgIdx(klineIndexes.Kline_8)]
        Kline_8 = 203,

        [IoSettings(IoGroup.KlineInfo, 1, 184, Averaging = false), CfgIdx(klineIndexes.Kline_9)]
        Kline_9 = 204,

        [IoSettings(IoGroup.KlineInfo, 1, 185, Averaging = false), CfgIdx (klineIndexes.Kline_10)]
        Kline_10 = 205,

        [IoSettings(IoGroup.KlineInfo, 1, 187, Averaging = false), CfgIdx(klineIndexes.Kline_11)]
        Kline_11 = 206,

        [IoSettings(IoGroup.KlineInfo, 1, 188, Averaging = false), CfgIdx(klineIndexes.Kline_12)]
        Kline_12 = 207,

        [IoSettings(IoGroup.KlineInfo, 1, 189, Averaging = false), CfgIdx(klineIndexes.Kline_13)]
        Kline_13 = 208,

        [IoSettings(IoGroup.KlineInfo, 1, 190, Averaging = false), CfgIdx(klineIndexes.Kline_14)]
        Kline_14 = 209,

        [IoSettings(IoGroup.KlineInfo, 13, 195, Averaging = false), CfgIdx(klineIndexes.Kline_15)]
        Kline_15 = 210,

        [IoSettings(IoGroup.KlineInfo, 13, 197, Averaging = false), CfgIdx(klineIndexes.Kline_16)]
        Kline_16 = 211,

        [IoSettings(IoGroup.KlineInfo, 1, 222, Averaging = false), CfgIdx(klineIndexes.Kline_17)]
        Kline_17 = 212,

        [IoSettings(IoGroup.KlineInfo, 1, 223, Averaging = false), CfgIdx(klineIndexes.Kline_18)]
        Kline_18 = 213,

        /// <summary>
        /// Kline_19 to Kline_24 take consecutive third arguments 56 to 61 at values 214 to 219.
        /// Kline_25 to Kline_27 then jump to 69, 77 and 48.
        /// </summary>
        [IoSettings(IoGroup.KlineInfo, 2, 56, Averaging = false), CfgIdx(klineIndexes.Kline_19)]
        Kline_19 = 214,

        [IoSettings(IoGroup.KlineInfo, 2, 57, Averaging = false), CfgIdx(klineIndexes.Kline_20)]
        Kline_20 = 215,

        [IoSettings(IoGroup.KlineInfo, 2, 58, Averaging = false), CfgIdx(klineIndexes.Kline_21)]
        Kline_21 = 216,

        [IoSettings(IoGroup.KlineInfo, 2, 59, Averaging = false), CfgIdx(klineIndexes.Kline_22)]
        Kline_22 = 217,

        [IoSettings(IoGroup.KlineInfo, 2, 60, Averaging = false), CfgIdx(klineIndexes.Kline_23)]
        Kline_23 = 218,

        [IoSettings(IoGroup.KlineInfo, 2, 61, Averaging = false), CfgIdx(klineIndexes.Kline_24)]
        Kline_24 = 219,

        [IoSettings(IoGroup.KlineInfo, 2, 69, Averaging = false), CfgIdx(klineIndexes.Kline_25)]
        Kline_25 = 220,

        [IoSettings(IoGroup.KlineInfo, 2, 77, Averaging = false), CfgIdx(klineIndexes.Kline_26)]
        Kline_26 = 221,

        [IoSettings(IoGroup.KlineInfo, 1, 48, Averaging = false), CfgIdx(klineIndexes.Kline_27)]
        Kline_27 = 222,


        //Mobileye
        [IoSettings(IoGroup.Mobileye, 1, 288, Averaging = false, Optional = true), CfgIdx(mobileyeIndexes.mobileye_sound_type)]
        Mobileye_sound_type = 223,

        /// <summary>
        /// Mobileye members, values 223 to 261, link through mobileyeIndexes, and each sets
        /// Averaging to false and Optional to true. Their third arguments run 288 to 326 in step
        /// with the values, each 65 above the enum value. For example, Mobileye_sound_type is 223
        /// with 288.
        /// </summary>
        [IoSettings(IoGroup.Mobileye, 1, 289, Averaging = false, Optional = true), CfgIdx(mobileyeIndexes.mobileye_peds_dz)]
        Mobileye_peds_dz = 224,

        [IoSettings(IoGroup.Mobileye, 1, 290, Averaging = false, Optional = true), CfgIdx(mobileyeIndexes.mobileye_peds_fcw)]
        Mobileye_peds_fcw = 225,

        [IoSettings(IoGroup.Mobileye, 1, 291, Averaging = false, Optional = true), CfgIdx(mobileyeIndexes.mobileye_time_indicator)]
        Mobileye_time_indicator = 226,

        [IoSettings(IoGroup.Mobileye, 1, 292, Averaging = false, Optional = true), CfgIdx(mobileyeIndexes.mobileye_error_valid)]
        Mobileye_error_valid = 227,

        [IoSettings(IoGroup.Mobileye, 1, 293, Averaging = false, Optional = true), CfgIdx(mobileyeIndexes.mobileye_error_code)]
        Mobileye_error_code = 228,

        [IoSettings(IoGroup.Mobileye, 1, 294, Averaging = false, Optional = true), CfgIdx(mobileyeIndexes.mobileye_zero_speed)]
        Mobileye_zero_speed = 229,

        [IoSettings(IoGroup.Mobileye, 1, 295, Averaging = false, Optional = true), CfgIdx(mobileyeIndexes.mobileye_headway_valid)]
        Mobileye_headway_valid = 230,

        [IoSettings(IoGroup.Mobileye, 1, 296, Averaging = false, Optional = true), CfgIdx(mobileyeIndexes.mobileye_headway_measurement)]
        Mobileye_headway_measurement = 231,

        [IoSettings(IoGroup.Mobileye, 1, 297, Averaging = false, Optional = true), CfgIdx(mobileyeIndexes.mobileye_ldw_off)]
        Mobileye_ldw_off = 232,

        [IoSettings(IoGroup.Mobileye, 1, 298, Averaging = false, Optional = true), CfgIdx(mobileyeIndexes.mobileye_left_ldw_on)]
        Mobileye_left_ldw_on = 233,

        [IoSettings(IoGroup.Mobileye, 1, 299, Averaging = false, Optional = true), CfgIdx(mobileyeIndexes.mobileye_right_ldw_on)]
        Mobileye_right_ldw_on = 234,

        [IoSettings(IoGroup.Mobileye, 1, 300, Averaging = false, Optional = true), CfgIdx(mobileyeIndexes.mobileye_maintenance)]
        Mobileye_maintenance = 235,

        [IoSettings(IoGroup.Mobileye, 1, 301, Averaging = false, Optional = true), CfgIdx(mobileyeIndexes.mobileye_fail_safe)]
        Mobileye_fail_safe = 236,

        [IoSettings(IoGroup.Mobileye, 1, 302, Averaging = false, Optional = true), CfgIdx(mobileyeIndexes.mobileye_fcw_on)]
        Mobileye_fcw_on = 237,

        [IoSettings(IoGroup.Mobileye, 1, 303, Averaging = false, Optional = true), CfgIdx(mobileyeIndexes.mobileye_trs_enabled)]
        Mobileye_trs_enabled = 238,

        [IoSettings(IoGroup.Mobileye, 1, 304, Averaging = false, Optional = true), CfgIdx(mobileyeIndexes.mobileye_headway_wrn_repeat_en)]
        Mobileye_headway_wrn_repeat_en = 239,

        [IoSettings(IoGroup.Mobileye, 1, 305, Averaging = false, Optional = true), CfgIdx(mobileyeIndexes.mobileye_headway_wrn_level)]
        Mobileye_headway_wrn_level = 240,

        [IoSettings(IoGroup.Mobileye, 1, 306, Averaging = false, Optional = true), CfgIdx(mobileyeIndexes.mobileye_tsr_wrn_level)]
        Mobileye_tsr_wrn_level = 241,

        [IoSettings(IoGroup.Mobileye, 1, 307, Averaging = false, Optional = true), CfgIdx(mobileyeIndexes.mobileye_tamper_alert)]
        Mobileye_tamper_alert = 242,

        [IoSettings(IoGroup.Mobileye, 1, 308, Averaging = false, Optional = true), CfgIdx(mobileyeIndexes.mobileye_high_beam)]
        Mobileye_high_beam = 243,

        [IoSettings(IoGroup.Mobileye, 1, 309, Averaging = false, Optional = true), CfgIdx(mobileyeIndexes.mobileye_low_beam)]
        Mobileye_low_beam = 244,

        [IoSettings(IoGroup.Mobileye, 1, 310, Averaging = false, Optional = true), CfgIdx(mobileyeIndexes.mobileye_wipers)]
        Mobileye_wipers = 245,

        [IoSettings(IoGroup.Mobileye, 1, 311, Averaging = false, Optional = true), CfgIdx(mobileyeIndexes.mobileye_right_signal)]
        Mobileye_right_signal = 246,

        [IoSettings(IoGroup.Mobileye, 1, 312, Averaging = false, Optional = true), CfgIdx(mobileyeIndexes.mobileye_left_signal)]
        Mobileye_left_signal = 247,

        [IoSettings(IoGroup.Mobileye, 1, 313, Averaging = false, Optional = true), CfgIdx(mobileyeIndexes.mobileye_brake_signal)]
        Mobileye_brake_signal = 248,

        [IoSettings(IoGroup.Mobileye, 1, 314, Averaging = false, Optional = true), CfgIdx(mobileyeIndexes.mobileye_wipers_available)]
        Mobileye_wipers_available = 249,

        [IoSettings(IoGroup.Mobileye, 1, 315, Averaging = false, Optional = true), CfgIdx(mobileyeIndexes.mobileye_low_beam_available)]
        Mobileye_low_beam_available = 250,

        [IoSettings(IoGroup.Mobileye, 1, 316, Averaging = false, Optional = true), CfgIdx(mobileyeIndexes.mobileye_high_beam_available)]
        Mobileye_high_beam_available = 251,

        [IoSettings(IoGroup.Mobileye, 1, 317, Averaging = false, Optional = true), CfgIdx(mobileyeIndexes.mobileye_speed_available)]
        Mobileye_speed_available = 252,

        [IoSettings(IoGroup.Mobileye, 1, 318, Averaging = false, Optional = true), CfgIdx(mobileyeIndexes.mobileye_speed)]
        Mobileye_speed = 253,

        /// <summary>
        /// The eight tsr members use 8 as the second argument; the rest of the Mobileye group uses
        /// 1.
        /// </summary>
        [IoSettings(IoGroup.Mobileye, 8, 319, Averaging = false, Optional = true), CfgIdx(mobileyeIndexes.mobileye_tsr_01)]
        Mobileye_tsr_01 = 254,

        [IoSettings(IoGroup.Mobileye, 8, 320, Averaging = false, Optional = true), CfgIdx(mobileyeIndexes.mobileye_tsr_02)]
        Mobileye_tsr_02 = 255,

        [IoSettings(IoGroup.Mobileye, 8, 321, Averaging = false, Optional = true), CfgIdx(mobileyeIndexes.mobileye_tsr_03)]
        Mobileye_tsr_03 = 256,

        [IoSettings(IoGroup.Mobileye, 8, 322, Averaging = false, Optional = true), CfgIdx(mobileyeIndexes.mobileye_tsr_04)]
        Mobileye_tsr_04 = 257,

        [IoSettings(IoGroup.Mobileye, 8, 323, Averaging = false, Optional = true), CfgIdx(mobileyeIndexes.mobileye_tsr_05)]
        Mobileye_tsr_05 = 258,

        [IoSettings(IoGroup.Mobileye, 8, 324, Averaging = false, Optional = true), CfgIdx(mobileyeIndexes.mobileye_tsr_06)]
        Mobileye_tsr_06 = 259,

        [IoSettings(IoGroup.Mobileye, 8, 325, Averaging = false, Optional = true), CfgIdx(mobileyeIndexes.mobileye_tsr_07)]
        Mobileye_tsr_07 = 260,

        [IoSettings(IoGroup.Mobileye, 8, 326, Averaging = false, Optional = true), CfgIdx(mobileyeIndexes.mobileye_tsr_vo)]
        Mobileye_tsr_vo = 261,

        /// <summary>
        /// Ibox members, values 262 to 278, link through iboxIndexes, set Averaging false and
        /// Optional true, and pass Units on each entry. Their third arguments are the only ones in
        /// the file above 400, running from 10041 to 10049 for the ibox_ entries.
        /// </summary>
        [IoSettings(IoGroup.Ibox, 2, 10041, Averaging = false, Optional = true, Units="V"), CfgIdx(iboxIndexes.ibox_battery)]
        Ibox_battery = 262,

        [IoSettings(IoGroup.Ibox, 4, 10042, Averaging = false, Optional = true, Units="h"), CfgIdx(iboxIndexes.ibox_TELH)]
        Ibox_TELH = 263,

        [IoSettings(IoGroup.Ibox, 4, 10043, Averaging = false, Optional = true, Units="h"), CfgIdx(iboxIndexes.ibox_TVH)]
        Ibox_TVH = 264,

        [IoSettings(IoGroup.Ibox, 4, 10044, Averaging = false, Optional = true, Units="h"), CfgIdx(iboxIndexes.ibox_TENH)]
        Ibox_TENH = 265,

        [IoSettings(IoGroup.Ibox, 1, 10045, Averaging = false, Optional = true, Units=""), CfgIdx(iboxIndexes.ibox_Z1_Alarm_Type)]
        Ibox_Z1_Alarm_Type = 266,

        [IoSettings(IoGroup.Ibox,1,10046, Averaging = false, Optional = true, Units=""), CfgIdx(iboxIndexes.ibox_Z1_Alarm_Code)]
        Ibox_Z1_Alarm_Code = 267,

        [IoSettings(IoGroup.Ibox, 2, 10047, Averaging = false, Optional = true, Units="°C"), CfgIdx(iboxIndexes.ibox_Z1_Return_Air_Temp_1)]
        Ibox_Z1_Return_Air_Temp_1 = 268,

        [IoSettings(IoGroup.Ibox, 2, 10048, Averaging = false, Optional = true, Units="°C"), CfgIdx(iboxIndexes.ibox_Z1_Supply_Air_Temp_1)]
        Ibox_Z1_Supply_Air_Temp_1 = 269,

        [IoSettings(IoGroup.Ibox, 2, 10049, Averaging = false, Optional = true, Units="°C"), CfgIdx(iboxIndexes.ibox_Z1_Temp_Setpoint)]
        Ibox_Z1_Temp_Setpoint = 270,

        /// <summary>
        /// The Fridge_ members stay in the Ibox group but move to third arguments 10350 to 10357,
        /// still one step per member. For example, Fridge_Ambient_Temp is value 271 with 10350.
        /// </summary>
        [IoSettings(IoGroup.Ibox, 2, 10350, Averaging = false, Optional = true, Units="°C"), CfgIdx(iboxIndexes.Fridge_Ambient_Temp)]
        Fridge_Ambient_Temp = 271,

        [IoSettings(IoGroup.Ibox, 2, 10351, Averaging = false, Optional = true, Units="°C"), CfgIdx(iboxIndexes.Fridge_Coolant_Temp)]
        Fridge_Coolant_Temp = 272,

        [IoSettings(IoGroup.Ibox, 1, 10352, Averaging = false, Optional = true, Units=""), CfgIdx(iboxIndexes.Fridge_Error_Count)]
        Fridge_Error_Count = 273,

        [IoSettings(IoGroup.Ibox, 2, 10353, Averaging = false, Optional = true, Units="RPM"), CfgIdx(iboxIndexes.Fridge_RPM)]
        Fridge_RPM = 274,

        [IoSettings(IoGroup.Ibox, 1, 10354, Averaging = false, Optional = true, Units=""), CfgIdx(iboxIndexes.Fridge_CompresorCfg)]
        Fridge_CompresorCfg = 275,

        [IoSettings(IoGroup.Ibox, 1, 10355, Averaging = false, Optional = true, Units=""), CfgIdx(iboxIndexes.Fridge_Door)]
        Fridge_Door = 276,

        /// <summary>
        /// The two serial members take 8 as the second argument, the only 8s in the Ibox group.
        /// </summary>
        [IoSettings(IoGroup.Ibox, 8, 10356, Averaging = false, Optional = true, Units=""), CfgIdx(iboxIndexes.Fridge_Instalation_Serial)]
        Fridge_Instalation_Serial = 277,

        /// <summary>
        /// Fridge_Trailer_Serial, at 278, has the highest value. A member appended after it takes
        /// 279 unless given a value, and the trailing comma lets one be added without editing this
        /// line.
        /// </summary>
        [IoSettings(IoGroup.Ibox, 8, 10357, Averaging = false, Optional = true, Units=""), CfgIdx(iboxIndexes.Fridge_Trailer_Serial)]
        Fridge_Trailer_Serial = 278,
    }
}
