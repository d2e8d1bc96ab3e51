using System;

namespace FM6300Configurator.Protocol.FMEventArgs
{
    /// <summary>
    /// Carries one block of records data read from flash, with its block number.
    /// </summary>
    public class RecordsDataReceivedEventArgs : EventArgs
    {
        private bool _success;

        private byte[] _data;

        private int _blockNumber;

        /// <summary>
        /// The data array is kept by reference, not copied.
        /// </summary>
        public RecordsDataReceivedEventArgs(bool success, byte[] data, int blockNumber)
        {
            _success = success;
            _data = data;
            _blockNumber = blockNumber;
        }

        /// <summary>
        /// Gets query for Records info data result
        /// </summary>
        public bool Success
        {
            get
            {
                return _success;
            }
        }

        /// <summary>
        /// Gets records data
        /// </summary>
        public byte[] Data
        {
            get
            {
                // Returns the same array instance, so callers can modify it.
                return _data;
            }
        }

        /// <summary>
        /// Gets data block number in flash memory
        /// </summary>
        public int DataBlockNumber
        {
            get
            {
                return _blockNumber;
            }
        }
    }
}
