using System;

namespace FM6300Configurator.Protocol.FMEventArgs
{
    /// <summary>
    /// Represents Query Bouton received event arguments.
    /// </summary>
    public class BTQueryButtonReceivedEventArgs : EventArgs
    {
        /// <summary>
        /// Set once in the constructor and exposed read-only.
        /// </summary>
        private bool _status;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="status">Status</param>
        public BTQueryButtonReceivedEventArgs(bool status)
        {
            // The status is stored exactly as reported and is not changed afterwards.
            _status = status;
        }

        /// <summary>
        /// Query status.
        /// </summary>
        public bool Status
        {
            get
            {
                return _status;
            }
        }
    }
}
