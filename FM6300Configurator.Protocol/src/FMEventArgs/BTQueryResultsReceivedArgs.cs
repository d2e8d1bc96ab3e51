using System;
using System.Collections.Generic;

namespace FM6300Configurator.Protocol.FMEventArgs
{
    /// <summary>
    /// Represents Query results received event.
    /// </summary>
    public class BTQueryResultsReceivedArgs : EventArgs
    {
        /// <summary>
        /// Dictionary of adress and names of scanned devices.
        /// </summary>
        private Dictionary<string, string> _data {get;set;}

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="data">Dictionary of adress and names of scanned devices.</param>
        public BTQueryResultsReceivedArgs(Dictionary<string, string> data)
        {
            // The dictionary is stored by reference, so later changes by the caller show through
            // Data.
            _data = data;
        }

        /// <summary>
        /// Dictionary of adress and names of scanned devices.
        /// </summary>
        public Dictionary<string, string> Data
        {
            get
            {
                // Returns the same dictionary instance that was passed in, not a copy.
                return _data;
            }
        }
    }
}
