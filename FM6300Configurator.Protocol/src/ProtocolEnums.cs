using System;

namespace FM6300Configurator.Protocol
{
    /// <summary>
    /// What GetDeviceInfo and GetActualProfile report; the second names of a value are the ones the
    /// main window passes.
    /// </summary>
    [Flags]
    public enum PeriodicInfoData
    {
        CodeVersion = 0x01,
        DeviceImei = 0x02,
        HardwareVersion = 0x04,
        ActualProfile = 0x08,

        FirmwareVersion = CodeVersion,
        Imei = DeviceImei,
        Profile = ActualProfile,
    }

    /// <summary>
    /// Outcome of a read; Success, Fail and Timeout are the names the windows test for.
    /// </summary>
    public enum ProfileReceivedResult
    {
        Ok,
        Failed,
        NotReceived,
        GlobalParametersReceived,

        Success = Ok,
        Fail = Failed,
        Timeout = NotReceived,
    }

    public enum ProfileSentResult
    {
        NotSent,
        Sent,
    }

    /// <summary>
    /// State of a file transmission; nothing in the project reports one yet.
    /// </summary>
    public enum TransmissionState
    {
    }
}
