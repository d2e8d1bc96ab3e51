using System;

namespace FM6300Configurator.Protocol
{
    /// <summary>
    /// Describes LLS active address event arguments.
    /// </summary>
    public class LLSActiveAddressEventArgs : EventArgs
    {
        /// <summary>
        /// Actual LLS address response.
        /// </summary>
        public Parsing.GetActualLLSAddressResponse info { get; set; }
    }
}
