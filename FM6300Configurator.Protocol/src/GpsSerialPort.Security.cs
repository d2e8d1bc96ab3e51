/*
 * Adds the device-facing security, SIM PIN and data-request operations to GpsSerialPort, and the
 * public events through which their results are reported. Each event's accessors keep handlers in
 * a private delegate field. Most operations run on a thread-pool thread that holds the port with
 * Monitor.TryEnter and sets _isBusy, pings the device, and clears the receive buffer. They then
 * send one request and refill and re-parse the buffer until the reply is valid or a time limit
 * passes. The Ping and Read methods are lighter: they send on the caller's thread and read no
 * reply. They send only when the port is open and no locked operation has _isBusy set.
 */
using System;
using System.Diagnostics;
using System.IO.Ports;
using System.Threading;
using FM6300Configurator.Common;
using FM6300Configurator.Protocol.FMEventArgs;
using FM6300Configurator.Protocol.Parsing;
using FM6300Configurator.Protocol.Requesting;
using Jalterex.Logging;

namespace FM6300Configurator.Protocol
{
    public partial class GpsSerialPort : IDisposable
    {
        #region public events

        /// <summary>
        /// Handlers for this event are kept in the _btPairButtonStatusReceived field.
        /// </summary>
        public event EventHandler<BTQueryButtonReceivedEventArgs> BTPairButtonStatusReceived
        {
            add { _btPairButtonStatusReceived += value; }
            remove { _btPairButtonStatusReceived -= value; }
        }

        /// <summary>
        /// Shares the BTQueryButtonReceivedEventArgs type with BTPairButtonStatusReceived but keeps
        /// its handlers in its own field, _btPairedjobdone.
        /// </summary>
        public event EventHandler<BTQueryButtonReceivedEventArgs> BTPairedJobDone
        {
            add { _btPairedjobdone += value; }
            remove { _btPairedjobdone -= value; }
        }

        /// <summary>
        /// Raised from SwitchSecurityOff through OnSecurityOff.
        /// </summary>
        public event EventHandler<ConfSecurityEventArgs> SecurityOff
        {
            add { _securityOff += value; }
            remove { _securityOff -= value; }
        }

        /// <summary>
        /// Raised from Unlock through OnAfterUnlock, with true only when the final connect response
        /// is valid and its LoginCounter equals 5.
        /// </summary>
        public event EventHandler<SuccessEventArgs> AfterUnlock
        {
            add { _afterUnlock += value; }
            remove { _afterUnlock -= value; }
        }

        /// <summary>
        /// Raised from Login through OnAfterLogin once a valid connect response arrives.
        /// </summary>
        public event EventHandler<LoginEventArgs> AfterLogin
        {
            add { _afterLogin += value; }
            remove { _afterLogin -= value; }
        }

        /// <summary>
        /// The handler list for this event is the _timeoutExtended field, so the field name does
        /// not match the event name. GetCode, AddKeyword, ChangeKeyword and SwitchSecurityOff
        /// report through OnTimeout with CommandTimeout, and Login with LoginTimeout.
        /// </summary>
        public event EventHandler<TimeoutEventArgs> Timeout
        {
            add { _timeoutExtended += value; }
            remove { _timeoutExtended -= value; }
        }

        /// <summary>
        /// Raised from AddKeyword through OnAddKeyword, carrying the NewKeywordSaved outcome and
        /// the raw response text.
        /// </summary>
        public event EventHandler<ConfSecurityEventArgs> KeywordAdded
        {
            add { _keywordAdded += value; }
            remove { _keywordAdded -= value; }
        }

        public event EventHandler<VersionRecievedEventArgs> VersionReceived
        {
            add { _versionReceived += value; }
            remove { _versionReceived -= value; }
        }

        /// <summary>
        /// Raised from GetHardwareVersion through OnHWVersionReceived.
        /// </summary>
        public event EventHandler<HWVersionRecievedEventArgs> HWVersionReceived
        {
            add { _hwversionReceived += value; }
            remove { _hwversionReceived -= value; }
        }

        /// <summary>
        /// A second hardware-version event with its own field, _hwversionReceived2, so its handlers
        /// are separate from those of HWVersionReceived.
        /// </summary>
        public event EventHandler<HWVersionRecievedEventArgs> HWVersionReceived2
        {
            add { _hwversionReceived2 += value; }
            remove { _hwversionReceived2 -= value; }
        }

