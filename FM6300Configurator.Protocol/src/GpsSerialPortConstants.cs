/*
 * Collects the serial link settings and protocol timing: 115200 baud, 8 data bits, no parity, one
 * stop bit and no handshaking, with ASCII as the text encoding. It also holds the timeouts and
 * retry counts. All values are const or static readonly.
 */
using System.Text;
using System.IO.Ports;

namespace FM6300Configurator.Protocol
{
    class GpsSerialPortConstants
    {
        #region Fields

        public const int FMS_READ_ATTEMPTS = 5;
        public const int PROFILE_READ_ATTEMPS = 4;
        public const int IBOX_READ_ATTEMPTS = 5;
        #endregion
        /// <summary>
        /// ASCII turns every byte above 127 into a question mark, so debug output decoded with it
        /// does not show such bytes exactly.
        /// </summary>
        public static readonly Encoding Encoding = Encoding.ASCII;
        public static readonly int DataBits = 8;
        public static readonly int BaudRate = 115200;
        public static readonly Parity Parity = Parity.None;
        public static readonly StopBits StopBits = StopBits.One;
        public static readonly Handshake Handshake = Handshake.None;

        /// <summary>
        /// The polling loops in GpsSerialPort compare these values against elapsed milliseconds, so
        /// 1000 means one second. WaitPingTimeout bounds the ping reply, WaitRecordsInfoTimeout the
        /// records-info reply, WaitRecordsDataTimeout each data block, AfterPacketSentTimeout each
        /// profile packet's reply, and DeviceFlashingTimeout the save confirmation.
        /// </summary>
        public static readonly int WaitPingTimeout = 1000;
        public static readonly int ReadProfileTimeout = 3000;
        public static readonly int AfterPacketSentTimeout = 1500;
        public static readonly int AfterProfileSentTimeout = 250;
        /// <summary>
        /// Ten seconds, the longest wait in the upload job, during which the loop keeps reading
        /// until the device reports the profile flashed or failed.
        /// </summary>
        public static readonly int DeviceFlashingTimeout = 10000;
        public static readonly int WaitImeiTimeout = 2000;
        public static readonly int WaitVersionTimeout = 2000;
        public static readonly int WaitSimPinStateTimeout = 2000;
        public static readonly int WaitRegSimPinTimeout = 2000;
        public static readonly int WaitAddKeywordResponseTimeout = 7000;      
        public static readonly int WaitCodeTimeout = 1000;
        public static readonly int WaitLlsWriteResponseTimeout = 200;
        public static readonly int WaitResetInitiatedTimeout = 800;
        public static readonly int AfterResetInitiatedTimeout = 20000;

        public static readonly int WaitReadInfoTimeout = 1000;
        public static readonly int WaitUnlockTimeout = 3000;
        public static readonly int ConnectionAttempts = 3;
        public static readonly int PairAttempts = 3;
        public static readonly int WaitPairTimeout = 20000;

        public static readonly int WaitConnectTimeout = 2000;
        public static readonly int LLS_ScanSensorsTimeout = 60000;
        public static readonly int ReadActualProfileTimeout = 2000;

        public static readonly int BluetoothQueryTimeout = 65000;

        public static readonly int ReadParametersTimeout = 15000;
        public static readonly int ReadParametersTimeoutBT = 30000;

        public static readonly int WriteParametersTimeout = 5000;
        public static readonly int ModemSetupTimeout = 60000;

        public static readonly int WaitUARTBootModeTimeout = 10000;
        public static readonly int WaitYModemPacketTimeout = 10000;

        public static readonly int ReadFMSParametersTimeout = 2000;
        public static readonly int WaitRecordsInfoTimeout = 2000;
        public static readonly int WaitRecordsDataTimeout = 5000;
        public static readonly int WaitFlashManufacturer = 5000;

        public static readonly int BackupProfileTimeout = 5000;
        public static readonly int RestoreProfileTimeout = 10000;

        public static readonly int ReadIboxParametersTimeout = 2000;
    }
}
