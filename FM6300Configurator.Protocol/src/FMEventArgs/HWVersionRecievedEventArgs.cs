using System;

namespace FM6300Configurator.Protocol.FMEventArgs
{
    /// <summary>
    /// Represents event arguments when a response packet contain hardware version.
    /// </summary>
    public class HWVersionRecievedEventArgs : EventArgs
    {
        /// <summary>
        /// Hardware version.
        /// </summary>
        private string _hwVersion;
 
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="hardwareVersion">Hardware version.</param>
        public HWVersionRecievedEventArgs(string hardwareVersion)
        {
            // The version string is kept verbatim and is not parsed.
            _hwVersion = hardwareVersion;
        }
        /// <summary>
        /// Response packet contains hardware version.
        /// </summary>
        public string HardwareVersion
        {
            get
            {
                // Returns exactly what the constructor received, unchanged.
                return _hwVersion;
            }
        }
    }
}
