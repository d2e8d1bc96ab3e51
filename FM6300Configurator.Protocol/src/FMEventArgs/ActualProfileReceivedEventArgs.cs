using System;

namespace FM6300Configurator.Protocol.FMEventArgs
{
    /// <summary>
    /// Represents event arguments when reading actual profile command was sent.
    /// </summary>
    public class ActualProfileReceivedEventArgs: EventArgs
    {
        /// <summary>
        /// Profile index.
        /// </summary>
        private int _profileNr;

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="profileNr">Profile nr.</param>
        public ActualProfileReceivedEventArgs(int profileNr)
        {
            // The value is stored as given, with no range check.
            _profileNr = profileNr;
        }

        /// <summary>
        /// Queried profile index.
        /// </summary>
        public int ProfileNr
        {
            get
            {
                return _profileNr;
            }
        }
    }
}
