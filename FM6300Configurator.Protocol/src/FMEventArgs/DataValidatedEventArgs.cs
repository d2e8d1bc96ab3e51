using System;
using System.Collections.Generic;
using System.Linq;

namespace FM6300Configurator.Protocol.FMEventArgs
{
    /// <summary>
    /// The replies of a profile read that did not parse, each with the default used in its place.
    /// </summary>
    public class DataValidatedEventArgs : EventArgs
    {
        private Dictionary<string, string> _data;

        public DataValidatedEventArgs(Dictionary<string, string> data)
        {
            _data = data;
        }

        /// <summary>
        /// One line per reply: the reply as received, then the default used instead.
        /// </summary>
        public override string ToString()
        {
            return string.Join(Environment.NewLine, _data.Select(x => string.Format("{0} -> {1}", x.Key.Trim(), x.Value)).ToArray());
        }
    }
}
