using System;

namespace FM6300Configurator.Protocol.FMEventArgs
{
    /// <summary>
    /// Carries the address reported by a Bluetooth pair result.
    /// </summary>
    public class BTPairResultsReceivedArgs : EventArgs
    {
        /// <summary>
        /// Adress of paired device.
        /// </summary>
        private string _address { get; set; }
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="address">Address of paired device.</param>
        public BTPairResultsReceivedArgs(string address)
        {
            // The address is kept exactly as passed, and null is allowed.
            _address = address;
        }

        /// <summary>
        /// Address of paired device.
        /// </summary>
        public string Address
        {
            get
            {
                return _address;
            }
        }
    }
}