        public event EventHandler<OnlyDeviceFoundEventArgs> DeviceSearchEnded
        {
            add { _deviceSearchEnded += value; }
            remove { _deviceSearchEnded -= value; }
        }

        public event EventHandler<FM5XXXFoundEventArgs> FM5XXXFound
        {
            add { _FM5XXxFound += value; }
            remove { _FM5XXxFound -= value; }
        }

        public event EventHandler<GpsSerialPortErrorEventArgs> Error
        {
            add { _error += value; }
            remove { _error -= value; }
        }

        private event EventHandler<FileTransmissionEventArgs> fileTransmissionProgressChanged
        {
            add { _fileTransmissionInfoReceived += value; }
            remove { _fileTransmissionInfoReceived -= value; }
        }

        /// <summary>
        /// RegisterSimPin, GetSimPinState, Unlock, AddKeyword, ChangeKeyword, SwitchSecurityOff and
        /// Login all call OnDeviceFound(false, PortName) when the device fails to answer the
        /// initial ping.
        /// </summary>
        public event EventHandler<DeviceFoundEventArgs> DeviceFound
        {
            add { _deviceFound += value; }
            remove { _deviceFound -= value; }
        }

        /// <summary>
        /// Handlers added here land in the same _profileReceived field that BTProfileReceived uses.
        /// </summary>
        public event EventHandler<ProfileReceivedEventArgs> ProfileReceived
        {
            add { _profileReceived += value; }
            remove { _profileReceived -= value; }
        }

        /// <summary>
        /// Stores handlers in _profileReceived, the same field as ProfileReceived. A handler added
        /// through either event name is called on every invocation of that field, and removing it
        /// through either name takes it off the one shared list.
        /// </summary>
        public event EventHandler<ProfileReceivedEventArgs> BTProfileReceived
        {
            add { _profileReceived += value; }
            remove { _profileReceived -= value; }
        }

        public event EventHandler<LLSPolynomsReceivedEventArgs> LLSPolynomsReceived
        {
            add { _llsPolynomsReceived += value; }
            remove { _llsPolynomsReceived -= value; }
        }

        /// <summary>
        /// The request that feeds this event is sent by PingFMSData, which only sends while
        /// _needPingFms is set.
        /// </summary>
        public event EventHandler<CanDataReceivedEventArgs> FMSDataReceived
        {
            add { _fmsDataReceived += value; }
            remove { _fmsDataReceived -= value; }
        }

        public event EventHandler<MessageEventArgs> iButtonIdReceived
        {
            add { _iButtonIdReceived += value; }
            remove { _iButtonIdReceived -= value; }
        }

        /// <summary>
        /// Private event; handlers are stored in _iboxMonitorDataReceived.
        /// </summary>
        private event EventHandler<IboxDataReceivedEventArgs> _IboxDataReceived
        {
            add { _iboxMonitorDataReceived += value; }
            remove { _iboxMonitorDataReceived -= value; }
        }

        /// <summary>
        /// Private event; handlers are stored in _lvCanMonitorDataReceived.
        /// </summary>
        private event EventHandler<LvCanDataReceivedEventArgs> _LvCanDataReceived
        {
            add { _lvCanMonitorDataReceived += value; }
            remove { _lvCanMonitorDataReceived -= value; }
        }

        public event EventHandler<ProfileSentEventArgs> ConfigurationSent
        {
            add { _profileSent += value; }
            remove { _profileSent -= value; }
        }

        public event EventHandler<PortCrashEventArgs> PortCloseCrash
        {
            add { _portCloseCrash += value; }
            remove { _portCloseCrash -= value; }
        }

        public event EventHandler<ImeiReceivedEventArgs> ImeiReceived
        {
            add { _imeiReceived += value; }
            remove { _imeiReceived -= value; }
        }

        public event EventHandler<MessageEventArgs> BackupMessageReceived
        {
            add { _backupMessageReceived += value; }
            remove { _backupMessageReceived -= value; }
        }

        public event EventHandler<MessageEventArgs> DeviceIOInfoMessageReceived
        {
            add { _deveceIOInfoReceived += value; }
            remove { _deveceIOInfoReceived -= value; }
        }

