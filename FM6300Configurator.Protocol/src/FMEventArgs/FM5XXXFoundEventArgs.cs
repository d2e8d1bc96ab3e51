using System;
using FM6300Configurator.Common;
using FM6300Configurator.Protocol.FMEventArgs;

namespace FM6300Configurator.Protocol.FMEventArgs
{
    /// <summary>
    /// Represents event arguments indicating the existence of FM6300 device. 
    /// </summary>
    public class FM5XXXFoundEventArgs : EventArgs
    {

        /// <summary>
        /// Defaults: an empty IMEI, a new FirmwareVersion, Unknown security, no login required and
        /// a zero failure count.
        /// </summary>
        public FM5XXXFoundEventArgs()
        {
            _imei = String.Empty;
            _fwVersion = new FirmwareVersion();
            _securityStatus = SecurityState.Unknown;
            _loginRequired = false;
            _loginCounter = 0;
        }

        /// <summary>
        /// All values are stored as given, with no validation.
        /// </summary>
        public FM5XXXFoundEventArgs(string imei, FirmwareVersion fwversion, 
            SecurityState securityStatus, bool loginRequired, byte loginCounter)
        {
            _imei = imei;
            _fwVersion = fwversion;
            _securityStatus = securityStatus;
            _loginRequired = loginRequired;
            _loginCounter = loginCounter;
        }
        /// <summary>
        /// (IMEI), number in String.
        /// Is is a universal identification for devices.
        /// </summary>
        private string _imei;

        /// <summary>
        /// Current FW version.
        /// </summary>
        private FirmwareVersion _fwVersion;

        /// <summary>
        /// Current unit's security state.
        /// </summary>
        private SecurityState _securityStatus;

        /// <summary>
        /// Defines, if this unit has login set.
        /// </summary>
        private bool _loginRequired;

        /// <summary>
        /// Number of current failed logins.
        /// </summary>
        private byte _loginCounter;

        /// <summary>
        /// Gets current device IMEI.
        /// </summary>
        public string IMEI
        {
            get { return _imei; }
        }

        /// <summary>
        /// Gets current device FW version.
        /// </summary>
        public FirmwareVersion FirmwareVersion
        {
            get { return _fwVersion; }
        }

        /// <summary>
        /// Gets the current security state.
        /// </summary>
        public SecurityState SecuritySatus
        {
            get { return _securityStatus; }
        }
        /// <summary>
        /// Gets, if this device has login set in the settings.
        /// </summary>
        public bool LoginRequired
        {
            get { return _loginRequired; }
        }

        /// <summary>
        /// Gets the count of the current failed Login's attempts.
        /// </summary>
        public byte LoginCount
        {
            // A byte, so the count range is 0–255.
            get { return _loginCounter; }
        }
    }
}
