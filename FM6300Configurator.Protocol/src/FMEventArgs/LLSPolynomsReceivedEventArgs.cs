/*
 * Carries a table of polynoms and a received flag to event handlers; both are set once in the
 * constructor and exposed read-only.
 */
using System;
using System.Data;

namespace FM6300Configurator.Protocol.FMEventArgs
{
    public class LLSPolynomsReceivedEventArgs : EventArgs
    {
        private DataTable _polynoms;
        private bool _received;

        public LLSPolynomsReceivedEventArgs(DataTable polynoms, bool received)
        {
            _polynoms = polynoms;
            _received = received;
        }

        /// <summary>
        /// Polynoms table.
        /// </summary>
        public DataTable Polynoms
        {
            get
            {
                return _polynoms;
            }
        }

        /// <summary>
        /// Passed through as given; nothing ties it to whether Polynoms is null or empty.
        /// </summary>
        public bool Received
        {
            get
            {
                return _received;
            }
        }
    }
}
