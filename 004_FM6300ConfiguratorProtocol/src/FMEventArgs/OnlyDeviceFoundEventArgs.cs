using FM6300Configurator.Common;

namespace FM6300Configurator.Protocol.FMEventArgs
{
    /// <summary>
    /// The end of a device search: whether a device was found, where, and what it reported.
    /// </summary>
    public class OnlyDeviceFoundEventArgs : DeviceFoundEventArgs
    {
        private string _imei;

        private FirmwareVersion _fwVersion;

        private SecurityState _securityStatus;

        private bool _loginRequired;

        private byte _loginCounter;

        public OnlyDeviceFoundEventArgs(bool found, string portName, string imei, FirmwareVersion fwversion,
            SecurityState securityStatus, bool loginRequired, byte loginCounter)
            : base(found, portName)
        {
            _imei = imei;
            _fwVersion = fwversion;
            _securityStatus = securityStatus;
            _loginRequired = loginRequired;
            _loginCounter = loginCounter;
        }

        public string IMEI
        {
            get { return _imei; }
        }

        public FirmwareVersion FirmwareVersion
        {
            get { return _fwVersion; }
        }

        public SecurityState SecuritySatus
        {
            get { return _securityStatus; }
        }

        public bool LoginRequired
        {
            get { return _loginRequired; }
        }

        public byte LoginCount
        {
            get { return _loginCounter; }
        }
    }
}
