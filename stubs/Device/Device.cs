// Stand-in for the FM6300 device, not the device: it keeps a device's state and answers the
// configurator's serial requests (Protocol GpsSerialPort) in the shapes its parsers accept.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Threading;

namespace FM6300DeviceStandIn
{
    internal sealed class Device
    {
        const int MaxLoginAttempts = 5;
        const int FrameBytes = 512;           // configuration bytes per I:CFGF frame
        const int RecordsBlockBytes = 1024;   // records bytes per f:loaded_block
        const string HeadsetPin = "0000";

        readonly Action<byte[]> _write;
        readonly string _imei, _fw, _hw, _configFile, _simPin;
        readonly DateTime _boot = DateTime.UtcNow;

        byte[] _config = new byte[0];         // stored records [ID u16 BE][len u16 BE][bytes]
        byte[] _pendingConfig;                // received by I:CFG packets, kept by I:CFG:WF
        readonly StringBuilder _pendingHex = new StringBuilder();
        string _keyword = "";
        int _loginCounter = MaxLoginAttempts;
        bool _loggedIn;
        int _restartCount = 1, _resetCause;
        int _actualProfile = 1;
        long _odometer;
        string _storedPin = "";
        int _pinTries = 3;
        string _simState;
        readonly byte[] _records;
        int _recordsBlock = -1;               // block being uploaded, -1 when no upload runs
        DateTime _scanStart = DateTime.MinValue, _pairStart;
        bool _scanCancelled;
        string _pairAddress, _pairPin;
        readonly Dictionary<string, string> _paired = new Dictionary<string, string>();
        readonly Dictionary<string, string> _llsPoly = new Dictionary<string, string> { { "1", "0.0,1.0,0.0,0.0,0.0,0.0" }, { "2", "0.0,1.0,0.0,0.0,0.0,0.0" } };
        static readonly string[,] Headsets = { { "A0B1C2D3E401", "Headset One", "2" }, { "A0B1C2D3E402", "Headset Two", "5" } };

        public Device(Action<byte[]> write, string imei, string fw, string hw, string configFile, string simPin, string recordsFile)
        {
            _write = write;
            _imei = imei;
            _fw = fw;
            _hw = hw;
            _configFile = configFile;
            _simPin = simPin;
            _simState = simPin == null ? "WORKING,00101" : "NEED PIN";
            if (configFile != null && File.Exists(configFile))
                _config = FromHex(File.ReadAllText(configFile).Trim());
            _records = recordsFile != null ? File.ReadAllBytes(recordsFile) : BuildRecords(150);
        }

        double Uptime { get { return (DateTime.UtcNow - _boot).TotalSeconds; } }

        void Send(string text)
        {
            _write(Encoding.ASCII.GetBytes(text + "\r\n"));
        }

