using System;

namespace FM6300Configurator.Protocol.FMEventArgs
{
    /// <summary>
    /// Represents Ibox data event.
    /// </summary>
    public class IboxDataReceivedEventArgs : EventArgs
    {
        private bool _success;

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="success">Ibox result.</param>
        public IboxDataReceivedEventArgs(bool success)
        {
            // The result is set once and is read-only afterwards.
            _success = success;
        }

        /// <summary>
        /// Gets query for Ibox data result.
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
