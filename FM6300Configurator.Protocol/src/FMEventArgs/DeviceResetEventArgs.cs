using System;
using FM6300Configurator.Common;

namespace FM6300Configurator.Protocol.FMEventArgs
{
    /// <summary>
    /// The end of a device reset: the code version reported after it (or the failure text) and the
    /// security state read from the device.
    /// </summary>
    public class DeviceResetEventArgs : EventArgs
    {
        private string _codeVersion;

        private string _portName;

        private SecurityState _security;

        private bool _loginRequired;

        private byte _loginCounter;

        public DeviceResetEventArgs(string codeVersion, string portName, SecurityState security, bool loginRequired, byte loginCounter)
        {
            _codeVersion = codeVersion;
            _portName = portName;
            _security = security;
            _loginRequired = loginRequired;
            _loginCounter = loginCounter;
        }

        public string CodeVersion
        {
            get { return _codeVersion; }
        }

        public string PortName
        {
            get { return _portName; }
        }

        public SecurityState Security
        {
            get { return _security; }
        }

        public bool LoginRequired
        {
            get { return _loginRequired; }
        }

        public byte LoginCounter
        {
            get { return _loginCounter; }
        }
    }
}
