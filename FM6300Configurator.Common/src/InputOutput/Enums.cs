/*
 * Declares index enumerations for input/output elements, K-line slots, SMS event sources and
 * Mobileye and ibox values, plus two one-byte priority levels. Most members take implicit
 * sequential values, so a member's number depends on its position and on any explicit value set
 * before it. ioIndexes and cfg_smsEventIndexes share their first 46 names with equal values, then
 * diverge, so later members with the same name carry different numbers in each. Inserting or
 * reordering a member shifts every implicit value after it.
 */
namespace FM6300Configurator.Common.InputOutput
{
    /// <summary>
    /// Runs without gaps from Din1 = 0 to SdStatus = 63, 64 members; for example LLSTemp5 is 45 and
    /// the Ain3 after it is 46.
    /// </summary>
    public enum ioIndexes
    {
        Din1,
        Din2,
        Din3,
        Din4,
        Dout1,
        Dout2,
        Dout3,
        Dout4,
        Ain1,
        Ain2,
        Profile,
        Battery_V,
        Battery_C,
        GnssPdop,
        GnssHdop,
        ExternalVoltage,
        GnssStatus,
        MovementSensor,
        OdometerValue,
        GsmOperator,
        Speed,
        ButtonId,
        GsmSignalLevel,
        DeepSleep,
        PcbTemperature,
        Tsens1ID,
        DallasTemperature_1,
        Tsens2ID,
        DallasTemperature_2,
        Tsens3ID,
        DallasTemperature_3,
        Tsens4ID,
        DallasTemperature_4,
        FuelCounter,
        Ignition,
        RfidId,
        LLSFuel1,
        LLSTemp1,
        LLSFuel2,
        LLSTemp2,
        LLSFuel3,
        LLSTemp3,
        LLSFuel4,
        LLSTemp4,
        LLSFuel5,
        LLSTemp5,

        Ain3,

        NetworkType,
        /// <summary>
        /// Unused48 and Unused49 take the values 48 and 49, which keeps CellID at 50.
        /// </summary>
        Unused48,
        Unused49,

        CellID,
        AreaCode,        
        
        Tsens5ID,
        DallasTemperature_5,
        Tsens6ID,
        DallasTemperature_6,

        TotalOdometerValue,

        RfidId_2,

        AxisX,
        AxisY,
        AxisZ,

        Imsi,
        Ccid,

        SdStatus

    }

    /// <summary>
    /// Kline_1 is 0, so Kline_n has the value n - 1, up to Kline_27 = 26.
    /// </summary>
    public enum klineIndexes
    {
        Kline_1,
        Kline_2,
        Kline_3,
        Kline_4,
        Kline_5,
        Kline_6,
        Kline_7,
        Kline_8,
        Kline_9,
        Kline_10,
        Kline_11,
        Kline_12,
        Kline_13,
        Kline_14,
        Kline_15,
        Kline_16,
        Kline_17,
        Kline_18,
        Kline_19,
        Kline_20,
        Kline_21,
        Kline_22,
        Kline_23,
        Kline_24,
        Kline_25,
        Kline_26,
        Kline_27
    }

    /// <summary>
    /// Din1 through LLSTemp5 hold 0 to 45, the same as in ioIndexes. From BrakeSwitch = 46 on the
    /// numbering is separate, and explicit values leave gaps such as 72, 76 and 79 to 85.
    /// </summary>
    public enum cfg_smsEventIndexes
    {
        Din1,
        Din2,
        Din3,
        Din4,
        Dout1,
        Dout2,
        Dout3,
        Dout4,
        Ain1,
        Ain2,
        Profile,
        Battery_V,
        Battery_C,
        GnssPdop,
        GnssHdop,
        ExternalVoltage,
        GnssStatus,
        MovementSensor,
        OdometerValue,
        GsmOperator,
        Speed,
        ButtonId,
        GsmSignalLevel,
        DeepSleep,
        PcbTemperature,
        Tsens1ID,
        DallasTemperature_1,
        Tsens2ID,
        DallasTemperature_2,
        Tsens3ID,
        DallasTemperature_3,
        Tsens4ID,
        DallasTemperature_4,
        FuelCounter,
        Ignition,
        RfidId,
        LLSFuel1,
        LLSTemp1,
        LLSFuel2,
        LLSTemp2,
        LLSFuel3,
        LLSTemp3,
        LLSFuel4,
        LLSTemp4,
        LLSFuel5,
        LLSTemp5,

