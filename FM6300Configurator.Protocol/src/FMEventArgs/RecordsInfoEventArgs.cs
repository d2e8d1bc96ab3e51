using System;
using System.Linq;

namespace FM6300Configurator.Protocol.FMEventArgs
{
    public class RecordsInfoEventArgs : EventArgs
    {
        private string _imei;
        private string _flashType;
        /// <summary>
        /// Number of data blocks reported in the records response.
        /// </summary>
        private int _dataBlocks;

        /// <summary>
        /// Values are stored as given, with no checks on the IMEI format or the block count.
        /// </summary>
        public RecordsInfoEventArgs(string imei, string flashType, int dataBlocks)
        {
            _imei = imei;
            _flashType = flashType;
            _dataBlocks = dataBlocks;
        }

        /// <summary>
        /// Gets IMEI from Records response packet
        /// </summary>
        public string Imei
        {
            get
            {
                return _imei;
            }
        }

        /// <summary>
        /// Gets flashType from Records response packet
        /// </summary>
        public string flashType
        {
            get
            {
                return _flashType;
            }
        }

        /// <summary>
        /// Gets number of data blocks from Records response packet
        /// </summary>
        public int DataBlocks
        {
            get
            {
                return _dataBlocks;
            }
        }

    }
}
