using System;

namespace FM6300Configurator.Protocol.FMEventArgs
{
    /// <summary>
    /// Represents event arguments when a response packet contain FlashManufacturer.
    /// </summary>
    public class FlashManRecievedEventArgs : EventArgs
    {
        /// <summary>
        /// FlashManufacturer.
        /// </summary>
        private string _flashMan;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="flashMan">FlashMan</param>
        public FlashManRecievedEventArgs(string flashMan)
        {
            // The value is stored as given, with no validation.
            _flashMan = flashMan;
        }
        /// <summary>
        /// Response packet contains FlashManufacturer.
        /// </summary>
        public string FlashManufacturer
        {
            get
            {
                // Returns exactly the string the constructor received, unchanged.
                return _flashMan;
            }
        }
    }
}