        BrakeSwitch,
        WheelBasedSpeed,
        CruiseActive,
        ClushSwitch,
        PtoState,
        AccPosition,
        EngineLoad,
        EngineTotalFuelUsed,
        FuelLevel_1,
        EngineSpeed,
        AxleWeight_T1,
        AxleWeight_T2,
        AxleWeight_T3,
        AxleWeight_T4,
        AxleWeight_T5,
        AxleWeight_T6,
        AxleWeight_T7,
        AxleWeight_T8,
        AxleWeight_T9,
        AxleWeight_T10,
        AxleWeight_T11,
        AxleWeight_T12,
        AxleWeight_T13,
        AxleWeight_T14,
        AxleWeight_T15,
        /// <summary>
        /// With AxleWeight_T15 at 70, this member is 71; the explicit 73 on the next line leaves 72
        /// unused.
        /// </summary>
        eIO_Index_ACAN_EngineTotalOpHours,
        eIO_Index_ACAN_SwVersionSupported = 73,
        eIO_Index_ACAN_DiagnosticsSupported,
        eIO_Index_ACAN_RequestsSupported,
        eIO_Index_ACAN_ServiceDistance = 77,
        eIO_Index_ACAN_VehicleMotion,
        /// <summary>
        /// Jumps from VehicleMotion at 78 to 86, so TachoPerformace, HandlingInfo and SystemEvent
        /// follow as 87 to 89.
        /// </summary>
        eIO_Index_ACAN_DirectionIndicator = 86,
        eIO_Index_ACAN_TachoPerformace,
        eIO_Index_ACAN_HandlingInfo,
        eIO_Index_ACAN_SystemEvent,
        eIO_Index_ACAN_EngineCoolantTemp = 91,
        eIO_Index_ACAN_AmbientAirTemp,
        eIO_Index_ACAN_FuelRate = 95,
        eIO_Index_ACAN_InstantFuelEconomy,
        /// <summary>
        /// The explicit 97 equals the implicit count after InstantFuelEconomy at 96.
        /// EngineTotalFuelUsedHigh is 98, VehicleSpeed is 99, and ManualCan1 to ManualCan10 end at
        /// 106 to 115.
        /// </summary>
        eIO_Index_ACAN_ProEngaged = 97,
        eIO_Index_ACAN_EngineTotalFuelUsedHigh,
        VehicleSpeed,
        AcceleratorPedalPosition,
        FuelConsumed,
        FuelLevelVolume,
        EngineRpm,
        TotalMileage,
        FuelLevelPercentage,
        ManualCan1,
        ManualCan2,
        ManualCan3,
        ManualCan4,
        ManualCan5,
        ManualCan6,
        ManualCan7,
        ManualCan8,
        ManualCan9,
        ManualCan10,
        /// <summary>
        /// Ain3 here is 145 and NetworkType is 147, unlike 46 and 47 in ioIndexes, so a value cast
        /// from one enum to the other lands on a different name past index 45.
        /// </summary>
        Ain3 = 145,
        NetworkType = 147,

        /// <summary>
        /// CellID = 150 starts a run up to SecurityStateFlags = 177; BatteryTemperature then
        /// restarts at 196.
        /// </summary>
        CellID = 150,
        AreaCode,

        ProgramNumber,
        ModuleId,

        EngineWorktime,
        EngineWorktimeCounted,
        TolalMileageCounted,
        FuelConsumedCounted,
        FuelRate,

        AdBlueLevelPercentage,
        AdBlueLevelVolume,
        LV_CANEngineLoad,
        EngineTemperature,

        Axle1Load,
        Axle2Load,
        Axle3Load,
        Axle4Load,
        Axle5Load,
        ControlStateFlags,
        AgriculturalMachineryFlags,
        HarvestingTime,
        AreaOfHarvest,
        MowingEfficiency,
        GrainMownVolume,
        GrainMoisture,
        HarvestingDrumRpm,
        GapUnderHarvestingDrum,
        SecurityStateFlags,

