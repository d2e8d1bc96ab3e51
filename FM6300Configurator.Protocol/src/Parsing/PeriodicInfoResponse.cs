/*
 * Parses the device's periodic online info message with one regular expression and keeps the
 * firmware version, hardware version, IMEI and active profile from it. The constructor does all
 * the work, so the properties only read fields set there; when the text does not match, those
 * fields keep their defaults. IsValid reports a match, while DeviceInfoFound also requires a
 * parsable firmware version and non-empty hardware version, IMEI and profile.
 */
using System;
using System.Text.RegularExpressions;
using FM6300Configurator.Common;

namespace FM6300Configurator.Protocol.Parsing
{
    /// <summary>
    /// An object model representing the periodic online info message sent by the device.
    /// </summary>
    internal class PeriodicInfoResponse : IResponsePacket
    {
        /// <summary>
        /// Fields are separated by runs of at least two whitespace characters, four after the IMSI
        /// and hardware version, and the pattern must run through to the packet end token.
        /// </summary>
        private static readonly string regexString = "\\[PERIODIC\\.ONLINE\\.INFO\\]:\\s+" +
                            "Code Version:\\s+(?<codeVersion>.*)\\s{2,}" +
                            "Device IMEI:\\s+(?<deviceIMEI>.*)\\s{2,}" +
                            "Device IMSI:\\s+(?<deviceIMSI>.*)\\s{4,}" +
                            "Bootloader Ver:\\s+(?<bootloaderVer>.*)\\s{2,}" +
                            "Hw Ver:\\s+(?<hardwareVersion>.*)\\s{4,} Modem[^$]+\\s{2,}" +
                            "Actual Profile:\\s(?<actualProfile>.*)\\s{2,} Profile[^$]+\\s{2,}.*" + Constants.ResponsePacketEndToken;

        private static readonly Regex PeriodicInfoRegex = new Regex(regexString,
                                                       RegexOptions.Multiline | RegexOptions.Compiled |
                                                       RegexOptions.CultureInvariant);

        private Match _match;

        private string _deviceImei;
        private FirmwareVersion _fwVersion;
        private string _hwVersion;
        private string _actualProfile;
        private bool _deviceInfoFound = false;
     

        public PeriodicInfoResponse(string input)
        {
            _match = PeriodicInfoRegex.Match(input);
            if (_match.Success)
            {
                string codeVersion = _match.Groups["codeVersion"].Value;
                bool fwValid = FirmwareVersion.TryParse(codeVersion, out _fwVersion);

                _hwVersion = _match.Groups["hardwareVersion"].Value;
                _deviceImei = _match.Groups["deviceIMEI"].Value;

                _actualProfile = _match.Groups["actualProfile"].Value;

                // A match alone is not enough: a code version that FirmwareVersion.TryParse
                // rejects leaves this false while IsValid stays true.
                _deviceInfoFound = fwValid && _hwVersion.Length > 0 && _deviceImei.Length > 0 && _actualProfile.Length > 0;
            }
        }
        
        #region IResponsePacket implementation
        
        public bool IsValid
        {
            get { return _match.Success; }
        }

        public string Response
        {
            get
            {
                return String.Empty;
            }
        }
        #endregion

        #region Device specific data
        /// <summary>
        /// Turns the profile text into a number, with -1 for anything that is not a positive
        /// integer: "3" gives 3, while "", "0" or "x" give -1.
        /// </summary>
        public int ActualProfileNr
        {
            get
            {
                int actualProfileNr = 0;
                int.TryParse(_actualProfile, out actualProfileNr);
                if (actualProfileNr <= 0)
                    return -1;
                return actualProfileNr;
            }
        }

        public bool DeviceInfoFound
        {
            get { return _deviceInfoFound; }
        }

        public string DeviceImei
        {
            get { return _deviceImei; }
        }

        public FirmwareVersion FirmwareVersion
        {
            get { return _fwVersion; }
        }

        public string HardwareVersion
        {
            get { return _hwVersion; }
        }

        #endregion


    }
}
