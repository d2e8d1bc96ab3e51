using System;
using FM6300Configurator.Common;

namespace FM6300Configurator.Protocol.FMEventArgs
{
    /// <summary>
    /// Represents event arguments indicating, that software version was received. 
    /// </summary>
    public class CodeVersionReceivedEventArgs : EventArgs
    {
        /// <summary>
        /// Full CodeVersion, that is used in the current device.
        /// </summary>
        private FirmwareVersion _firmwareVersion;

        public CodeVersionReceivedEventArgs(FirmwareVersion firmwareVersion)
        {
            // The version is stored by reference, not copied.
            _firmwareVersion = firmwareVersion;
        }
        /// <summary>
        /// Gets the Full CodeVersion.
        /// </summary>
        public FirmwareVersion FirmwareVersion
        {
            get { return _firmwareVersion; }
        }
    }
}
