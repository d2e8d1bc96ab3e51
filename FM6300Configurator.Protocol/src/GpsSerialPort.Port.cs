/*
 * Opens, configures and closes the serial link to a device for the partial GpsSerialPort class.
 * The constructor picks the first COM port name in sorted order and applies fixed line settings
 * from GpsSerialPortConstants. It then attaches the pin, data and error handlers and creates the
 * receive buffer and profile parser. Public events wrap private backing delegates through custom
 * add/remove accessors. PortName should be set before Open, because SerialPort rejects a name
 * change while open; Close pauses and then hands the real close to an asynchronously invoked
 * delegate.
 */
namespace FM6300Configurator.Protocol
{
    using System;
    using System.Diagnostics;
    using System.IO.Ports;
    using System.Text;
    using System.Threading;
    using FM6300Configurator.Protocol.FMEventArgs;
    using FM6300Configurator.Protocol.Parsing;
    using Jalterex.Configurator.Mapping;

    /// <summary>
    /// Responibles for actual device and files manupulation.
    /// </summary>
    public partial class GpsSerialPort : IDisposable
    {
        #region Constructor

        public GpsSerialPort()
        {
            #region Init Log

            // Logging comes first so that creation is traced even if a later step throws.
            Log("Creating GpsSerialPort.");

            #endregion

            #region Init Port

            _port = new SerialPort();
            string[] coms = SerialPort.GetPortNames();
            // Only names starting with "COM" are kept, so a system whose ports are named
            // differently yields an empty array here.
            string[] comports = Array.FindAll(coms, (str) => str.StartsWith("COM"));

            // If sorting throws, the error is logged and the unsorted order is kept, so index 0
            // below may then be any port.
            try { Array.Sort(comports, CompareCOMPorts); }
            catch { Log("Com port sorting error, showing unsorted"); }

            #endregion

            #region Set COM port 

            // With no COM port found, PortName keeps the SerialPort default rather than throwing.
            if (comports.Length > 0)
                _port.PortName = comports[0];

            #endregion

            #region setting port config

            _port.DataBits     = GpsSerialPortConstants.DataBits;
            _port.BaudRate     = GpsSerialPortConstants.BaudRate;
            _port.Parity       = GpsSerialPortConstants.Parity;
            _port.StopBits     = GpsSerialPortConstants.StopBits;
            _port.Encoding     = GpsSerialPortConstants.Encoding;
            _port.Handshake    = GpsSerialPortConstants.Handshake;
            // Any ReadLine or WriteLine on the port uses the response packet end token as its line
            // terminator instead of the default newline.
            _port.NewLine      = Constants.ResponsePacketEndToken;
            // Both modem control lines are asserted for as long as the port is open.
            _port.DtrEnable    = true;
            _port.RtsEnable    = true;
            // Handlers are attached while the port is still closed, so none can fire before the
            // buffer and parser below exist; events only start after Open.
            _port.PinChanged  += new SerialPinChangedEventHandler(_port_PinChanged);
            _port.DataReceived+= new SerialDataReceivedEventHandler(_port_DataReceived);
            _port.ErrorReceived += new SerialErrorReceivedEventHandler(_port_ErrorReceived);

            #endregion

            _buffer = new StringBuilder();
            _profileParser = new ProfileParseInvoker();

            #region Log

            Log("GpsSerialPort created.");

            #endregion
        }

        #endregion

        #region Event Declaration
           
        #region Private Event Delegator
        /// <summary>
        /// Private backing delegates; the public event properties forward subscriptions here, so
        /// only this class can raise them.
        /// </summary>
        private event EventHandler<CodeEventArgs> _codeReceived;

        private event EventHandler<MessageEventArgs> _messageReceived;

        private event EventHandler<LLSPolynomsReceivedEventArgs> _llsPolynomsReceived;

        private event EventHandler<CanDataReceivedEventArgs> _fmsDataReceived;

        private event EventHandler<LvCanDataReceivedEventArgs> _lvCanDataReceived;

        private event EventHandler<IboxDataReceivedEventArgs> _iboxDataReceived;

        private event EventHandler<RecordsInfoEventArgs> _recordsInfoReceived;

        private event EventHandler<RecordsDataReceivedEventArgs> _recordsDataReceived;

        private event EventHandler<FlashManRecievedEventArgs> _flashManReceived;

        private event EventHandler<MessageEventArgs> _backupMessageReceived;

