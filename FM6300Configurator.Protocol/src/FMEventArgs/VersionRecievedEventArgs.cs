/*
 * Passes the FirmwareVersion the device reported to handlers of the version event. The constructor
 * sets it and only a getter exposes it.
 */
using System;
using FM6300Configurator.Common;

namespace FM6300Configurator.Protocol.FMEventArgs
{
    public class VersionRecievedEventArgs : EventArgs
    {
        private FirmwareVersion _firmwareVersion;

        public VersionRecievedEventArgs(FirmwareVersion firmwareVersion)
        {
            _firmwareVersion = firmwareVersion;
        }

        public FirmwareVersion FirmwareVersion
        {
            get { return _firmwareVersion; }
        }
    }
}
