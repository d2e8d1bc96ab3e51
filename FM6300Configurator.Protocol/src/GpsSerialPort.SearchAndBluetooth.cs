/*
 * Runs device operations over one serial port: reading the firmware version, the connect
 * handshake, finding a device across all serial ports, connecting from a chosen port at a given
 * baud rate, resetting the device, and Bluetooth discovery and pairing through it. Each public
 * call queues its work on the thread pool and returns at once. Most work items take the _port
 * monitor with TryEnter, set _isBusy, and do nothing at all if another job already holds the port.
 * Inside, a request is sent and the buffer is polled with FillBuffer and parsed until a valid
 * reply arrives or a time limit passes; the result is reported through On... event raisers.
 * Execute and TryReceive wrap that send-and-poll step for the reset and Bluetooth jobs, and each
 * job releases the monitor in finally, so a failing command does not lock out later ones.
 */
using FM6300Configurator.Common;
using FM6300Configurator.Protocol.FMEventArgs;
using FM6300Configurator.Protocol.Parsing;
using FM6300Configurator.Protocol.Requesting;
using System;
using System.Diagnostics;
using System.Threading;
using System.Windows.Forms;


namespace FM6300Configurator.Protocol
{
        public partial class GpsSerialPort : IDisposable
    {
        #region Baudrate states

        /// <summary>
        /// Queues a job that pings the device, sends one VersionRequest and polls for up to
        /// WaitVersionTimeout milliseconds. A valid reply raises the version event. No valid reply
        /// raises a command timeout. A failed ping reports the device as not found on PortName. If
        /// another job holds _port, the call raises nothing.
        /// </summary>
        public void GetVersion()
        {
            ThreadPool.QueueUserWorkItem(new WaitCallback((state) =>
            {
                // TryEnter with no timeout returns false at once when another job owns _port, so
                // overlapping requests are dropped rather than queued.
                if (!Monitor.TryEnter(_port))
                    return;

                // _isBusy is set only after the lock is won and cleared in finally, so it is true
                // only while a job owns the port.
                _isBusy = true;
                try
                {
                    if (TryPingPort())
                    {
                        VersionResponse response = null;
                        // Clearing before the send keeps bytes left from earlier traffic out of
                        // the text parsed below.
                        ClearBuffer();
                        TimeSpan deltaTime;
                        DateTime currTime = DateTime.Now;
                        Send(new VersionRequest());
                        // The do-while makes at least one read pass even with a zero timeout. Each
                        // pass that finds data parses the whole buffer text again. A pass with an
                        // empty buffer keeps the previous parse.
                        do
                        {
                            FillBuffer();

                            if (_buffer.Length > 0)
                            {
                                response = new VersionResponse(_buffer.ToString());
                            }
                            // The clock started just before Send, so the limit also covers the
                            // time taken to send the request.
                            deltaTime = DateTime.Now.Subtract(currTime);
                            if (null != response && response.IsValid)
                            { break; }

                        } while (deltaTime.TotalMilliseconds < GpsSerialPortConstants.WaitVersionTimeout);

                        // Checked again because the loop also ends on timeout, when response may
                        // be null or hold an invalid parse.
                        if (response != null && response.IsValid)
                        {
                            OnVersionReceived(response.FirmwareVersion);
                        }
                        else
                        {
                            OnTimeout(TimeoutReason.CommandTimeout);
                        }
                    }
                    else
                    {
                        // A failed ping is reported as a device not found, not as a timeout.
                        OnDeviceFound(false, PortName);
                    }
                }
                catch (Exception ex)
                {
                    // The exception is logged and passed to OnError; finally still releases _port.
                    LogError("GetVersion().", ex);
                    OnError(ex);
                }
                finally
                {
                    Monitor.Exit(_port);
                    _isBusy = false;
                }
            }));
        }