        private event EventHandler<MessageEventArgs> _deveceIOInfoReceived;

        private event EventHandler<MessageEventArgs> _iButtonIdReceived;

        private event EventHandler<MessageEventArgs> _camTestDataRecived;

        private event EventHandler modemSetup;

        private event EventHandler _pingReceived;

        #endregion

        public event EventHandler<LvCanDataReceivedEventArgs> LvCanDataReceived
        {
            add { _lvCanDataReceived += value; }
            remove { _lvCanDataReceived -= value; }
        }

        public event EventHandler<IboxDataReceivedEventArgs> IboxDataReceived
        {
            add { _iboxDataReceived += value; }
            remove { _iboxDataReceived -= value; }
        }
        
        /// <summary>
        /// Fired when user touch button test cam query info received. <see cref="MessageEventArgs.Content"/> is actual data capture value in string represntation.
        /// </summary>
        public event EventHandler<MessageEventArgs> CamTestDataReceived
        {
            add { _camTestDataRecived += value; }
            remove { _camTestDataRecived -= value; }
        }

        /// <summary>
        /// Fired some scrap was catched. It maybe wrong packet, packet end or something else. <see cref="CodeEventArgs.Content"/> is actual program code.
        /// </summary>
        public event EventHandler<CodeEventArgs> CodeReceived
        {
            add { _codeReceived += value; }
            remove { _codeReceived -= value; }
        }

        /// <summary>
        /// Fired some scrap was catched. It maybe wrong packet, packet end or something else. <see cref="MessageEventArgs.Content"/> is actual string message.
        /// </summary>
        public event EventHandler<MessageEventArgs> MessageReceived
        {
            add { _messageReceived += value; }
            remove { _messageReceived -= value; }
        }

        /// <summary>
        /// Fired after user tried to register sim pin. 
        /// <see cref="SimPinStateEventArgs.Content"/> Is result of command (OK of ERROR).
        /// <see cref="SimPinStateEventArgs.PinState"/> Is actual sim pin state.
        /// </summary>
        public event EventHandler<SimPinStateEventArgs> AfterRegisterSimPin
        {
            add { _afterRegisterSimPin += value; }
            remove { _afterRegisterSimPin -= value; }
        }

        /// <summary>
        /// Fired when device responds back to pin state command.
        /// <see cref="PinStateEventArgs.PinID"/> for what pin was checked.
        /// <see cref="PinStateEventArgs.State"/> Is actual pin state.
        /// </summary>
        public event EventHandler<PinStateEventArgs> SimPinStateReceived
        {
            add { _simpinStateReceived += value; }
            remove { _simpinStateReceived -= value; }
        }

        public event EventHandler<ConfSecurityEventArgs> KeywordChanged
        {
            add { _keywordChanged += value; }
            remove { _keywordChanged -= value; }
        }

        public event EventHandler<DeviceResetEventArgs> DeviceReseted
        {
            add { _resetDeviceReceived += value; }
            remove { _resetDeviceReceived -= value; }
        }

        public event EventHandler<ActualProfileReceivedEventArgs> ActualProfileReceived
        {
            add { _actualProfileReceived += value; }
            remove { _actualProfileReceived -= value; }
        }

        public event EventHandler<ProfileReceivedEventArgs> ProfileForVerificationReceived
        {
            add { _profileForVerificationReceived += value; }
            remove { _profileForVerificationReceived -= value; }
        }

        /// <summary>
        /// Fired when device responds back to code version command.
        /// <see cref="CodeVersionReceivedEventArgs.VersionString"/> Is actual code version.
        /// </summary>
        public event EventHandler<CodeVersionReceivedEventArgs> CodeVersionReceived
        {
            add { _codeVersionReceived += value; }
            remove { _codeVersionReceived -= value; }
        }

        #region BT Query Results

        /// <summary>
        /// Fired when BT query results comes.
        /// </summary>
        public event EventHandler<BTQueryResultsReceivedArgs> BTQueryResultsReceived
        {
            add { _btQueryResultsReceived += value; }
            remove { _btQueryResultsReceived -= value; }
        }

        public event EventHandler<BTQueryResultsReceivedArgs> BTPairResultsReceived
        {
            add { _btPairResultsReceived += value; }
            remove { _btPairResultsReceived -= value; }
        }

        public event EventHandler<BTQueryButtonReceivedEventArgs> BTButtonQueryStatusReceived
        {
            add { _btButtonQueryStatusReceived += value; }
            remove { _btButtonQueryStatusReceived -= value; }
        }

