/*
 * Parses one fm_io_all status reply into typed fields. The constructor runs a single regex over
 * the input and, on a match, converts each named group into a byte, int or uint field. Read-only
 * properties and indexed getters then expose those fields. When the text does not match, every
 * field keeps its zero default and IsValid reports false. Response is always empty, so callers
 * read the getters.
 */
using System.Text.RegularExpressions;

namespace FM6300Configurator.Protocol.Parsing
{
    public class DeviceInfoResponse : IResponsePacket
    {

        /// <summary>
        /// The groups follow reply order: four inputs, four outputs, three analog values, external
        /// voltage, board temperature, GPS fix flag and time, SD status, profile, modem state,
        /// operator, 3G flag and odometer. Flags are single \d and counters are \d+.
        /// </summary>
        static readonly string regexString = "tst:fm_io_all:(?<din1>\\d),(?<din2>\\d),(?<din3>\\d),(?<din4>\\d),(?<do1>\\d),(?<do2>\\d),(?<do3>\\d),(?<do4>\\d),(?<a1>\\d+),(?<a2>\\d+),(?<a3>\\d+),(?<ext>\\d+),(?<pcbT>\\d+),(?<gpsF>\\d),(?<gpsT>\\d+),(?<sd>\\d),(?<prof>\\d),(?<mstate>\\d),(?<op>\\d+),(?<gsm_3g>\\d+),(?<odoM>\\d+)" + Constants.ResponsePacketEndToken;
        static readonly Regex PeriodicInfoRegex = new Regex(regexString, RegexOptions.Multiline | RegexOptions.Compiled | RegexOptions.CultureInvariant);

        private Match _match = null;

        private byte _din1 = 0;
        private byte _din2 = 0;
        private byte _din3 = 0;
        private byte _din4 = 0;

        /// <summary>
        /// GetDo reads this array with indexes 0 to 3, and any other index throws
        /// IndexOutOfRangeException.
        /// </summary>
        private byte[] _do = new byte[4];

        /// <summary>
        /// GetAin reads this array with indexes 0 to 2.
        /// </summary>
        private int[] _ain = new int[3];
        
        private int _ext_volt = 0;
        private int _pcb_temp = 0;

        private byte _gps_fix = 0;
        private int _gps_fix_time = 0;

        private byte _sd_status = 0;

        private byte _profile = 0;
        private byte _mstate = 0;
        private int _gsm_op = 0;

        private byte _gms_3g = 0;

        private uint _odometer = 0;

        public DeviceInfoResponse(string input)
        {
            _match = PeriodicInfoRegex.Match(input);

            // Single-digit groups always fit a byte. The \d+ groups go through int.Parse or
            // uint.Parse, so an overlong digit run throws OverflowException out of the
            // constructor.
            if (_match.Success == true)
            {
                _din1 = byte.Parse(_match.Groups["din1"].Value);
                _din2 = byte.Parse(_match.Groups["din2"].Value);
                _din3 = byte.Parse(_match.Groups["din3"].Value);
                _din4 = byte.Parse(_match.Groups["din4"].Value);

                _do[0] = byte.Parse(_match.Groups["do1"].Value); ;
                _do[1] = byte.Parse(_match.Groups["do2"].Value); ;
                _do[2] = byte.Parse(_match.Groups["do3"].Value);
                _do[3] = byte.Parse(_match.Groups["do4"].Value);

                _ain[0] = int.Parse(_match.Groups["a1"].Value);
                _ain[1] = int.Parse(_match.Groups["a2"].Value);
                _ain[2] = int.Parse(_match.Groups["a3"].Value);

                _ext_volt = int.Parse(_match.Groups["ext"].Value);
                _pcb_temp = int.Parse(_match.Groups["pcbT"].Value);

                _gps_fix = byte.Parse(_match.Groups["gpsF"].Value);
                _gps_fix_time = int.Parse(_match.Groups["gpsT"].Value);

                _sd_status = byte.Parse(_match.Groups["sd"].Value);

                _profile = byte.Parse(_match.Groups["prof"].Value);
                _mstate = byte.Parse(_match.Groups["mstate"].Value);
                _gsm_op = int.Parse(_match.Groups["op"].Value);
                _gms_3g = byte.Parse(_match.Groups["gsm_3g"].Value);
                _odometer = uint.Parse(_match.Groups["odoM"].Value);
            }
        }

        /// <summary>
        /// Reflects only whether the reply text matched; after a failed match every getter returns
        /// 0.
        /// </summary>
        public bool IsValid
        {
            get
            {
                return _match.Success;
            }
        }
        public string Response
        {
            get
            {
                return string.Empty;
            }
        }

        public byte GetDin1
        {
            get
            {
                return _din1;
            }
        }
        public byte GetDin2
        {
            get
            {
                return _din2;
            }
        }
        public byte GetDin3
        {
            get
            {
                return _din3;
            }
        }
        public byte GetDin4
        {
            get
            {
                return _din4;
            }
        }

        /// <summary>
        /// Index 0 is the first output, do1.
        /// </summary>
        public byte GetDo(int index)
        {
            return _do[index];
        }

        /// <summary>
        /// Index 0 is a1; indexes outside 0 to 2 throw IndexOutOfRangeException.
        /// </summary>
        public int GetAin(int index)
        {
            return _ain[index];
        }

        public byte GetModemState
        {
            get 
            {
                return _mstate;
            }
        }
        
        public int GetModemOp
        {
            get 
            {
                return _gsm_op;
            }
        }

        public byte GetModem3G
        {
            get
            {
                return _gms_3g;
            }
        }

        public int GetExtVolt
        {
            get
            {
                return _ext_volt;
            }
        }

        public int GetPcbTemp
        {
            get
            {
                return _pcb_temp;
            }
        }

        /// <summary>
        /// The fix flag is stored as a byte and widened to int here.
        /// </summary>
        public int GetGpsFix
        {
            get
            {
                return _gps_fix;
            }
        }

        public int GetGpsFixTime
        {
            get
            {
                return _gps_fix_time;
            }
        }

        public uint GetOdo
        {
            get
            {
                return _odometer;
            }
        }

        /// <summary>
        /// True only when the reported SD status is exactly 1; 0 or any other digit gives false.
        /// </summary>
        public bool GetSdStatus()
        {
            if (_sd_status == 1)
            {
                return true;
            }

            return false;
        }

        public int GetProfileNr
        {
            get 
            {
                return _profile;
            }
        }
    }
}