        public void Handle(string req)
        {
            if (req == ".id") Send("ID:6300");
            else if (req == ":CFG_Connect:") { _loggedIn = false; Send(ConnectReply()); }
            else if (req.StartsWith(":CFG_Login:")) Login(req.Substring(11));
            else if (req == ":CFG_Gen:") Send(":CFG_Gen:" + ToHex(Guid.NewGuid().ToByteArray().Take(8).ToArray()));
            else if (req.StartsWith(":CFG_Unlock:")) Send("[CONF.SECURITY]->Unlock failed");   // the key algorithm is the maker's: no key is accepted
            else if (req.StartsWith(":CFG_KeyWordAdd:")) AddKeyword(req.Substring(16).Split(','));
            else if (req.StartsWith(":CFG_KeyWordChange:")) ChangeKeyword(req.Substring(19).Split(','));
            else if (req == ":CFG_SecurityOff:") SecurityOff();
            else if (req == ".version") Send("version:" + _fw);
            else if (req == ".info") Send(Info());
            else if (req == ".flash_man") Send("Flash Man:[20][1][2]");
            else if (req == ".get_hw") Send("hw:" + _hw);
            else if (req == ".profile") Send("PROFILE:" + _actualProfile);
            else if (req == ".test_io_info") Send(IoInfo());
            else if (req == ".test_cam") Send("tst:cam_test:0,No camera connected");
            else if (req == ".ib_test") Send("IB:0x0000000000000000");
            else if (req == ".simpin_state") Send("[SIMPIN.STATE]:" + _simState);
            else if (req.StartsWith(".simpin_reg:")) RegisterSimPin(req.Substring(12));
            else if (req == ".get_reset_cnt") Send("TOTAL restart cnt: " + _restartCount);
            else if (req == ".get_reset_reg") Send("reset_caused_by:" + _resetCause);
            else if (req == ".clr_reset_reg") _resetCause = 0;
            else if (req == ".reset") Reset();
            else if (req.StartsWith(".odo_set:")) long.TryParse(req.Substring(9), out _odometer);
            else if (req.StartsWith("S:GetLLS_Address:")) Send("S:LLSAddr:" + req.Substring(17) + ",0,0,0,0,0");   // no fuel sensor answers on the bus
            else if (req.StartsWith("S:get_lls_poly")) Send("S:lls_poly" + req.Substring(14) + ":" + _llsPoly[req.Substring(14)]);
            else if (req.StartsWith("S:set_lls_poly")) { _llsPoly[req.Substring(14, 1)] = req.Substring(16); Send("LLS" + req.Substring(14, 1) + " Polynoms Configured"); }
            else if (req == "S:write_param:") Send("[GLOBALS]-> Written");
            else if (req == "P:LVCANDATA:") Send("P:LVCANDATA:" + Bus(38));
            else if (req == "P:IBOXDATA:") Send("P:IBOXDATA:" + Bus(32));
            else if (req == "P:FMSDAT:") Send("P:FMSDAT:" + Bus(10) + ",0;0;0," + Bus(16));
            else if (req.StartsWith(".btcmd:")) Bluetooth(req.Substring(7).Split(','));
            else if (req.StartsWith("I:CFG") || req.StartsWith("f:"))
            {
                if (_keyword.Length > 0 && !_loggedIn) Send("[CONF.SECURITY]->Login required");
                else if (req.StartsWith("I:CFG")) Configuration(req);
                else Records(req);
            }
            else Console.WriteLine("   (no answer)");
        }

        #region security

        string ConnectReply()
        {
            string hash = Sha1(_imei + _fw.Substring(0, 2) + _keyword);
            int flag = _keyword.Length > 0 && !_loggedIn ? 1 : 5;
            return string.Format("[CONF.SECURITY]->{0},{1},{2},{3}{4}", _imei, _fw, hash, flag, _loginCounter);
        }

        void Login(string keyword)
        {
            if (_keyword.Length > 0 && _loginCounter > 0)
            {
                if (keyword == _keyword) { _loggedIn = true; _loginCounter = MaxLoginAttempts; }
                else _loginCounter--;
            }
            Send(ConnectReply());
        }

        void AddKeyword(string[] args)
        {
            if (_loginCounter == 0) Send("[CONF.SECURITY]->Device locked");
            else if (_keyword.Length > 0) Send("[CONF.SECURITY]->Keyword already set");
            else if (args.Length < 2 || args[0].Length == 0 || args[0] != args[1]) Send("[CONF.SECURITY]->Keywords do not match");
            else { _keyword = args[0]; _loggedIn = true; _loginCounter = MaxLoginAttempts; Send("[CONF.SECURITY]->New keyword saved"); }
        }

        void ChangeKeyword(string[] args)
        {
            if (_loginCounter == 0) Send("[CONF.SECURITY]->Device locked");
            else if (_keyword.Length == 0) Send("[CONF.SECURITY]->No keyword set");
            else if (args.Length < 3 || args[0] != _keyword) { _loginCounter--; Send("[CONF.SECURITY]->Wrong keyword"); }
            else if (args[1].Length == 0 || args[1] != args[2]) Send("[CONF.SECURITY]->Keywords do not match");
            else { _keyword = args[1]; Send("[CONF.SECURITY]->Keyword changed"); }
        }