        BatteryTemperature = 196,
        BatteryLevel,
        DoorStatus,

        /// <summary>
        /// Tsens5ID through DallasTemperature_6 take 199 to 202, so the explicit 203 on the next
        /// member matches the implicit count.
        /// </summary>
        Tsens5ID,
        DallasTemperature_5,
        Tsens6ID,
        DallasTemperature_6,

        eIO_Index_ACAN_CombinedVehicleWeight = 203,

        /// <summary>
        /// ManualCan2_1 to ManualCan2_10 are 204 to 213, DTC_Errors is 214, and CNG_Status to
        /// CNG_Level are 215 to 217.
        /// </summary>
        ManualCan2_1,
        ManualCan2_2,
        ManualCan2_3,
        ManualCan2_4,
        ManualCan2_5,
        ManualCan2_6,
        ManualCan2_7,
        ManualCan2_8,
        ManualCan2_9,
        ManualCan2_10,

        DTC_Errors,

        CNG_Status,
        CNG_Used,
        CNG_Level,

        /// <summary>
        /// Skips 218; Rfid_2 through SD_Status then run from 220 to 226.
        /// </summary>
        TotalOdometer = 219,

        Rfid_2,

        AxisX,
        AxisY,
        AxisZ,

        Imsi,
        CCID_1,

        SD_Status
    }

    /// <summary>
    /// 39 members from mobileye_sound_type = 0 to mobileye_tsr_vo = 38; mobileye_tsr_01 is 31.
    /// </summary>
    public enum mobileyeIndexes
    {
        mobileye_sound_type,
        mobileye_peds_dz,
        mobileye_peds_fcw,
        mobileye_time_indicator,
        mobileye_error_valid,
        mobileye_error_code,
        mobileye_zero_speed,
        mobileye_headway_valid,
        mobileye_headway_measurement,
        mobileye_ldw_off,
        mobileye_left_ldw_on,
        mobileye_right_ldw_on,
        mobileye_maintenance,
        mobileye_fail_safe,
        mobileye_fcw_on,
        mobileye_trs_enabled,
        mobileye_headway_wrn_repeat_en,
        mobileye_headway_wrn_level,
        mobileye_tsr_wrn_level,
        mobileye_tamper_alert,
        mobileye_high_beam,
        mobileye_low_beam,
        mobileye_wipers,
        mobileye_right_signal,
        mobileye_left_signal,
        mobileye_brake_signal,

        mobileye_wipers_available,
        mobileye_low_beam_available,
        mobileye_high_beam_available,
        mobileye_speed_available,
        mobileye_speed,
      
        mobileye_tsr_01,
        mobileye_tsr_02,
        mobileye_tsr_03,
        mobileye_tsr_04,
        mobileye_tsr_05,
        mobileye_tsr_06,
        mobileye_tsr_07,
        mobileye_tsr_vo
    }

    /// <summary>
    /// 17 members, ibox_battery = 0 to Fridge_Trailer_Serial = 16; the trailing comma adds no
    /// member.
    /// </summary>
    public enum iboxIndexes
    {
        ibox_battery,
        ibox_TELH,
        ibox_TVH,
        ibox_TENH,
        ibox_Z1_Alarm_Type,
        ibox_Z1_Alarm_Code,
        ibox_Z1_Return_Air_Temp_1,
        ibox_Z1_Supply_Air_Temp_1,
        ibox_Z1_Temp_Setpoint,
        Fridge_Ambient_Temp,
        Fridge_Coolant_Temp,
        Fridge_Error_Count,
        Fridge_RPM,
        Fridge_CompresorCfg,
        Fridge_Door,
        Fridge_Instalation_Serial,
        Fridge_Trailer_Serial,
    }

    /// <summary>
    /// The byte base type keeps each level within one byte, with values 0 to 3.
    /// </summary>
    public enum MobileyePriority : byte
    {
        Disabled = 0x00,
        Low = 0x01,
        High = 0x02,
        Panic = 0x03
    }

    /// <summary>
    /// Same layout as MobileyePriority without Panic, so values stop at 2.
    /// </summary>
    public enum KLinePriority : byte
    {
        Disabled = 0x00,
        Low = 0x01,
        High = 0x02
    }

}
