/*
 * Reports the result of a device probe: whether a device answered and the name of the port that
 * was tried.
 */
using System;

namespace FM6300Configurator.Protocol.FMEventArgs
{
    public class DeviceFoundEventArgs : EventArgs
    {
        private bool _found;

        private string _portName;

        public DeviceFoundEventArgs(bool found, string portName)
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
