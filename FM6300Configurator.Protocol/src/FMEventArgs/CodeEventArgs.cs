using System;

namespace FM6300Configurator.Protocol.FMEventArgs
{
    /// <summary>
    /// Represents event arguments when a response packet contain code.
    /// </summary>
    public class CodeEventArgs : EventArgs
    {
        /// <summary>
        /// Code.
        /// </summary>
        private string _code;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="code">Code</param>
        public CodeEventArgs(string code)
        {
            // The code is stored as given, and null is allowed.
            _code = code;
        }
        /// <summary>
        /// Response packet contains code.
        /// </summary>
        public string Code
        {
            get
            {
                // Returns exactly what the constructor received, with no trimming or parsing.
                return _code;
            }
        }
    }
}
