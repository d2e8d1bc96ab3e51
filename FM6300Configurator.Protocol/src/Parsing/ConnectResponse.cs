/*
 * Parses the device's connect reply into IMEI, firmware version, hash, login flag and login
 * counter. All parsing runs in the constructor; the properties only return its results, and
 * Response is always empty.
 */
using System.Text.RegularExpressions;

using FM6300Configurator.Common;

namespace FM6300Configurator.Protocol.Parsing
{
    class ConnectResponse: IResponsePacket
    {
        #region Fields

        /// <summary>
        /// Example: "[CONF.SECURITY]-&gt;123456789012345,01.02.03,ab12,53\r" gives a 15-digit IMEI,
        /// version "01.02.03", hash "ab12", login flag 5 and counter 3. This split happens because
        /// the flag takes exactly one digit and the counter takes the remaining digits.
        /// </summary>
        private static readonly Regex cfg_connectRegex = new Regex(@"\[CONF.SECURITY\]->(?<imei>\d{1,15}),(?<version>\d\d+\.\d\d+\.\d\d+),(?<hash>(\d|\w)+),(?<loginRequired>\d)(?<loginCounter>\d+)" + Constants.ResponsePacketEndToken, RegexOptions.Compiled | RegexOptions.CultureInvariant);
        private Match cfg_connectMatch;

        private string _imei;
        private FirmwareVersion _fwVersion;
        private string _hash;
        private bool _loginRequired;
        private byte _loginCounter;
        private bool _isValid = false;
        private bool _imeiFound = false;
        

        #endregion

        #region Constructors

        public ConnectResponse(string input)
        {
            cfg_connectMatch = cfg_connectRegex.Match(input);
            if (cfg_connectMatch.Success)
            {
                bool ok = true;
                _imei = cfg_connectMatch.Groups["imei"].Value;
                // IMEIs of 1 to 14 digits still match, but only exactly 15 digits set ImeiFound;
                // ImeiFound does not affect IsValid.
                if (_imei.Length == 15)                
                {
                    _imeiFound = true;
                }
                else
                {
                    _imeiFound = false;
                }

                ok &= FirmwareVersion.TryParse(cfg_connectMatch.Groups["version"].Value, 
                                                    out _fwVersion);
                _hash = cfg_connectMatch.Groups["hash"].Value;

                byte loginReq;
                ok &= byte.TryParse(cfg_connectMatch.Groups["loginRequired"].Value,
                                                    out loginReq);
               
                // Only flag 5 clears LoginRequired; every other digit requires a login. Without a
                // regex match, LoginRequired stays false and IsValid stays false.
                if (loginReq == 5)
                {
                    this.LoginRequired = false;
                }
                else
                {
                    this.LoginRequired = true;
                }

                // A counter above 255 fails byte.TryParse and makes the whole reply invalid;
                // IsValid also needs FirmwareVersion.TryParse to accept the version text.
                ok &= byte.TryParse(cfg_connectMatch.Groups["loginCounter"].Value,
                                                    out _loginCounter);

                _isValid = ok;
            }
        }
        #endregion

        #region Properties

        public bool IsValid
        {
            get { return _isValid; }
        }

        public bool ImeiFound
        {
            get { return _imeiFound; }
        }


        public string Response
        {
            get { return string.Empty; }
        }

        public string Imei
        {
            get { return _imei; }
        }

        public FirmwareVersion FirmwareVersion
        {
            get { return _fwVersion; }
        }

        public string Hash
        {
            get { return _hash; }
        }

        public byte LoginCounter
        {
            get { return _loginCounter; }
        }

        public bool LoginRequired
        {
            get {return _loginRequired;}
            private set { _loginRequired = value; }
        }

        #endregion


    }
}