        public event EventHandler PingReceived
        {
            add { _pingReceived += value; }
            remove { _pingReceived -= value; }
        }

        public event EventHandler<FileTransmissionEventArgs> FileTransmissionProgressChanged
        {
            // The public event forwards to the private one, which stores handlers in
            // _fileTransmissionInfoReceived; both names add to and remove from the same list.
            add { fileTransmissionProgressChanged += value; }
            remove { fileTransmissionProgressChanged -= value; }
        }

        #endregion

        #region public methods

        /// <summary>
        /// Asks the device for its code on a pool thread and reports a valid reply through
        /// OnCodeReceived. If the port is already locked by another operation, the call returns
        /// without doing anything and raises no event. If the ping fails, no event is raised
        /// either.
        /// </summary>
        public void GetCode()
        {
            ThreadPool.QueueUserWorkItem(state =>
            {
                // TryEnter with no timeout returns false at once when another operation holds
                // _port, so concurrent requests are dropped rather than queued. The return comes
                // before the try block, so the finally block's Monitor.Exit runs only after a
                // successful TryEnter.
                if (!Monitor.TryEnter(_port)) return;

                // While this flag is set, the Ping and Read methods skip their sends so that they
                // do not write into the middle of this exchange.
                _isBusy = true;
                try
                {
                    if (TryPingPort())
                    {
                        CodeResponse response = null;
                        var diff = new TimeSpan(0);

                        // Clearing before the send stops earlier unsolicited output from being
                        // parsed as this command's reply.
                        ClearBuffer();

                        // The clock starts before the send, so the time spent writing the request
                        // counts against WaitCodeTimeout.
                        var start = DateTime.Now;
                        Send(new CodeRequest());

                        do
                        {
                            // Each pass refills _buffer and re-parses its whole current contents.
                            // A reply that arrives in pieces is therefore recognised once enough
                            // of it has accumulated.
                            FillBuffer();
                            if (_buffer.Length > 0)
                            {
                                response = new CodeResponse(_buffer.ToString());
                            }
                            diff = DateTime.Now.Subtract(start);
                            // In effect, the loop exits early only when a response was parsed and
                            // is valid. Otherwise it keeps polling until WaitCodeTimeout
                            // milliseconds have elapsed since the send.
                            if (response != null && (response == null || response.IsValid))
                            {
                                break;
                            }
                        }
                        while (diff.TotalMilliseconds < GpsSerialPortConstants.WaitCodeTimeout);

                        if (response != null && response.IsValid)
                        {
                            OnCodeReceived(response.Response);
                        }
                        else
                        {
                            // Running out of time without a valid code is reported with the
                            // CommandTimeout reason.
                            OnTimeout(TimeoutReason.CommandTimeout);
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Any exception is logged and forwarded through OnError. The finally block
                    // still releases the port and clears _isBusy, so later operations are not
                    // blocked.
                    LogError("GetCode().", ex);
                    OnError(ex);
                }
                finally
                {
                    Monitor.Exit(_port);
                    _isBusy = false;
                }
            }
                );
        }

        /// <summary>
        /// Sends the given PIN with SimPinRegRequest on a pool thread and waits up to
        /// WaitSimPinStateTimeout for a valid SimPinRegResponse. Only a valid reply raises
        /// OnAfterRegisterSimPin. A timeout raises nothing, while a failed ping reports the device
        /// as not found.
        /// </summary>
        public void RegisterSimPin(string pin)
        {
            ThreadPool.QueueUserWorkItem(state =>
            {
                if (!Monitor.TryEnter(_port)) return;

                _isBusy = true;

                try
                {
                    if (TryPingPort())
                    {
                        SimPinRegResponse response = null;
                        var diff = new TimeSpan(0);

                        ClearBuffer();

                        var start = DateTime.Now;
                        Send(new SimPinRegRequest(pin));

                        do
                        {
                            FillBuffer();

                            if (_buffer.Length > 0)
                            {
                                response = new SimPinRegResponse(_buffer.ToString());
                            }

                            diff = DateTime.Now.Subtract(start);

                            // Reduces to a non-null, valid response. An invalid parse keeps the
                            // loop polling.
                            if (response != null && (response == null || response.IsValid))
                            {
                                break;
                            }
                        }
                        while (diff.TotalMilliseconds < GpsSerialPortConstants.WaitSimPinStateTimeout);

                        if (response != null && response.IsValid)
                        {
                            OnAfterRegisterSimPin(response.Response);
                        }
                    }
                    else
                    {
                        OnDeviceFound(false, PortName);
                    }
                }
                catch (Exception ex)
                {
                    LogError("RegisterSimPin().", ex);
                    OnError(ex);
                }
                finally
                {
                    Monitor.Exit(_port);
                    _isBusy = false;
                }
            }
                );
        }

        /// <summary>
        /// Fire-and-forget: sends the request on the caller's thread without taking the port lock
        /// and reads no reply here. The request is skipped when the port is closed or a locked
        /// operation has _isBusy set.
        /// </summary>
        public void PingSimPinStatus()
        {
            if (_port.IsOpen)
            {
                if (!IsBusy)
                {
                    Send(new SimPinRequest());
                }
            }
        }

        public void PingiButtonId()
        {
            if (_port.IsOpen)
            {
                if (!IsBusy)
                {
                    Send(new iButtonIdRequest());
                }
            }
        }

        public void PingDeviceInfo()
        {
            if (_port.IsOpen)
            {
                if (!IsBusy)
                {
                    Send(new DeviceInfoRequest());
                }
            }
        }

        /// <summary>
        /// Same pattern as the other Ping methods, with the extra condition that _needPingFms is
        /// true.
        /// </summary>
        public void PingFMSData()
        {
            if (_port.IsOpen && !IsBusy && _needPingFms)
            {
                Send(new GetFmsDataRequest());
            }
        }

        /// <summary>
        /// Reads Ibox data into the given profile on a pool thread, calling AppendIboxData up to
        /// five times. The first Ok result raises OnIboxDataReceived(true) and ends the loop. Five
        /// failed tries raise it with false. A failed ping or an exception also raises it with
        /// false, so callers get a result in every path that gets past the lock.
        /// </summary>
        public void ReadIboxData(Profile profile)
        {
            ThreadPool.QueueUserWorkItem(state =>
            {
                if (!Monitor.TryEnter(_port)) return;

                _isBusy = true;
                // Names the pool thread for debugging only if it has no name yet, so an existing
                // name on a reused pool thread is kept.
                if (null == Thread.CurrentThread.Name)
                    Thread.CurrentThread.Name = "ReadIboxData thread";

                try
                {
                    if (TryPingPort())
                    {
                        bool? result = null;
                        bool wait = false;
                        int counter = 0;

                        // Worked example: if every try fails, counter goes 1, 2, 3, 4, 5, and the
                        // check counter < 5 then ends the loop with wait still true, which sends
                        // false to OnIboxDataReceived. A result other than Ok, NotReceived or
                        // Failed would leave wait as it was and end the loop.
                        do
                        {
                            // Each try starts from an empty buffer. AppendIboxData clears it again
                            // before sending.
                            ClearBuffer();

                            ProfileReceivedResult response = AppendIboxData(profile);

                            if (response == ProfileReceivedResult.Ok)
                            {
                                _isBusy = true;
                                OnIboxDataReceived(true);
                                wait = false;
                            }
                            else if (response == ProfileReceivedResult.NotReceived || response == ProfileReceivedResult.Failed)
                            {
                                _isBusy = true;
                                wait = true;
                                counter++;
                            }
                        } while (wait && counter < 5);
                        if (wait)
                        {
                            result = false;
                            OnIboxDataReceived(result.Value);
                        }
                        else
                        {
                            result = true;
                        }
                    }
                    else
                    {
                        OnIboxDataReceived(false);
                    }
                }
                catch (Exception ex)
                {
                    // The failure event is raised before logging, so listeners waiting on the Ibox
                    // result are told even when the read throws.
                    OnIboxDataReceived(false);
                    LogError("ReadIboxData().", ex);
                    OnError(ex);
                }
                finally
                {
                    Monitor.Exit(_port);
                    _isBusy = false;
                }
            }
    );
        }

        /// <summary>
        /// Sends GetIboxDataRequest once and polls until the buffer parses into a valid, non-empty
        /// IboxDataResponse or ReadIboxParametersTimeout elapses on a Stopwatch. It returns only Ok
        /// or Failed. It takes no lock and does not touch _isBusy, so it relies on its caller,
        /// ReadIboxData, already holding _port.
        /// </summary>
        private ProfileReceivedResult AppendIboxData(Profile profile)
        {
            ProfileReceivedResult result = ProfileReceivedResult.Failed;
            Parsing.ProfileSetResponse.IboxDataResponse response = null;
            Stopwatch stopwatch = new Stopwatch();
            Debug("***** WAITING FOR Ibox DATA *****");

            ClearBuffer();

            Send(new GetIboxDataRequest());
            stopwatch.Start();
            while (true)
            {
                FillBuffer();
                // A fresh response object is filled from the whole buffer on each pass, with the
                // profile passed to Fill. Unlike the other loops, it also parses when the buffer
                // is empty.
                response = new Parsing.ProfileSetResponse.IboxDataResponse();
                response.Fill(_buffer.ToString(), profile);
                // The object was just created, so it is never null here. The test amounts to valid
                // and not empty: a valid but empty parse keeps the loop waiting.
                if (response != null && (response == null || response.IsValid && !response.IsEmpty))
                {
                    break;
                }
                // A second, separate exit: once the Stopwatch reaches ReadIboxParametersTimeout
                // milliseconds the loop stops, even without a usable response.
                if (!(stopwatch.Elapsed.TotalMilliseconds < GpsSerialPortConstants.ReadIboxParametersTimeout))
                {
                    break;
                }
            }
            stopwatch.Stop();
            if (response != null && response.IsValid && response.IsEmpty == false)
                result = ProfileReceivedResult.Ok;
            else
                result = ProfileReceivedResult.Failed;

            return result;
        }

        /// <summary>
        /// Sends GetLvCanDataRequest without waiting for a reply, only when the port is open and no
        /// locked operation is running.
        /// </summary>
        public void ReadLvCanData()
        {
            if (_port.IsOpen)
            {
                if (!IsBusy)
                {
                    Send(new GetLvCanDataRequest());
                }
            }
        }

        /// <summary>
        /// Writes the literal command text, terminated by CR LF, straight to the SerialPort instead
        /// of going through Send. Like the Ping methods, it takes no lock and is skipped while
        /// _isBusy is set.
        /// </summary>
        public void ResetOdometer()
        {
            if (_port.IsOpen)
            {
                if (!IsBusy)
                {
                    _port.Write(".odo_set:0\r\n");
                }
            }
        }

        /// <summary>
        /// Queries the SIM PIN state on a pool thread and reports the raw response and parsed
        /// PinState through OnSimPinStateReceived, but only for a valid reply. A timeout raises
        /// nothing, while a failed ping reports the device as not found.
        /// </summary>
        public void GetSimPinState()
        {
            ThreadPool.QueueUserWorkItem(state =>
            {
                if (!Monitor.TryEnter(_port)) return;

                _isBusy = true;

                try
                {
                    if (TryPingPort())
                    {
                        SimPinResponse response = null;
                        var diff = new TimeSpan(0);

                        ClearBuffer();

                        var start = DateTime.Now;
                        Send(new SimPinRequest());

                        do
                        {
                            FillBuffer();

                            if (_buffer.Length > 0)
                            {
                                response = new SimPinResponse(_buffer.ToString());
                            }

                            diff = DateTime.Now.Subtract(start);

                            if (response != null && response.IsValid)
                            {
                                break;
                            }
                        }
                        while (diff.TotalMilliseconds < GpsSerialPortConstants.WaitSimPinStateTimeout);

                        if (response != null && response.IsValid)
                        {
                            OnSimPinStateReceived(response.Response, response.PinState);
                        }
                    }
                    else
                    {
                        OnDeviceFound(false, PortName);
                    }
                }
                catch (Exception ex)
                {
                    LogError("GetSimPinState().", ex);
                    OnError(ex);
                }
                finally
                {
                    Monitor.Exit(_port);
                    _isBusy = false;
                }
            }
           );
        }

        /// <summary>
        /// Sends the unlock key, then repeatedly sends ConnectRequest to check the device's login
        /// state. AfterUnlock gets true only when the final connect response is valid and its
        /// LoginCounter is exactly 5. Any other outcome, including no response at all, gets false.
        /// </summary>
        public void Unlock(string key)
        {
            ThreadPool.QueueUserWorkItem(state =>
            {
                if (!Monitor.TryEnter(_port)) return;

                _isBusy = true;
                // Names the pool thread only if it has none, so a reused pool thread keeps its
                // earlier name.
                if (null == Thread.CurrentThread.Name)
                    Thread.CurrentThread.Name = "Unlock Thread";

                try
                {
                    if (TryPingPort())
                    {
                        Debug("***** UNLOCK STARTED *****");

                        ConnectResponse response = null;

                        ClearBuffer();

                        TimeSpan diff;
                        var start = DateTime.Now;
                        Send(new UnlockRequest(key));

                        // A single refill after the unlock send. The buffer is cleared again at
                        // the top of the attempt loop, so the unlock reply itself is never parsed.
                        FillBuffer();

                        var attempt = 0;

                        // The outer loop runs while attempt <= ConnectionAttempts, which allows
                        // ConnectionAttempts + 1 passes. With a value of 2, for example, attempt
                        // goes 1, 2, 3 and the check fails only after the third pass.
                        do
                        {
                            ClearBuffer();

                            Send(new ConnectRequest());

                            // This wait is measured from start, which is set once before the
                            // unlock send and never reset. After the first pass has used up
                            // WaitConnectTimeout, later passes run the inner loop only once,
                            // because it is a do-while.
                            do
                            {
                                FillBuffer();

                                if (_buffer.Length > 0)
                                {
                                    response = new ConnectResponse(_buffer.ToString());
                                }

                                if (response != null)
                                {
                                    Debug("Connection Response: {0}, {1}, {2}, {3}, {4}", response.Imei, response.FirmwareVersion, response.Hash,
                                                                            response.LoginRequired, response.LoginCounter);

                                    Debug("Response IsValid: {0}", response.IsValid);
                                }

                                diff = DateTime.Now.Subtract(start);
                                if (response != null && response.IsValid)
                                {
                                    break;
                                }
                            }
                            while (diff.TotalMilliseconds < GpsSerialPortConstants.WaitConnectTimeout);

                            // The count is incremented and the sleep of WaitUnlockTimeout taken
                            // before the exit check, so even a successful first attempt pauses
                            // once.
                            attempt++;
                            Thread.Sleep(GpsSerialPortConstants.WaitUnlockTimeout);

                            // Stops retrying on a valid response or on any parsed response whose
                            // LoginCounter is non-zero, even if it is not valid. The final
                            // decision below still requires IsValid.
                            if (response != null && (response.IsValid || response.LoginCounter != 0))
                            {
                                break;
                            }
                        }
                        while (attempt <= GpsSerialPortConstants.ConnectionAttempts);

                        if (response != null)
                        {
                            Debug("Connection Response: {0}, {1}, {2}, {3}, {4}", response.Imei, response.FirmwareVersion, response.Hash,
                                                                           response.LoginRequired, response.LoginCounter);

                            Debug("Response IsValid: {0}", response.IsValid);
                        }

                        if (response != null && response.IsValid)
                        {

                            if (response.LoginCounter == 5)
                            {
                                OnAfterUnlock(true);
                            }
                            else
                            {
                                OnAfterUnlock(false);
                            }
                        }
                        else
                        {
                            OnAfterUnlock(false);
                        }
                    }
                    else
                    {
                        OnDeviceFound(false, this.PortName);
                    }
                }
                catch (Exception ex)
                {
                    LogError("Unlock().", ex);
                    OnError(ex);
                }
                finally
                {
                    Monitor.Exit(_port);
                    _isBusy = false;
                }
            });
        }

        /// <summary>
        /// Sends a new keyword and its confirmation, then waits up to WaitAddKeywordResponseTimeout
        /// for a valid ConfSecurityResponse. Any response parsed by then, valid or not, is reported
        /// through OnAddKeyword, with true only when NewKeywordSaved is set. No parsed response at
        /// all raises a CommandTimeout instead.
        /// </summary>
        public void AddKeyword(string keyword, string confirmKeyword)
        {
            ThreadPool.QueueUserWorkItem(state =>
            {
                if (!Monitor.TryEnter(_port)) return;

                _isBusy = true;
                try
                {
                    if (TryPingPort())
                    {
                        ConfSecurityResponse response = null;
                        var diff = new TimeSpan(0);

                        ClearBuffer();

                        var start = DateTime.Now;
                        Send(new AddKeywordRequest(keyword, confirmKeyword));

                        do
                        {
                            FillBuffer();
                            if (_buffer.Length > 0)
                            {
                                response = new ConfSecurityResponse(_buffer.ToString());
                            }
                            diff = DateTime.Now.Subtract(start);
                            if (response != null && response.IsValid)
                            {
                                break;
                            }
                        }
                        while (GpsSerialPortConstants.WaitAddKeywordResponseTimeout > diff.TotalMilliseconds);

                        // The last parsed response is used even if it never became valid, so a
                        // partial reply is reported as a failed save rather than as a timeout.
                        if (response != null)
                        {
                            if (response.NewKeywordSaved)
                            {
                                OnAddKeyword(true, response.Response);
                            }
                            else
                            {
                                OnAddKeyword(false, response.Response);
                            }
                        }
                        else
                        {
                            OnTimeout(TimeoutReason.CommandTimeout);
                        }
                    }
                    else
                    {
                        OnDeviceFound(false, PortName);
                    }
                }
                catch (Exception ex)
                {
                    LogError("AddKeyword().", ex);
                    OnError(ex);
                }
                finally
                {
                    Monitor.Exit(_port);
                    _isBusy = false;
                }
            }
             );
        }

        /// <summary>
        /// Same flow as AddKeyword but sends the ChangeKeyword request with the current, new and
        /// confirmation keywords. It reports through OnKeywordChanged based on KeywordChanged, and
        /// uses the same WaitAddKeywordResponseTimeout limit.
        /// </summary>
        public void ChangeKeyword(string currentKeyword, string newKeyword, string confirmKeyword)
        {
            ThreadPool.QueueUserWorkItem(state =>
            {
                if (!Monitor.TryEnter(_port)) return;

                _isBusy = true;
                try
                {
                    if (TryPingPort())
                    {
                        ConfSecurityResponse response = null;
                        var diff = new TimeSpan(0);

                        ClearBuffer();

                        var start = DateTime.Now;
                        Send(new ChangeKeyword(currentKeyword, newKeyword, confirmKeyword));

                        do
                        {
                            FillBuffer();
                            if (_buffer.Length > 0)
                            {
                                response = new ConfSecurityResponse(_buffer.ToString());
                            }
                            diff = DateTime.Now.Subtract(start);
                            if (response != null && response.IsValid)
                            {
                                break;
                            }
                        }
                        while (GpsSerialPortConstants.WaitAddKeywordResponseTimeout > diff.TotalMilliseconds);

                        if (response != null)
                        {
                            if (response.KeywordChanged)
                            {
                                OnKeywordChanged(true, response.Response);
                            }
                            else
                            {
                                OnKeywordChanged(false, response.Response);
                            }
                        }
                        else
                        {
                            OnTimeout(TimeoutReason.CommandTimeout);
                        }
                    }
                    else
                    {
                        OnDeviceFound(false, PortName);
                    }
                }
                catch (Exception ex)
                {
                    LogError("AddKeyword().", ex);
                    OnError(ex);
                }
                finally
                {
                    Monitor.Exit(_port);
                    _isBusy = false;
                }
            }
   );
        }

        /// <summary>
        /// Sends SecurityOffRequest on a pool thread and polls for a ConfSecurityResponse, bounded
        /// by WaitVersionTimeout rather than a security-specific limit.
        /// </summary>
        public void SwitchSecurityOff()
        {
            ThreadPool.QueueUserWorkItem(state =>
            {
                if (!Monitor.TryEnter(_port)) return;

                _isBusy = true;
                try
                {
                    if (TryPingPort())
                    {
                        ConfSecurityResponse response = null;
                        var diff = new TimeSpan(0);

                        ClearBuffer();

                        var start = DateTime.Now;
                        Send(new SecurityOffRequest());


                        do
                        {
                            FillBuffer();
                            if (_buffer.Length > 0)
                            {
                                response = new ConfSecurityResponse(_buffer.ToString());
                            }
                            diff = DateTime.Now.Subtract(start);
                            if (response != null && response.IsValid)
                            {
                                break;
                            }
                        }
                        while (GpsSerialPortConstants.WaitVersionTimeout > diff.TotalMilliseconds);

                        // Any parsed response is reported through its SecurityOff flag; a missing
                        // one raises a command timeout.
                        if (response != null)
                        {
                            if (response.SecurityOff)
                            {
                                OnSecurityOff(true, response.Response);
                            }
                            else
                            {
                                OnSecurityOff(false, response.Response);
                            }
                        }
                        else
                        {
                            OnTimeout(TimeoutReason.CommandTimeout);
                        }
                    }
                    else
                    {
                        OnDeviceFound(false, PortName);
                    }
                }
                catch (Exception ex)
                {
                    LogError("SecurityOff().", ex);
                    OnError(ex);
                }
                finally
                {
                    Monitor.Exit(_port);
                    _isBusy = false;
                }
            }
                );
        }

        /// <summary>
        /// Sends the keyword with LoginRequest and waits up to WaitConnectTimeout for a valid
        /// ConnectResponse. The LoginCounter from that reply is always passed to OnAfterLogin,
        /// together with whether it reached attempsLeft.
        /// </summary>
        public void Login(string keyword, Byte attempsLeft)
        {
            ThreadPool.QueueUserWorkItem(state =>
            {
                if (!Monitor.TryEnter(_port)) return;

                _isBusy = true;

                try
                {
                    if (TryPingPort())
                    {
                        ConnectResponse response = null;
                        TimeSpan diff;

                        ClearBuffer();

                        var start = DateTime.Now;
                        Send(new LoginRequest(keyword));

                        do
                        {
                            FillBuffer();
                            if (_buffer.Length > 0)
                            {
                                response = new ConnectResponse(_buffer.ToString());
                            }
                            diff = DateTime.Now.Subtract(start);
                            if (response != null && response.IsValid)
                            {
                                break;
                            }
                        }
                        while (GpsSerialPortConstants.WaitConnectTimeout > diff.TotalMilliseconds);

                        if (response != null && response.IsValid)
                        {
                            // Success means the device's counter is at least the caller's value.
                            // With attempsLeft 3, a LoginCounter of 3 or 4 reports true and 2
                            // reports false.
                            if (response.LoginCounter >= attempsLeft)
                            {
                                OnAfterLogin(true, response.LoginCounter);
                            }
                            else
                            {
                                OnAfterLogin(false, response.LoginCounter);
                            }
                        }
                        else
                        {
                            // A missing or invalid connect response after login is reported with
                            // the LoginTimeout reason.
                            OnTimeout(TimeoutReason.LoginTimeout);
                        }
                    }
                    else
                    {
                        OnDeviceFound(false, PortName);
                    }
                }
                catch (Exception ex)
                {
                    LogError("GetImei().", ex);
                    OnError(ex);
                }
                finally
                {
                    Monitor.Exit(_port);
                    _isBusy = false;
                }
            }
                );
        }

        #endregion

        #region private methods

        /// <summary>
        /// Asks for the hardware version and polls up to WaitVersionTimeout for a valid
        /// HWVersionResponse, raising OnHWVersionReceived only on success; on timeout nothing is
        /// raised. Unlike the public operations, it blocks on the calling thread and neither pings,
        /// locks _port nor sets _isBusy. Its buffer clear and read therefore assume no other
        /// exchange is using the port at the same time.
        /// </summary>
        private void GetHardwareVersion()
        {
            HWVersionResponse response = null;
            TimeSpan diff;

            ClearBuffer();

            var start = DateTime.Now;
            Send(new HWVersionRequest());

            do
            {
                FillBuffer();
                if (_buffer.Length > 0)
                {
                    response = new HWVersionResponse(_buffer.ToString());
                }
                // As in the other loops, the deadline is measured from just before the send, and
                // each pass re-parses the whole accumulated buffer.
                diff = DateTime.Now.Subtract(start);
                if (response != null && response.IsValid)
                {
                    break;
                }
            }
            while (GpsSerialPortConstants.WaitVersionTimeout > diff.TotalMilliseconds);

            if (response != null && response.IsValid)
            {
                OnHWVersionReceived(response.HardwareVersion);
            }
        }
        #endregion
    }
}