        void SecurityOff()
        {
            if (_keyword.Length > 0 && !_loggedIn) { Send("[CONF.SECURITY]->Login required"); return; }
            _keyword = "";
            _loginCounter = MaxLoginAttempts;
            Send("[CONF.SECURITY]->Configurator security off");
        }

        static string Sha1(string text)
        {
            using (var sha = SHA1.Create())
                return ToHex(sha.ComputeHash(Encoding.ASCII.GetBytes(text)));
        }

        #endregion

        #region status

        string Info()
        {
            // Lines end with LF only, so the regex groups of PeriodicInfoResponse hold no CR.
            return string.Format("[PERIODIC.ONLINE.INFO]:\n Code Version: {0}\n Device IMEI: {1}\n Device IMSI: 001010000000001\n\n\n" +
                                 " Bootloader Ver: 01.00\n Hw Ver: {2}\n\n\n\n Modem: {3}\n Actual Profile: {4}\n\n Profile Info: {5} bytes of configuration\n\nEND",
                                 _fw, _imei, _hw, _simState.StartsWith("WORKING") ? "OK" : "NO NETWORK", _actualProfile, _config.Length);
        }

        string IoInfo()
        {
            // din1-4, do1-4, ain1-3 (mV), external voltage (mV), PCB temperature (0.1 C), GPS fix, fix time,
            // SD card, profile, modem state, operator, 3G, odometer.
            int t = (int)Uptime;
            return string.Format("tst:fm_io_all:{0},0,0,0,0,0,0,0,{1},{2},0,{3},{4},1,{5},1,{6},{7},00101,1,{8}",
                                 t / 30 % 2, 1000 + t % 500, 2000 + t % 300, 12400 + t % 200, 300 + t / 60 % 5 * 10, Math.Min(t, 45),
                                 _actualProfile, _simState.StartsWith("WORKING") ? 3 : 0, _odometer);
        }

        /// <summary>Values of a vehicle bus that is idling: counters grow with the uptime.</summary>
        string Bus(int count)
        {
            int t = (int)Uptime;
            return string.Join(",", Enumerable.Range(1, count).Select(i => (i * 7 + t / i).ToString()).ToArray());
        }

        void RegisterSimPin(string pin)
        {
            if (_simPin == null) Send("[SIMPIN]->PIN not required");
            else if (_pinTries == 0) Send("[SIMPIN]->" + _simState);
            else if (pin == _simPin) { _storedPin = pin; _pinTries = 3; _simState = "WORKING,00101"; Send("[SIMPIN]->OK"); }
            else { _pinTries--; _simState = _pinTries == 0 ? "NEED PUK" : "WRONG PIN"; Send("[SIMPIN]->" + _simState); }
        }

        void Reset()
        {
            Send("[SYSTEM]->Reset initiated");
            Thread.Sleep(1000);
            _restartCount++;
            _resetCause = 1;
            _loggedIn = false;
            _pendingConfig = null;
            _pendingHex.Clear();
            _recordsBlock = -1;
            _scanStart = DateTime.MinValue;
            if (_simPin != null && _pinTries > 0)
                _simState = _storedPin == _simPin ? "WORKING,00101" : "NEED PIN";
            Send("-[INIT.OS]->OS Loaded! Code Ver." + _fw);
        }

        #endregion

        #region configuration

