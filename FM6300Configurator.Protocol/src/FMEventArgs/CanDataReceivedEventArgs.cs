using System;
using System.Collections.Generic;

namespace FM6300Configurator.Protocol.FMEventArgs
{
    /// <summary>
    /// Represents CAN data received event.
    /// </summary>
    public class CanDataReceivedEventArgs : EventArgs
    {
        /// <summary>
        /// Both values are set only here. The list is kept by reference.
        /// </summary>
        public CanDataReceivedEventArgs(bool success, IList<string> canData)
        {
            Success = success;
            CanData = canData;
        }

        /// <summary>
        /// Gets query for CAN data result.
        /// </summary>
        public bool Success { get; private set; }

        /// <summary>
        /// Gets CAN data.
        /// </summary>
        public IList<string> CanData { get; private set; }
    }
}