        /// <summary>
        /// Queues the connect handshake: up to ConnectionAttempts ConnectRequests, each with up to
        /// WaitConnectTimeout ms of polling. A valid ConnectResponse raises the IMEI and version
        /// events, then calls GetHardwareVersion while the lock is still held. Otherwise a command
        /// timeout is raised. GetFlashManufacturer is started afterwards in every run that got past
        /// TryEnter, including failed and exception runs.
        /// </summary>
        public void GetCfgConnect()
        {
            ThreadPool.QueueUserWorkItem(new WaitCallback((state) =>
            {
                if (!Monitor.TryEnter(_port))
                    return;

                _isBusy = true;
                try
                {
                    if (TryPingPort())
                    {
                        ConnectResponse response = null;
                        // The counter only limits tries. With ConnectionAttempts of 3, the request
                        // goes out at most three times and stops at the first valid reply.
                        for (int i = GpsSerialPortConstants.ConnectionAttempts; i > 0; i--)
                        {
                            // Reset on each attempt so the check after the loop reflects only the
                            // latest attempt.
                            response = null;
                            ClearBuffer();
                            // The clock restarts for each attempt, so each attempt gets its own
                            // full WaitConnectTimeout.
                            DateTime currTime = DateTime.Now;
                            Send(new ConnectRequest());
                            TimeSpan deltaTime;
                            do
                            {
                                FillBuffer();

                                if (_buffer.Length > 0)
                                {
                                    response = new ConnectResponse(_buffer.ToString());
                                }
                                deltaTime = DateTime.Now.Subtract(currTime);
                                if (null != response && response.IsValid)
                                { break; }

                            } while (deltaTime.TotalMilliseconds < GpsSerialPortConstants.WaitConnectTimeout);

                            // Leaves the attempt loop; without this, a valid reply would be
                            // followed by another request.
                            if (response != null && response.IsValid)
                            {
                                break;
                            }
                        }

                        if (response != null && response.IsValid)
                        {
                            OnImeiReceived(response.Imei);
                            OnVersionReceived(response.FirmwareVersion);
                            // Called while _port is still held and _isBusy is still true.
                            GetHardwareVersion();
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
                    LogError("GetCfgConnect().", ex);
                    OnError(ex);
                }
                finally
                {
                    Monitor.Exit(_port);
                    _isBusy = false;
                }
                // Called outside try/finally, after Monitor.Exit. The job it queues needs TryEnter
                // on _port to succeed, so starting it here lets it find the port free unless
                // another job takes the port first. When its TryEnter fails, the flash query is
                // skipped without any event.
                GetFlashManufacturer();
            }));

        }

        /// <summary>
        /// Uses the same attempt-and-poll scheme as the connect handshake, with FlashMangRequest
        /// and a WaitFlashManufacturer limit per attempt. A valid reply passes response.Response to
        /// the flash-manufacturer event. Otherwise a command timeout is raised. In the code here it
        /// is reached only from GetCfgConnect.
        /// </summary>
        private void GetFlashManufacturer()
        {
            ThreadPool.QueueUserWorkItem(new WaitCallback((state) =>
            {
                if (!Monitor.TryEnter(_port))
                    return;

                _isBusy = true;
                try
                {
                    if (TryPingPort())
                    {
                        FlashManResponse response = null;
                        for (int i = GpsSerialPortConstants.ConnectionAttempts; i > 0; i--)
                        {
                            response = null;
                            ClearBuffer();
                            DateTime currTime = DateTime.Now;
                            Send(new FlashMangRequest());
                            TimeSpan deltaTime;
                            do
                            {
                                FillBuffer();

                                if (_buffer.Length > 0)
                                {
                                    response = new FlashManResponse(_buffer.ToString());
                                }
                                deltaTime = DateTime.Now.Subtract(currTime);
                                if (null != response && response.IsValid)
                                { break; }

                            } while (deltaTime.TotalMilliseconds < GpsSerialPortConstants.WaitFlashManufacturer);

                            if (response != null && response.IsValid)
                            {
                                break;
                            }
                        }

                        if (response != null && response.IsValid)
                        {
                            OnFlashManReceived(response.Response);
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
                    LogError("GetFlashManufacturer().", ex);
                    OnError(ex);
                }
                finally
                {
                    Monitor.Exit(_port);
                    _isBusy = false;
                }
            }));
        }
        #endregion


        #region FIND-DEVICE BUTTON states
        /// <summary>
        /// Queues a scan of every serial port in the order GetPortNamesSortedByNumber returns, at
        /// the baud rate _port already has. Each port that opens is pinged and sent one
        /// ConnectRequest. The first valid reply yields the security state, raises the found event
        /// and stops the scan. The search-end event is raised in finally for every run that won the
        /// lock. It carries the found args, or an empty FM5XXXFoundEventArgs when nothing answered.
        /// </summary>
        public void SearchForDevice()
        {
            ThreadPool.QueueUserWorkItem(new WaitCallback((state) =>
            {
                if (!Monitor.TryEnter(_port))
                    return;

                _isBusy = true;
                // The list is read once per run, inside the lock, so ports that appear during the
                // scan are not tried.
                string[] names = Jalterex.IO.SerialPort.Utilities.GetPortNamesSortedByNumber();
                bool foundFlag = false;
                string PortNameel = string.Empty;
                FM5XXXFoundEventArgs e = null;
                try
                {

                    foreach (var name in names)
                    {
                        // Each candidate name is assigned to PortName before Open is called; on
                        // success the last assignment is the found port.
                        PortName = name;
                        if (Open())
                        {
                            // Cleared after opening and again after the ping, so ping traffic is
                            // not parsed as the connect reply.
                            ClearBuffer();
                            if (TryPingPort())
                            {
                                ConnectResponse response = null;

                                ClearBuffer();
                                // Only one ConnectRequest is sent per port here, with no retries
                                // as in GetCfgConnect. The clock starts after Send, so a port gets
                                // at most about one WaitConnectTimeout of polling after the ping.
                                Send(new ConnectRequest());
                                DateTime currTime = DateTime.Now;
                                TimeSpan deltaTime;

                                do
                                {
                                    FillBuffer();

                                    if (_buffer.Length > 0)
                                    {
                                        response = new ConnectResponse(_buffer.ToString());
                                    }
                                    deltaTime = DateTime.Now.Subtract(currTime);
                                    if (null != response && response.IsValid)
                                    { break; }

                                }
                                while (deltaTime.TotalMilliseconds < GpsSerialPortConstants.WaitConnectTimeout);

                                if (response != null && response.IsValid)
                                {
                                    // The security state is computed from the reply's IMEI,
                                    // firmware version, hash and login counter, and it travels to
                                    // handlers in the event args.
                                    SecurityState security = ConfiguratorSecurity.GetSecurityStatus(response.Imei, response.FirmwareVersion, response.Hash, response.LoginCounter);
                                    e = new FM5XXXFoundEventArgs(response.Imei, response.FirmwareVersion, security,response.LoginRequired, response.LoginCounter);
                                    // Raised while the lock is still held, before the search-end
                                    // event from finally.
                                    OnFM5XXXFound(e);
                                    foundFlag = true;
                                    // Kept for the search-end event.
                                    PortNameel = name;

                                    if (foundFlag)
                                    {
                                        // The found port is closed here and the loop is left, so
                                        // the Close below is skipped for it.
                                        _port.Close();
                                        break;
                                    }
                            }
                            }
                            // Closes each port that opened but gave no valid reply, including
                            // ports where the ping failed.
                            _port.Close();
                        }
                    }


                }
                catch (Exception ex)
                {
                    LogError("SearchForDevice().", ex);
                    OnError(ex);
                }
                finally
                {
                    // The lock is released and _isBusy cleared before the search-end event, so its
                    // handlers see the port free.
                    Monitor.Exit(_port);
                    _isBusy = false;
                // If an exception is thrown after a match, for example by Close, foundFlag is
                // already true and the search still ends as found.
                if (foundFlag)
                {
                    OnDeviceSearchEnd(foundFlag, PortNameel, e);
                }
                else
                {
                    // An empty args object is passed instead of null when nothing was found.
                    OnDeviceSearchEnd(foundFlag, PortNameel, new FM5XXXFoundEventArgs());
                }
                }
            }));
        }
        #endregion



        #region CONNECT-DEVICE BUTTON states
        /// <summary>
        /// Queues the same per-port connect scan as SearchForDevice. Before scanning, it sets
        /// _port.BaudRate from baudRate and reorders the port list to start at startPortName, so
        /// the chosen port is tried first and the others after it. The first valid ConnectResponse
        /// raises the found event and ends the scan. The search-end event follows in finally.
        /// </summary>
        public void ConnectToDevice(string startPortName, string baudRate)
        {

            ThreadPool.QueueUserWorkItem(new WaitCallback((state) =>
            {
                if (!Monitor.TryEnter(_port))
                    return;

                _isBusy = true;
                string[] tempNames = Jalterex.IO.SerialPort.Utilities.GetPortNamesSortedByNumber();
                // The array has one slot per system port. The reordering fills every slot.
                string[] names = new string[tempNames.Length];
                int poz = 0;
                bool found = false;

                // When startPortName exists, the list becomes that port followed by the ports
                // sorted after it, then the ports sorted before it. For example, with COM1,
                // COM3 and COM5 and a start of COM3, the list is COM3, COM5, COM1.
                foreach (var name in tempNames)
                { 
                    // Each name after the start port goes into the next slot. Names before it are
                    // skipped here and added by the second loop.
                    if (found)
                    {
                        poz += 1;
                        names[poz] = name;
                    }
                
                    else
                    {
                        if (name == startPortName)
                        {
                            found = true;
                            names[poz] = name;
                        }
                    }
                }

                // Moves poz past the last filled slot. With no match, poz stays 0 and the second
                // loop copies the whole list in its original order; for example, COM1, COM3 and
                // COM5 with a start of COM7 stay COM1, COM3, COM5.
                if (found)
                {
                    poz += 1;
                }
                // Appends the names sorted before the start port and stops on reaching it. For
                // COM1, COM3 and COM5 with a start of COM3, the first loop fills slots 0 and 1
                // with poz left at 1. The increment makes poz 2, and COM1 lands in slot 2.
                foreach (var name in tempNames)
                {
                    if (name == startPortName)
                    { break; }
                    else
                    {
                        names[poz] = name;
                        poz += 1;
                    }
                }


                bool foundFlag = false;
                string PortNameel = string.Empty;
                FM5XXXFoundEventArgs e = null;

                try
                {
                    // Convert.ToInt32 throws on text that is not a number, such as "abc"; the
                    // catch logs it and finally still reports the search as not found. The rate is
                    // not restored after the scan.
                    _port.BaudRate = Convert.ToInt32(baudRate);
                    foreach (var name in names)
                    {
                        PortName = name;
                        // Each port gets the same steps as in SearchForDevice: open, clear, ping,
                        // clear, one ConnectRequest with the clock started after Send, and at most
                        // WaitConnectTimeout of polling.
                        if (Open())
                        {
                            ClearBuffer();
                            if (TryPingPort())
                            {
                                ConnectResponse response = null;

                                ClearBuffer();
                                Send(new ConnectRequest());
                                DateTime currTime = DateTime.Now;
                                TimeSpan deltaTime;

                                do
                                {
                                    FillBuffer();

                                    if (_buffer.Length > 0)
                                    {
                                        response = new ConnectResponse(_buffer.ToString());
                                    }
                                    deltaTime = DateTime.Now.Subtract(currTime);
                                    if (null != response && response.IsValid)
                                    { break; }
                                }
                                while (deltaTime.TotalMilliseconds < GpsSerialPortConstants.WaitConnectTimeout);

                                if (response != null && response.IsValid)
                                {
                                    SecurityState security = ConfiguratorSecurity.GetSecurityStatus(response.Imei, response.FirmwareVersion, response.Hash, response.LoginCounter);
                                    e = new FM5XXXFoundEventArgs(response.Imei, response.FirmwareVersion, security, response.LoginRequired, response.LoginCounter);
                                    OnFM5XXXFound(e);
                                    foundFlag = true;
                                    PortNameel = name;

                                    if (foundFlag)
                                    {
                                        _port.Close();
                                        break;
                                    }
                                }
                            }
                            // Closes each port that opened but gave no valid reply.
                            _port.Close();
                        }
                    }
                }
                catch (Exception ex)
                {
                    LogError("SearchForDevice().", ex);
                    OnError(ex);
                }
                finally
                {
                    // As in SearchForDevice, the lock is released before the search-end event,
                    // which carries the found args or empty ones.
                    Monitor.Exit(_port);
                    _isBusy = false;
                if (foundFlag)
                {
                    OnDeviceSearchEnd(foundFlag, PortNameel, e);
                }
                else
                {
                    OnDeviceSearchEnd(foundFlag, PortNameel, new FM5XXXFoundEventArgs());
                }

            }
            }));
        }
        #endregion



        #region IBOX states
        /// <summary>
        /// Raises IboxDataReceived. The _iboxDataReceived handler is copied only by this null check,
        /// not into a local, before it is invoked.
        /// </summary>
        private void OnIboxDataReceived(bool result)
        {
            if (_iboxDataReceived != null)
            {
                _iboxDataReceived(this, new IboxDataReceivedEventArgs(result));
            }
        }
        #endregion



        #region TryRead-GpsPort


        /// <summary>
        /// Clears the buffer, sends, then waits up to timeout using the parser the request supplies
        /// as ResponsePacket. This is the only Execute overload that clears first; the others leave
        /// clearing to the caller. Callers cast the result with as, so a packet of another type
        /// becomes null.
        /// </summary>
        IResponsePacket Execute(IRequestPacket request, TimeSpan timeout)
        {
            ClearBuffer();
            Send(request);
            return Receive<IResponsePacket>(request.ResponsePacket, timeout);
        }

        /// <summary>
        /// Does not clear the buffer first, and it reports how long the wait took.
        /// </summary>
        IResponsePacket Execute(IRequestPacket request, TimeSpan timeout, out TimeSpan duration)
        {
            Send(request);
            return TryReceive<IResponsePacket>(request.ResponsePacket, timeout, out duration);
        }

        /// <summary>
        /// Millisecond form with no clearing; the wait duration is discarded.
        /// </summary>
        IResponsePacket Execute(IRequestPacket request, int timeout)
        {
            Send(request);
            return TryReceive<IResponsePacket>(request.ResponsePacket, timeout, out var _);
        }

        /// <summary>
        /// Millisecond form with no clearing that reports the wait duration.
        /// </summary>
        IResponsePacket Execute(IRequestPacket request, int timeout, out TimeSpan duration)
        {
            Send(request);
            return TryReceive<IResponsePacket>(request.ResponsePacket, timeout, out duration);
        }

        /// <summary>
        /// Waits only and sends nothing; the duration from TryReceive is dropped.
        /// </summary>
        TResponse Receive<TResponse>(Func<string, TResponse> responseSelector, TimeSpan timeout) where TResponse : class, IResponsePacket
        {
            return TryReceive(responseSelector, timeout, out _);
        }

        /// <summary>
        /// Polls FillBuffer and runs responseSelector on the full buffer text until it yields a
        /// valid packet or the stopwatch passes timeout. A valid packet is returned at once with
        /// the elapsed time. On timeout, the last parse is returned. It may be an invalid packet,
        /// or null when the buffer never held data, so callers have to test both null and IsValid.
        /// </summary>
        TResponse TryReceive<TResponse>(Func<string, TResponse> responseSelector, TimeSpan timeout, out TimeSpan duration) where TResponse : class, IResponsePacket
        {
            var result = default(TResponse);
            bool done;
            // Stopwatch timing is not moved by system clock changes, unlike the DateTime.Now
            // timing in the jobs above.
            var stopwatch = Stopwatch.StartNew();
            do
            {
                FillBuffer();

                if (_buffer.Length > 0)
                {
                    result = responseSelector(_buffer.ToString());
                    if (result.IsValid)
                    {
                        duration = stopwatch.Elapsed;
                        return result;
                    }
                }

                // The loop ends only once elapsed time is strictly greater than timeout; with a 2
                // s timeout, a check at exactly 2 s polls once more.
                done = result != null && result.IsValid || stopwatch.Elapsed > timeout;
            } while (false == done);
            duration = stopwatch.Elapsed;
            return result;
        }

        TResponse TryReceive<TResponse>(Func<string, TResponse> responseSelector, int timeout, out TimeSpan duration) where TResponse : class, IResponsePacket
        {
            // The millisecond count is turned into a TimeSpan, so 1500 becomes 1.5 s.
            return TryReceive(responseSelector, TimeSpan.FromMilliseconds(timeout), out duration);
        }
        #endregion

        /// <summary>
        /// Queues a reset that is confirmed by the device's reset counter. It reads the counter,
        /// sends ResetDeviceRequest, waits for a reset-initiated reply, closes the port and sleeps
        /// AfterResetInitiatedTimeout. It then reopens, pings, reads the counter again and sends a
        /// ConnectRequest. The reset counts as done only when the second count is higher. The reset
        /// event then carries the connect reply's firmware version and security state, or "Unknow"
        /// placeholders when that reply is not valid.
        /// </summary>
        public void ResetDevice()
        {
            ThreadPool.QueueUserWorkItem(new WaitCallback((state) =>
            {
                if (false == Monitor.TryEnter(_port))
                    return;

                _isBusy = true;
                // Pool threads are reused, so a name from an earlier job may already be present; a
                // name is assigned only when there is none.
                if (null == Thread.CurrentThread.Name)
                    Thread.CurrentThread.Name = "ResetDevice thread";

                try
                {
                    if (false == TryPingPort())
                    {
                        OnDeviceFound(false, PortName);
                        return;
                    }

                    ClearBuffer();
                    // Waits up to 20 s. A packet of another type, a null reply or a count with no
                    // value is handled as a failed reset, not a timeout.
                    var getResetResponse = Execute(new GetResetCountRequest(), TimeSpan.FromSeconds(20)) as GetResetCountResponse;
                    if (null == getResetResponse || false == getResetResponse.ResetCount.HasValue)
                    {
                        Debug("***** RESET FAILED REASON UNKNOW *****");
                        OnResetDevice("RESET FAILED", PortName, SecurityState.Unknow, true, 0);
                        return;
                    }
                    // Saved because getResetResponse is reused for the second reading.
                    int? resetCountBefore = getResetResponse.ResetCount;

                    Send(new ResetDeviceRequest());
                    Debug("***** WAITING FOR Reset start response *****");
                    // TryReceive is called directly so the time until the device acknowledges can
                    // be logged below.
                    var resetInitiatedResponse = TryReceive(
                        x => new ResetInitiatedResponse(x),
                        GpsSerialPortConstants.WaitResetInitiatedTimeout,
                        out TimeSpan resetInitiatedResponseTime);

                    // -------- Response did not come --------- //

                    if (null == resetInitiatedResponse || false == resetInitiatedResponse.IsValid)
                    {
                        // A missing or invalid acknowledgement is reported as a command timeout,
                        // not as RESET FAILED.
                        Debug("***** TIMEOUT *****");
                        LogBuffer();
                        OnTimeout(TimeoutReason.CommandTimeout);
                        return;
                    }

                    Debug("***** RESET INITIATED in {0} ms *****", resetInitiatedResponseTime.TotalMilliseconds);

                    // --------- Port to is closed for reset -------- //

                    Debug("***** {0} PORT CLOSED FOR RESET *****", _port.PortName);
                    // The port is closed before the fixed wait and opened again afterwards, rather
                    // than held open while the device reboots.
                    _port.Close();

                    // -------- Waiting for the device to reboot the port --------- //

                    Thread.Sleep(GpsSerialPortConstants.AfterResetInitiatedTimeout);
                    // The result of Open is not checked; the ping below decides whether the device
                    // is back.
                    Open();
                    Debug("***** {0} PORT has been OPENED AFTET RESET *****", _port.PortName);

                    // --------- Check port:) -------- //

                    if (false == TryPingPort())
                    {
                        OnDeviceFound(false, PortName);
                        return;
                    }
                    


                    ClearBuffer();
                    getResetResponse = Execute(new GetResetCountRequest(), TimeSpan.FromSeconds(20)) as GetResetCountResponse;
                    if (null == getResetResponse || false == getResetResponse.ResetCount.HasValue)
                    {
                        Debug("***** RESET FAILED REASON UNKNOW *****");
                        OnResetDevice("RESET FAILED", PortName, SecurityState.Unknow, true, 0);
                        return;
                    }

                    // -------- Check for the changed ResetCounter --------- //

                    Send(new ConnectRequest());
                    // The connect reply is read before the counts are compared, so it is ready for
                    // the success event. On failure it is not used.
                    var connectionResponse = TryReceive(
                        x => new ConnectResponse(x),
                        GpsSerialPortConstants.WaitConnectTimeout,
                        out _);

                    // Both counts have values at this point. A count of 5 before and 6 after is
                    // success. A count of 5 and 5 falls through to RESET FAILED.
                    if (resetCountBefore < getResetResponse.ResetCount)
                    {
                        Debug("***** RESET SUCCESSFUL *****");
                        if (null != connectionResponse && connectionResponse.IsValid)
                        {
                            var security = ConfiguratorSecurity.GetSecurityStatus(connectionResponse.Imei, connectionResponse.FirmwareVersion, connectionResponse.Hash, connectionResponse.LoginCounter);
                            OnResetDevice(connectionResponse.FirmwareVersion.ToString(), PortName, security, connectionResponse.LoginRequired, connectionResponse.LoginCounter);
                        }
                        else
                        {
                            OnResetDevice("Unknow", PortName, SecurityState.Unknow, true, 0);
                        }
                        // Returning inside try still runs finally, which releases the lock.
                        return;
                    }

                    Debug("***** RESET FAILED REASON UNKNOW *****");
                    OnResetDevice("RESET FAILED", PortName, SecurityState.Unknow, true, 0);
                }
                catch (Exception ex)
                {
                    LogError("ResetDevice().", ex);
                    OnError(ex);
                }
                finally
                {
                    Monitor.Exit(_port);
                    _isBusy = false;
                }
            }));
        }

        //------ Bluetooth  stuff----------//

        public void CancelBTQuery()
        {
            // Queues a cancel of a Bluetooth discovery. It sets the static cancel_BT_Search flag,
            // then blocks on Monitor.Enter instead of TryEnter, so the command is still sent while
            // QueryBTDevices owns the port; it gets in during that job's Monitor.Wait pauses. The
            // reply is checked only for null. _isBusy is not touched, and the button-state event
            // is raised in finally whether or not the command worked.
            ThreadPool.QueueUserWorkItem(new WaitCallback((state) =>
            {
                if (null == Thread.CurrentThread.Name)
                    Thread.CurrentThread.Name = "Cancel BT devices search Thread";
                // The flag is set before the lock is requested, so setting it does not wait for
                // the running job.
                GpsSerialPort.cancel_BT_Search = true;
                
                try
                { 
                    Monitor.Enter(_port);
                    // Execute clears the buffer before sending; a null reply is logged, and the
                    // job then ends.
                    var getCancelQueryResponse = Execute(new CancelQueryRequest(), TimeSpan.FromSeconds(10)) as CancelQueryResponse;
                    if (null == getCancelQueryResponse)
                    {
                        Debug("***** BT QUERY CANCEL STATUS FAILED REASON UNKNOW *****");
                        return;
                    } 

                 }
                catch(Exception e)
                {
                    Debug("***** BT QUERY CANCEL EXCEPTION: {0} *****", e.ToString());
                }
                finally
                {
                    // The button event comes after Exit and is raised on every path, including the
                    // early return and a caught exception.
                    Monitor.Exit(_port);
                    OnBTCancelQueryButtonStateChanged(true);
                }
            }));
        }




        /// <summary>
        /// Queues pairing with the device at device_addr. It sends PairRequest, then polls the
        /// pairing status about once a second for up to 60 s. Status 0, 4 or 5 ends polling early.
        /// Status 2 shows a modal PIN dialog and sends the PIN entered. After the loop and a 5 s
        /// pause, the paired list is fetched and raised when its result flag is true.
        /// </summary>
        public void PairBTDevice(string device_addr)
        {
            ThreadPool.QueueUserWorkItem(new WaitCallback((state) =>
            {
                if (!Monitor.TryEnter(_port))
                    return;

                _isBusy = true;
                if (null == Thread.CurrentThread.Name)
                    Thread.CurrentThread.Name = "Delete paired BT devices thread";

                try
                {
                    if (TryPingPort())
                    {
                        string txtPin = null;
                        var pairRequestResponse = Execute(new PairRequest(device_addr), TimeSpan.FromSeconds(30)) as PairRequestResponse;
                        // Only a null reply ends the job here; the status polling decides the
                        // rest.
                        if (null == pairRequestResponse)
                        {
                            Debug("***** GET PAIRED FAILED REASON UNKNOW *****");
                            return;
                        }

                        // The 60 s limit is checked only at the end of each pass. Time spent in
                        // the PIN dialog or waiting up to 30 s for the PIN reply counts toward it,
                        // and a pass that has started always completes.
                        Stopwatch stopwatch = Stopwatch.StartNew();
                        do
                        {
                            // Each pass sleeps 1 s before asking, so the first status query comes
                            // about 1 s after the pair request.
                            System.Threading.Thread.Sleep(1000);

                            // A null status reply ends the job with no paired-list refresh;
                            // finally still raises the job-done event.
                            var getPairStatusResponse = Execute(new GetPairStatusRequest(), TimeSpan.FromSeconds(2)) as GetPairStatusResponse;
                            if (null == getPairStatusResponse)
                            {
                                Debug("***** GET PAIRED FAILED REASON UNKNOW *****");
                                return;
                            }

                            var pairStatus = getPairStatusResponse.bluetoothCmdResult;
                            // These values stop polling early. Any other value except 2 just leads
                            // to the next pass.
                            if (0 == pairStatus || 4 == pairStatus || 5 == pairStatus)
                            { break; }

                            if (2 == pairStatus)
                            {
                                // The form is created and shown modally on this thread-pool
                                // thread, not on the UI thread, and it is disposed as soon as it
                                // closes.
                                var btPinCodeForm = new btPinCodeForm();
                                if (DialogResult.OK == btPinCodeForm.ShowDialog())
                                {
                                    // Only an OK result sets txtPin. Because txtPin is declared
                                    // outside the loop, a value from an earlier prompt stays set
                                    // on later passes.
                                    txtPin = btPinCodeForm.pinTextBox.Text;
                                }
                               btPinCodeForm.Dispose();

                                // In a do-while, continue jumps to the 60 s check. A prompt with
                                // no PIN therefore leads to another status query after the next 1
                                // s sleep, if time remains.
                                if (null == txtPin)
                                { continue; }

                                var btPinResponse = Execute(new PinEnterRequest(txtPin), TimeSpan.FromSeconds(30)) as PinEnterResponse;
                                // A non-null PIN reply returns to polling; a null reply ends the
                                // job.
                                if (null != btPinResponse)
                                { continue; }

                                Debug("***** ENTER PIN FAILED REASON UNKNOW *****");
                                return;
                            }

                        } while (stopwatch.Elapsed < TimeSpan.FromSeconds(60));

                        // The 5 s pause comes before the paired list is read, even when polling
                        // ended by timeout.
                        System.Threading.Thread.Sleep(5000);
                        var pairedResponse = Execute(new GetPairedListRequest(), TimeSpan.FromSeconds(30)) as GetPairedResponse;
                        if (null == pairedResponse)
                        {
                            Debug("***** GET PAIRED FAILED REASON UNKNOW *****");
                            return;
                        }

                        // Only a true result flag raises the paired-list event; otherwise only the
                        // job-done event follows.
                        if (pairedResponse.bluetoothCmdResult == true)
                        {
                            OnBTPairReceived(pairedResponse.BTDeviceInfo);
                        }
                    }
                    else
                    {
                        OnDeviceFound(false, PortName);
                    }
                }
                catch (Exception ex)
                {
                    LogError("DeletePairedBTDevices().", ex);
                    OnError(ex);
                }

                finally
                {
                    // Raised before Monitor.Exit, so handlers run while _port is still held and
                    // _isBusy is still true. It is raised on every path after TryEnter succeeded,
                    // including a failed ping.
                    OnBTPairedJobDone(true);
                    Monitor.Exit(_port);
                    _isBusy = false;
                }
            }));
        }




        /// <summary>
        /// Queues removal of one pairing by address. When the delete result flag is true, it
        /// fetches the paired list and raises it if that list's flag is also true. A false delete
        /// result ends the job with no refresh; null replies are logged. As in PairBTDevice,
        /// OnBTPairedJobDone is raised in finally while _port is still held.
        /// </summary>
        public void deletePairedByAddress(string device_address)
        {
            ThreadPool.QueueUserWorkItem(new WaitCallback((state) =>
            {
                if (!Monitor.TryEnter(_port))
                    return;

                _isBusy = true;
                if (null == Thread.CurrentThread.Name)
                    Thread.CurrentThread.Name = "Delete paired BT devices thread";

                try
                {
                    if (TryPingPort())
                    {
                        var deletePairedByAddressResponse = Execute(new DeletePairedByAddressRequest(device_address), TimeSpan.FromSeconds(10)) as DeletePairedByAddressResponse;
                        if (null == deletePairedByAddressResponse)
                        {
                            Debug("***** GET PAIRED FAILED REASON UNKNOW *****");
                            return;
                        }

                      // A false result ends the job without fetching the list; finally still
                      // raises the job-done event.
                      if(false == deletePairedByAddressResponse.bluetoothCmdResult)
                        { return; }


                        var pairedResponse = Execute(new GetPairedListRequest(), TimeSpan.FromSeconds(10)) as GetPairedResponse;
                        if (null == pairedResponse)
                        {
                            Debug("***** GET PAIRED FAILED REASON UNKNOW *****");
                            return;
                        }

                        if (pairedResponse.bluetoothCmdResult == true)
                        {
                            OnBTPairReceived(pairedResponse.BTDeviceInfo);
                        }
                    }
                    else
                    {
                        OnDeviceFound(false, PortName);
                    }
                }
                catch (Exception ex)
                {
                    LogError("DeletePairedBTDevices().", ex);
                    OnError(ex);
                }

                finally
                {
                    OnBTPairedJobDone(true);
                    Monitor.Exit(_port);
                    _isBusy = false;
                }
            }));
        }


        /// <summary>
        /// Same flow as deletePairedByAddress, but with DeleteAllRequest, which takes no address; a
        /// false delete flag skips the list refresh.
        /// </summary>
        public void deletePairedAll()
        {
            ThreadPool.QueueUserWorkItem(new WaitCallback((state) =>
            {
                if (!Monitor.TryEnter(_port))
                    return;

                _isBusy = true;
                if (null == Thread.CurrentThread.Name)
                    Thread.CurrentThread.Name = "Delete paired BT devices thread";

                try
                {
                    if (TryPingPort())
                    {
                        var deleteAllResponse = Execute(new DeleteAllRequest(), TimeSpan.FromSeconds(10)) as DeleteAllResponse;
                        if (null == deleteAllResponse)
                        {
                            Debug("***** GET PAIRED FAILED REASON UNKNOW *****");
                            return;
                        }

                        if (false == deleteAllResponse.bluetoothCmdResult)
                        { return; }

                        var pairedResponse = Execute(new GetPairedListRequest(), TimeSpan.FromSeconds(10)) as GetPairedResponse;
                        if (null == pairedResponse)
                        {
                            Debug("***** GET PAIRED FAILED REASON UNKNOW *****");
                            return;
                        }

                        if (pairedResponse.bluetoothCmdResult == true)
                        {
                            OnBTPairReceived(pairedResponse.BTDeviceInfo);
                        }
                    }
                    else
                    {
                        OnDeviceFound(false, PortName);
                    }
                }
                catch (Exception ex)
                {
                    LogError("DeletePairedBTDevices().", ex);
                    OnError(ex);
                }

                finally
                {
                    OnBTPairedJobDone(true);
                    Monitor.Exit(_port);
                    _isBusy = false;
                }
            }));
        }





        /// <summary>
        /// Queues Bluetooth discovery. It sends SetVisibleRequest, then QueryForBTDevicesRequest,
        /// and stops if either reply is null or has a false result flag. It then polls for up to 80
        /// s. Each pass waits on the _port monitor for up to 1 s, asks for the scan status, then
        /// fetches the discovered list and raises it when that list's flag is true.
        /// OnBTQueryButtonStateChanged is raised in finally before the lock is released.
        /// </summary>
        public void QueryBTDevices()
        {
            ThreadPool.QueueUserWorkItem(new WaitCallback((state) =>
            {
                if (!Monitor.TryEnter(_port))
                    return;

                _isBusy = true;
                if (null == Thread.CurrentThread.Name)
                    Thread.CurrentThread.Name = "Query BT devices thread";

                try
                {
                    if (TryPingPort())
                    {
                        var SetVisibileResponse = Execute(new SetVisibleRequest(), TimeSpan.FromSeconds(10)) as SetVisibleResponse;
                        if (null == SetVisibileResponse)
                        {
                            Debug("***** SET VISIBLE FAILED REASON UNKNOW *****");
                            return;
                        }

                        // A false flag ends the job with no log line; finally still raises the
                        // button event.
                        if (!SetVisibileResponse.bluetoothCmdResult)
                        {
                            return;
                        }

                        var QueryBTResponse = Execute(new QueryForBTDevicesRequest(), TimeSpan.FromSeconds(10)) as QueryBTResponse;
                        if (null == QueryBTResponse)
                        {
                            Debug("***** BT QUERY FAILED REASON UNKNOW *****");
                            return;
                        }

                        if (!QueryBTResponse.bluetoothCmdResult)
                        {
                            return;
                        }



                        bool scan_status = true;
                        // Sets how many failed scan-status replies are tolerated. Failures need
                        // not be consecutive, and the count never resets. Starting from 3, the
                        // first three false results bring it to 0, and the fourth sets scan_status
                        // false.
                        int get_fail_count = 3;
                        Stopwatch portStopwatch = Stopwatch.StartNew();
                        do
                        {

                            // Monitor.Wait releases _port while waiting and takes it back before
                            // returning. During this pause, CancelBTQuery's Monitor.Enter can run
                            // its command, a TryEnter by another job can also succeed, and a Pulse
                            // on _port would end the pause early.
                            Monitor.Wait(_port, 1000);

                            var GetScanStatusResponse = Execute(new GetScanStatusRequest(), TimeSpan.FromSeconds(2)) as GetScanStatusResponse;
                            if (null == GetScanStatusResponse)
                            {
                                Debug("***** BT QUERY STATUS FAILED REASON UNKNOW *****");
                                return;
                            }

                            if(!GetScanStatusResponse.bluetoothCmdResult)
                            {
                                if (get_fail_count>0)
                                    get_fail_count--;
                                else
                                    scan_status = false;
                            }

                            // The list is fetched even on the pass that stops the scan, so the
                            // last results are still reported.
                            var GetDiscoveredListResponse = Execute(new GetDiscoveredListRequest(), TimeSpan.FromSeconds(2)) as GetDiscoveredResponse;
                            if (null == GetDiscoveredListResponse)
                            {
                                Debug("***** BT QUERY STATUS FAILED REASON UNKNOW *****");
                                return;
                            }

                            if (GetDiscoveredListResponse.bluetoothCmdResult == true)
                            {
                                OnBTQueryReceived(GetDiscoveredListResponse.BTDeviceInfo);
                            }



                            // Checked after reporting. Otherwise the loop runs until 80 s have
                            // passed, measured at the end of each pass.
                            if (!scan_status)
                            {break;}

                        } while (portStopwatch.Elapsed < TimeSpan.FromSeconds(80));
                    }
                    else
                    {
                        OnDeviceFound(false, PortName);
                    }
                }
                catch (Exception ex)
                {
                    LogError("QueryBTDevices().", ex);
                    OnError(ex);
                }
                finally
                {
                    // Raised on every path after the lock was won, including early returns, while
                    // _port is still held.
                    OnBTQueryButtonStateChanged(true);
                    Monitor.Exit(_port);
                    _isBusy = false;
                }
            }));
        }
    }
}
