using System;

namespace FM6300Configurator.Protocol
{
    /// <summary>
    /// Describes DeviceIOInfo event arguments.
    /// </summary>
    public class DeviceIOInfoEventArgs : EventArgs
    {
        /// <summary>
        /// Device info response.
        /// </summary>
        public Parsing.DeviceInfoResponse info { get; set; }

    }
}