        public event EventHandler<BTQueryButtonReceivedEventArgs> BTButtonCancelQueryStatusReceived
        {
            add { _btButtonCancelQueryStatusReceived += value; }
            remove { _btButtonCancelQueryStatusReceived -= value; }
        }

        #endregion

        #endregion

        #region Private

        /// <summary>
        /// Counts the ParserID enum members; Convert.ToInt16 throws OverflowException if the enum
        /// ever has more than 32767 values.
        /// </summary>
        private short PareserIdEnumLength = Convert.ToInt16(Enum.GetValues(typeof(ParserID)).Length);
        #endregion

        #region Internal
        #region properties

        /// <summary>
        /// Write-only, so callers can set _needPingFms but cannot read it back through this
        /// property.
        /// </summary>
        public bool NeedPingFms { set { _needPingFms = value; } }

        /// <summary>
        /// Current COM port of connected device
        /// </summary>
        public string PortName
        {
            get { return _port.PortName; }
            set
            {
                // SerialPort throws when the port is open or the name is invalid; the exception is
                // logged and passed to OnError, and the previous name stays in effect.
                try
                {
                    _port.PortName = value;
                    Debug("Setting portname {0}", _port.PortName);
                }
                catch (Exception exc)
                {
                    LogError("While setting PortName.", exc);
                    OnError(exc);
                }
            }
        }


        /// <summary>
        /// Opens Serial port connection
        /// </summary>
        public bool Open()
        {
            try
            {
                // Failures such as a port already in use by another process are logged and turned
                // into a false return, so callers must check the result.
                _port.Open();
                return true;

            }
            catch(Exception exc)
            {
                LogError("While opening port " + this.PortName, exc);
                return false;
            }
        }


        /// <summary>
        /// Closes Serial port connection
        /// </summary>
        public bool Close()
        {
            try
            {
                // Blocks the calling thread for half a second before the close is started.
                Thread.Sleep(500);

                try
                {
                    // Closing is wrapped in a delegate that rechecks null and IsOpen and swallows
                    // any exception from Close.
                    Action endRead = delegate
                    {
                        if (_port != null && _port.IsOpen)
                        {
                            try
                            {
                                _port.Close();
                            }
                            catch { }
                        }
                    };

                    // BeginInvoke runs the close on a pool thread and passes _port as the async
                    // state to the callback; if BeginInvoke itself throws, the catch below closes
                    // synchronously instead.
                    endRead.BeginInvoke(ar => { var s = (SerialPort)ar.AsyncState; }, _port);
                }
                catch
                {
                    // Fallback path: a synchronous close, whose exceptions reach the outer catch.
                    if (_port.IsOpen)
                    {
                        _port.Close();
                    }
                }
            }
            catch (Exception exc)
            {
                // Reached only for exceptions outside the inner try, such as one thrown by the
                // fallback Close; the crash is reported before logging and false is returned.
                OnPortCloseCrash(this.PortName);
                LogError("While colsing port" + this.PortName, exc);
                return false;
            }

            // Because the close usually runs asynchronously, this reflects the port state at this
            // moment and can be false even though the close finishes shortly afterwards.
            return !_port.IsOpen;
        }
        #endregion
        
        /// <summary>
        /// Is port in connected to device.
        /// </summary>
        public bool IsOpen
        {
            // Reads SerialPort.IsOpen directly, so it updates as soon as the background close
            // completes.
            get { return _port.IsOpen; }
        }

        /// <summary>
        /// Is port busy (or reading [Defenitly] or writing [??]).
        /// </summary>
        public bool IsBusy
        {
            // Read-only view of _isBusy; nothing in this part of the class sets it.
            get { return _isBusy; }
        }
            
        public bool AbortRerodsReading
        {
            // Plain get/set over _abortRecordsReading with no locking.
            get { return _abortRecordsReading; }
            set { _abortRecordsReading = value; }
        }
        
        #endregion

        #region Private Method

        /// <summary>
        /// Uses string.CompareTo, which compares text rather than port numbers: {"COM3", "COM10",
        /// "COM1"} sorts to COM1, COM10, COM3 because '1' comes before '3', so COM1 becomes the
        /// default port.
        /// </summary>
        private static int CompareCOMPorts(string port1, string port2)
        {
            int retVal = port1.CompareTo(port2);
            return retVal;
        }
        #endregion
    }
}