        void Configuration(string req)
        {
            if (req == "I:CFG:RF")
            {
                // An empty configuration has no frame to send: the configurator times out.
                int frames = (_config.Length + FrameBytes - 1) / FrameBytes;
                var reply = new StringBuilder();
                for (int i = 0; i < frames; i++)
                {
                    string hex = ToHex(_config.Skip(i * FrameBytes).Take(FrameBytes).ToArray());
                    reply.AppendFormat("I:CFGF:{0}:{1}:{2}:{3:X4}\r\n", i + 1, frames, hex, Crc16(hex));
                }
                if (frames > 0) _write(Encoding.ASCII.GetBytes(reply.ToString()));
                return;
            }
            if (req.StartsWith("I:CFG:WF:"))
            {
                if (_pendingConfig == null) { Send("[CFG]-> Write Fail"); return; }
                _config = _pendingConfig;
                _pendingConfig = null;
                if (_configFile != null) File.WriteAllText(_configFile, ToHex(_config));
                Send("[CFG]-> Write Success");
                return;
            }
            // A part of the configuration: <prefix>:<part>:<total>:<hex>:<CRC-16 of the hex text>.
            string[] f = req.Split(':');
            int part, total;
            if (f.Length != 6 || !int.TryParse(f[2], out part) || !int.TryParse(f[3], out total)
                || Crc16(f[4]).ToString("X4") != f[5].ToUpperInvariant())
            {
                Send("[CFG]-> Packet Error");
                return;
            }
            if (part == 1) _pendingHex.Clear();
            _pendingHex.Append(f[4]);
            if (part < total) { Send("[CFG]-> Part Configured"); return; }
            byte[] block = FromHex(_pendingHex.ToString());
            _pendingHex.Clear();
            byte[] records = Validate(block);
            if (records == null) { Send("[CFG]-> Configuration Error"); return; }
            _pendingConfig = records;
            Send("[CFG]->Written");
        }

        /// <summary>Checks [len BE16][protocol 8][count BE16] and the records after it; returns the records.</summary>
        static byte[] Validate(byte[] block)
        {
            if (block.Length < 5 || ((block[0] << 8) | block[1]) != ((block.Length - 2) & 0xFFFF) || block[2] != 8)
                return null;
            int count = 0, i = 5;
            while (i + 4 <= block.Length)
            {
                i += 4 + ((block[i + 2] << 8) | block[i + 3]);
                count++;
            }
            return i == block.Length && count == ((block[3] << 8) | block[4]) ? block.Skip(5).ToArray() : null;
        }

        /// <summary>CRC-16/ARC (poly 0xA001 reflected, init 0) over the characters, as Common Crc16.</summary>
        static ushort Crc16(string text)
        {
            ushort crc = 0;
            foreach (char c in text)
            {
                crc ^= (byte)c;
                for (int b = 0; b < 8; b++)
                    crc = (ushort)((crc & 1) != 0 ? (crc >> 1) ^ 0xA001 : crc >> 1);
            }
            return crc;
        }

        #endregion

        #region records

        /// <summary>A stored track: 20-byte records, one every 30 s up to the boot time.</summary>
        byte[] BuildRecords(int count)
        {
            var data = new MemoryStream();
            var w = new BinaryWriter(data);
            long start = (long)(_boot - new DateTime(1970, 1, 1)).TotalSeconds - count * 30;
            for (int i = 0; i < count; i++)
            {
                int speed = (int)(50 + 40 * Math.Sin(i / 10.0));
                foreach (long v in new long[] { start + i * 30, 100000000 + i * 950, -300000000 + i * 1250 })
                    w.Write(BigEndian((uint)v));
                w.Write(new[] { (byte)0, (byte)speed, (byte)0, (byte)(120 + i % 7), (byte)(7 + i % 5), (byte)(i == 0 ? 1 : 0), (byte)0x30, (byte)(0x70 + i % 16) });
            }
            return data.ToArray();
        }

        static byte[] BigEndian(uint v)
        {
            return new[] { (byte)(v >> 24), (byte)(v >> 16), (byte)(v >> 8), (byte)v };
        }

