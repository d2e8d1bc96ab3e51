using FM6300Configurator.Common;

namespace FM6300Configurator.Protocol.FMEventArgs
{
    /// <summary>
    /// The end of a device search: whether a device was found, where, and what it reported.
    /// </summary>
    public class OnlyDeviceFoundEventArgs : FM5XXXFoundEventArgs
    {
        private bool _found;

        private string _portName;

        public OnlyDeviceFoundEventArgs(bool found, string portName, string imei, FirmwareVersion fwversion,
            SecurityState securityStatus, bool loginRequired, byte loginCounter)
            : base(imei, fwversion, securityStatus, loginRequired, loginCounter)
        {
            _found = found;
            _portName = portName;
        }

        public bool Found
        {
            get { return _found; }
        }

        public string PortName
        {
            get { return _portName; }
        }
    }
}
