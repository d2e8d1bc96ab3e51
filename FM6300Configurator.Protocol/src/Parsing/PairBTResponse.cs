/*
 * Parses a BTPaired reply that holds a numeric result and a device address. The constructor also
 * reacts to two address words. MODEMNOTREADY and BTPOWEROFF each show a modal message box and set
 * the static GpsSerialPort.cancel_BT_Search flag to true.
 */
#region Using directives
using System;
#endregion

namespace FM6300Configurator.Protocol.Parsing
{
    public class PairBTResponse : IResponsePacket
    {
        #region Regex definitions

        static readonly System.Text.RegularExpressions.Regex pairRegex = new System.Text.RegularExpressions.Regex("P:BTPaired:(?<pair_result>\\d+),(?<bt_device_adress>\\S+)" + Constants.ResponsePacketEndToken,
                                                        System.Text.RegularExpressions.RegexOptions.Compiled | System.Text.RegularExpressions.RegexOptions.CultureInvariant);

        #endregion

        #region Private fields

        System.Text.RegularExpressions.Match _pairMatch = null;

        #endregion

        #region Constructors

        public PairBTResponse(string input)
        {
            _pairMatch = pairRegex.Match(input);

            // On a failed match the group value is an empty string, so neither word matches and
            // nothing is shown.
            string address = _pairMatch.Groups["bt_device_adress"].Value;
            
            if (address != null)
            {
                if (address.Equals("MODEMNOTREADY"))
                {
                    // MessageBox.Show blocks the calling thread until the user closes the box.
                    System.Windows.Forms.MessageBox.Show("Modem is not ready yet. Please allow modem to get in working mode. Usually it takes 1-2 minutes.", "Modem not ready");
                    GpsSerialPort.cancel_BT_Search = true;
                }
                if (address.Equals("BTPOWEROFF"))
                {
                    System.Windows.Forms.MessageBox.Show("In order to discover bluetooth devices, please configure your device with bluetooth power enabled in bluetooth power settings.", "Bluetooth power disabled");
                    GpsSerialPort.cancel_BT_Search = true;
                }  
            }
        }

        #endregion

        #region Properties

        public bool IsValid
        {
            get
            {
                return _pairMatch.Success;
            }
        }
        /// <summary>
        /// The raw result digits as text, or empty when nothing matched.
        /// </summary>
        public string Response
        {
            get
            {
                return _pairMatch.Groups["pair_result"].Value;
            }
        }
        public string Address
        {
            get
            {
                var address = _pairMatch.Groups["bt_device_adress"].Value;
                return address;
            }
        }
        /// <summary>
        /// Any non-zero result means paired. Convert.ToInt16 throws FormatException on the empty
        /// value of a failed match and OverflowException above 32767, so read this only when
        /// IsValid is true.
        /// </summary>
        public bool Paired
        {
            get
            {
                short result = Convert.ToInt16(_pairMatch.Groups["pair_result"].Value);

                if (result != 0)
                {
                    return true;
                }

                return false;
            }
        }

        #endregion
    }
}
