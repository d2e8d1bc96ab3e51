using System;

namespace FM6300Configurator.Protocol.FMEventArgs
{
    /// <summary>
    /// Represents Lv-CAN data event.
    /// </summary>
    public class LvCanDataReceivedEventArgs : EventArgs
    {
        private bool _success;

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="success">Result.</param>
        public LvCanDataReceivedEventArgs(bool success)
        {
            // The result is set once and is read-only afterwards.
            _success = success;
        }

        /// <summary>
        /// Gets query for Lv-CAN data result.
        /// </summary>
        public bool Success
        {
            get
            {
                return _success;
            }
        }
    }
}