        void Records(string req)
        {
            int blocks = (_records.Length + RecordsBlockBytes - 1) / RecordsBlockBytes;
            if (req == "f:get_records_info") Send(".get_records_info:" + _imei + ",SPI," + blocks);
            else if (req == "f:upload_records") SendBlock(0);
            else if (req == "f:upload_nok" && _recordsBlock >= 0) SendBlock(_recordsBlock);
            else if (req == "f:upload_ok" && _recordsBlock >= 0)
            {
                if (_recordsBlock + 1 < blocks) SendBlock(_recordsBlock + 1);
                else _recordsBlock = -1;
            }
            else if (req == "f:upload_abort") { _recordsBlock = -1; Send("Records Upload Aborted By Host"); }
        }

        void SendBlock(int block)
        {
            _recordsBlock = block;
            var data = new MemoryStream();
            data.Write(Encoding.ASCII.GetBytes("f:loaded_block:"), 0, 15);
            byte[] bytes = _records.Skip(block * RecordsBlockBytes).Take(RecordsBlockBytes).ToArray();
            data.Write(bytes, 0, bytes.Length);
            data.Write(Encoding.ASCII.GetBytes("EndOfDataBlock\r\n"), 0, 16);
            _write(data.ToArray());
        }

        #endregion

        #region Bluetooth headset

        void Bluetooth(string[] a)
        {
            string cmd = a[0] + "," + (a.Length > 1 ? a[1] : "");
            double scan = (DateTime.UtcNow - _scanStart).TotalSeconds;
            var found = Enumerable.Range(0, Headsets.GetLength(0)).Where(i => scan >= int.Parse(Headsets[i, 2]))
                                  .ToDictionary(i => Headsets[i, 0], i => Headsets[i, 1]);
            int result = 1;
            switch (cmd)
            {
                case "0,0": _scanCancelled = true; break;
                case "0,1": _scanStart = DateTime.UtcNow; _scanCancelled = false; break;
                case "0,2": result = !_scanCancelled && scan < 8 ? 1 : 0; break;
                case "0,3": break;
                case "1,0": Send("<BTCMDRES>1,0,1" + Slots(found)); return;
                case "1,1": Send("<BTCMDRES>1,1,1" + Slots(_paired)); return;
                case "1,2": _paired.Clear(); break;
                case "1,3": result = a.Length > 2 && _paired.Remove(a[2]) ? 1 : 0; break;
                case "2,0": result = PairStatus(found); break;
                case "2,1":
                    _pairAddress = a.Length > 2 ? a[2] : "";
                    _pairPin = null;
                    _pairStart = DateTime.UtcNow;
                    break;
                case "2,2": _pairPin = a.Length > 2 ? a[2] : ""; break;
                default: return;
            }
            Send("<BTCMDRES>" + cmd + "," + result);
        }

        /// <summary>1 pairing, 2 PIN wanted, 4 paired, 5 failed, 0 idle.</summary>
        int PairStatus(Dictionary<string, string> found)
        {
            if (_pairAddress == null) return 0;
            if (!found.ContainsKey(_pairAddress)) return 5;
            if ((DateTime.UtcNow - _pairStart).TotalSeconds < 2) return 1;
            if (_pairPin == null) return 2;
            if (_pairPin != HeadsetPin) return 5;
            _paired[_pairAddress] = found[_pairAddress];
            return 4;
        }

        static string Slots(Dictionary<string, string> devices)
        {
            var s = new StringBuilder();
            foreach (var d in devices.Take(10)) s.Append(",").Append(d.Key).Append(",").Append(d.Value);
            for (int i = devices.Count; i < 10; i++) s.Append(",000000000000,");
            return s.ToString();
        }

        #endregion

        static string ToHex(byte[] bytes)
        {
            return BitConverter.ToString(bytes).Replace("-", "");
        }

        static byte[] FromHex(string hex)
        {
            return Enumerable.Range(0, hex.Length / 2).Select(i => Convert.ToByte(hex.Substring(2 * i, 2), 16)).ToArray();
        }
    }
}
