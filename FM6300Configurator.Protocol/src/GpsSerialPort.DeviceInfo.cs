/*
 * Runs device queries and writes over the serial link to the tracker, each public method queuing
 * its job on the thread pool and returning at once. Every job first tries a non-blocking lock on
 * _port, sets _isBusy, checks the link with TryPingPort, and then either sends a request object
 * through Send or Execute or writes raw text to the port. Most replies are gathered by polling
 * FillBuffer into the shared _buffer and rebuilding a parser from the whole buffer text on each
 * pass, until it reports IsValid or a limit from GpsSerialPortConstants runs out. Results,
 * timeouts and errors leave only through the On... event raisers, never as return values. Each
 * job's finally block releases the lock and clears _isBusy.
 */
using System;
using System.Diagnostics;
using System.IO.Ports;
using System.Linq;
using System.Threading;
using FM6300Configurator.Common;
using FM6300Configurator.Protocol.Parsing;
using FM6300Configurator.Protocol.Requesting;
using FM6300Configurator.Protocol.FMEventArgs;
using System.Data;

namespace FM6300Configurator.Protocol
{
    public partial class GpsSerialPort : IDisposable
    {
        /// <summary>
        /// Queues a job that asks the device for its list of paired Bluetooth devices, using
        /// Execute with a ten-second limit. If another job already holds the lock on _port, the
        /// callback returns before its try block, so no event is raised at all, not even
        /// OnBTPairedJobDone.
        /// </summary>
        public void refreshPairedList()
        {
            WaitCallback cb = delegate(object state)
            {
                // TryEnter does not wait, so a job queued while another is running is dropped
                // rather than run afterwards. This return sits outside the try, so the finally
                // block and its Monitor.Exit are not reached, which keeps Exit paired with a
                // successful enter.
                if (!Monitor.TryEnter(_port))
                    return;

                // _isBusy is set only after the lock is won, so it reflects the job that actually
                // owns the port.
                _isBusy = true;
                // Pool threads are reused across jobs, so a name is assigned only to a thread that
                // has none yet; a thread already named by another job keeps that earlier name.
                if (null == Thread.CurrentThread.Name)
                    Thread.CurrentThread.Name = "Get paired BT devices thread";

                try
                {
                    if (TryPingPort())
                    {
                        // The as-cast yields null both when Execute returns null and when it
                        // returns a response of another type; both cases end in the debug message
                        // below.
                        GetPairedResponse resp = Execute(new GetPairedListRequest(), TimeSpan.FromSeconds(10)) as GetPairedResponse;
                        if (resp == null)
                        {
                            Debug("***** GET PAIRED FAILED REASON UNKNOW *****");
                            // Returning from inside the try still runs the finally block, so
                            // OnBTPairedJobDone fires and the lock is released.
                            return;
                        }

                        // A reply that parsed but reports bluetoothCmdResult false raises no pair
                        // event; only OnBTPairedJobDone in the finally block marks the end of the
                        // job.
                        if (resp.bluetoothCmdResult)
                        {
                            OnBTPairReceived(resp.BTDeviceInfo);
                        }
                    }
                    else
                        OnDeviceFound(false, PortName);
                }
                catch (Exception ex)
                {
                    LogError("GetPaierdBTDevices().", ex);
                    // Exceptions are logged and forwarded to OnError instead of escaping, because
                    // an unhandled exception on a thread-pool thread ends the process.
                    OnError(ex);
                }
                finally
                {
                    // Raised with true on every path that got the lock, including failures and
                    // exceptions, so it marks completion rather than success.
                    OnBTPairedJobDone(true);
                    Monitor.Exit(_port);
                    _isBusy = false;
                }
            };
            ThreadPool.QueueUserWorkItem(cb);
        }

        #region GetActualProfile
        /// <summary>
        /// Queues one request for the active profile and waits up to ReadActualProfileTimeout for a
        /// valid reply, with no retry. The infoData flags only decide whether
        /// OnActualProfileReceived is raised; the request and the timeout handling run whatever
        /// flags are passed.
        /// </summary>
        public void GetActualProfile(PeriodicInfoData infoData)
        {
            WaitCallback cb = delegate(object state)
            {
                if (!Monitor.TryEnter(_port))
                    return;

                _isBusy = true;
                if (null == Thread.CurrentThread.Name)
                    Thread.CurrentThread.Name = "ActualProfile thread";

                try
                {
                    if (TryPingPort())
                    {
                        // Clearing before sending keeps leftover text from an earlier exchange
                        // from being parsed as this reply.
                        ClearBuffer();
                        Send(new ActualProfileRequest());
                        ActualProfileResponse actualProfileResp = null;
                        // The clock starts after Send returns, so the time spent writing the
                        // request does not count against the timeout.
                        DateTime stTime = DateTime.Now;
                        Debug("***** WAITING FOR ActualProfile response *****");

                        TimeSpan diff;
                        // Each pass reads more input and builds a new ActualProfileResponse from
                        // the entire buffer, so a reply split across several reads is parsed as
                        // soon as its last part arrives. The loop has no delay of its own, so its
                        // pace is set by FillBuffer.
                        do
                        {
                            FillBuffer();
                            if (_buffer.Length > 0)
                                actualProfileResp = new ActualProfileResponse(_buffer.ToString());

                            diff = DateTime.Now.Subtract(stTime);
                            // diff is updated before this check, so the elapsed time logged below
                            // is current even when the loop exits early on a valid reply.
                            if (actualProfileResp != null && actualProfileResp.IsValid)
                                break;

                        } while (diff.TotalMilliseconds < GpsSerialPortConstants.ReadActualProfileTimeout);

                        Debug("***** ELAPSED TIME {0} ms *****", diff.TotalMilliseconds);
                        if (actualProfileResp != null && actualProfileResp.IsValid)
                        {
                            Debug("***** ActualProfile: {0} *****", actualProfileResp.ActualProfile);
                            // Bitwise test of one flag: with infoData = ActualProfile |
                            // CodeVersion the AND keeps ActualProfile, equals it, and the event
                            // fires; with CodeVersion alone the AND is zero and it does not.
                            if ((infoData & PeriodicInfoData.ActualProfile) == PeriodicInfoData.ActualProfile)
                                OnActualProfileReceived(actualProfileResp.ActualProfile);
                        }
                        else
                        {
                            // A parser that was built but never became valid counts the same as no
                            // reply at all; the raw buffer is logged to show what did arrive.
                            Debug("***** TIMEOUT *****");
                            LogBuffer();
                            OnTimeout(TimeoutReason.CommandTimeout);
                        }
                    }
                    else
                        OnDeviceFound(false, PortName);
                }
                catch (Exception ex)
                {
                    LogError("ActualProfile().", ex);
                    OnError(ex);
                }
                finally
                {
                    Monitor.Exit(_port);
                    _isBusy = false;
                }
            };
            ThreadPool.QueueUserWorkItem(cb);
        }

        /// <summary>
        /// Synchronous variant that runs on the calling thread. It takes no lock, does no ping and
        /// makes one attempt, bounded by the same ReadActualProfileTimeout as the profile query.
        /// Only the CodeVersion flag has an effect; the profile number is logged, but no profile
        /// event is raised.
        /// </summary>
        private void GetPeriodicInfo(PeriodicInfoData infoData)
        {
            PeriodicInfoResponse periodicInfoResp = null;
            TimeSpan diff = new TimeSpan();

            ClearBuffer();
            // Unlike GetActualProfile, the clock starts before Send, so the write time is part of
            // the timeout window.
            var stTime = DateTime.Now;
            Send(new PeriodicInfoRequest());

            do
            {
                FillBuffer();
                if (_buffer.Length > 0)
                    periodicInfoResp = new PeriodicInfoResponse(_buffer.ToString());

                diff = DateTime.Now.Subtract(stTime);
                if (periodicInfoResp != null && periodicInfoResp.IsValid)
                    break;

            } while (diff.TotalMilliseconds < GpsSerialPortConstants.ReadActualProfileTimeout);

            Debug("***** ELAPSED TIME {0} ms *****", diff.TotalMilliseconds);
            if (periodicInfoResp != null && periodicInfoResp.IsValid)
            {
                Debug("***** PeriodicInfo: {0},{1} *****", periodicInfoResp.ActualProfileNr, periodicInfoResp.FirmwareVersion.ToString());
                if ((infoData & PeriodicInfoData.CodeVersion) == PeriodicInfoData.CodeVersion)
                    OnCodeVersionReceived(periodicInfoResp.FirmwareVersion);
            }
            else
            {
                Debug("***** TIMEOUT *****");
                LogBuffer();
                OnTimeout(TimeoutReason.CommandTimeout);
            }
        }
        #endregion

        /// <summary>
        /// Queues a job that fetches the periodic-info block, making up to ConnectionAttempts tries
        /// of WaitConnectTimeout each. It then raises one event for each field whose flag is set in
        /// infoData.
        /// </summary>
        public void GetDeviceInfo(PeriodicInfoData infoData)
        {
            WaitCallback cb = delegate(object state)
            {
                if (!Monitor.TryEnter(_port))
                    return;

                _isBusy = true;

                try
                {
                    if (TryPingPort())
                    {
                        PeriodicInfoResponse periodicInfoResp = null;

                        // Counts down from ConnectionAttempts to 1, so with ConnectionAttempts = 3
                        // the request is sent at most three times. Each attempt clears the buffer
                        // and resets the response, so a partial reply from a failed try is not
                        // carried into the next one.
                        for (int i = GpsSerialPortConstants.ConnectionAttempts; i > 0; i--)
                        {
                            ClearBuffer();
                            periodicInfoResp = null;
                            Debug("***** WAITING FOR Device PeriodicInfo response *****");
                            DateTime stTime = DateTime.Now;
                            TimeSpan diff;

                            Send(new PeriodicInfoRequest());

                            do
                            {
                                FillBuffer();
                                if (_buffer.Length > 0)
                                    periodicInfoResp = new PeriodicInfoResponse(_buffer.ToString());

                                diff = DateTime.Now.Subtract(stTime);
                                if (periodicInfoResp != null && periodicInfoResp.IsValid)
                                    break;

                            } while (diff.TotalMilliseconds < GpsSerialPortConstants.WaitConnectTimeout);

                            Debug("***** ELAPSED TIME {0} ms *****", diff.TotalMilliseconds);
                            // Leaves the retry loop as soon as one attempt produced a valid reply;
                            // otherwise the next attempt sends a fresh request.
                            if (periodicInfoResp != null && periodicInfoResp.IsValid)
                                break;
                        }

                        // After all attempts, a null or invalid response ends the job with a
                        // timeout. The return runs the finally block and also skips the
                        // GetFlashManufacturer call that follows it.
                        if (periodicInfoResp == null || !periodicInfoResp.IsValid)
                        {
                            Debug("***** TIMEOUT OR INVALID PeriodicInfoResponse*****");
                            LogBuffer();
                            OnTimeout(TimeoutReason.CommandTimeout);
                            return;
                        }
                        if (periodicInfoResp.IsValid)
                        {
                            Debug(" ***** DEVICE PERIODIC INFO ***** \n" +
                                  "     Firmware Version:   {0}, \n" +
                                  "     Device IMEI:    {1}, \n" +
                                  "     Hardware Ver:         {2}, \n" +
                                  "     Actual Profile: {3}, "
                                  , periodicInfoResp.FirmwareVersion.ToString(),
                                    periodicInfoResp.DeviceImei,
                                    periodicInfoResp.HardwareVersion,
                                    periodicInfoResp.ActualProfileNr);

                            // The four flags are tested independently, so any combination of
                            // events can be requested, and each handler receives only its own
                            // field.
                            if ((infoData & PeriodicInfoData.ActualProfile) == PeriodicInfoData.ActualProfile)
                                OnActualProfileReceived(periodicInfoResp.ActualProfileNr);

                            if ((infoData & PeriodicInfoData.DeviceImei) == PeriodicInfoData.DeviceImei)
                                OnImeiReceived(periodicInfoResp.DeviceImei);

                            if ((infoData & PeriodicInfoData.HardwareVersion) == PeriodicInfoData.HardwareVersion)
                                OnHWVersionReceived(periodicInfoResp.HardwareVersion);

                            if ((infoData & PeriodicInfoData.CodeVersion) == PeriodicInfoData.CodeVersion)
                                OnCodeVersionReceived(periodicInfoResp.FirmwareVersion);
                        }
                    }
                    else
                        OnDeviceFound(false, PortName);
                }
                catch (Exception ex)
                {
                    LogError("GetDeviceInfo().", ex);
                    OnError(ex);
                }
                finally
                {
                    Monitor.Exit(_port);
                    _isBusy = false;
                }
                // Called after Monitor.Exit, so it runs without the lock this job held. It is
                // reached after success, after a caught exception or after a failed ping, but not
                // after the timeout return or when the lock was busy.
                GetFlashManufacturer();
            };

            ThreadPool.QueueUserWorkItem(cb);
        }

        /// <summary>
        /// The event accessors pass subscriptions through to the _deviceIOInfoReceived delegate
        /// that OnDeviceIOInfoReceived invokes.
        /// </summary>
        public event EventHandler<DeviceIOInfoEventArgs> DeveiceIOInfoReceived
        {
            add { _deviceIOInfoReceived += value; }
            remove { _deviceIOInfoReceived -= value; }
        }

        /// <summary>
        /// Handlers run synchronously on the calling thread, which for GetIODeviceInfo is a
        /// thread-pool thread, so handlers that touch thread-bound objects must marshal to their
        /// own thread. With no subscribers nothing happens.
        /// </summary>
        protected virtual void OnDeviceIOInfoReceived(DeviceInfoResponse info)
        {
            if (null != _deviceIOInfoReceived)
                _deviceIOInfoReceived(this, new DeviceIOInfoEventArgs { info = info });
        }
        /// <summary>
        /// Follows the same retry scheme as GetDeviceInfo, with up to ConnectionAttempts sends of
        /// WaitConnectTimeout each. It sends DeviceInfoRequest and hands the whole parsed
        /// DeviceInfoResponse to subscribers in one event instead of splitting it by flags.
        /// </summary>
        public void GetIODeviceInfo()
        {
            WaitCallback cb = delegate(object state)
            {
                if (!Monitor.TryEnter(_port))
                    return;

                _isBusy = true;

                try
                {
                    if (TryPingPort())
                    {
                        DeviceInfoResponse periodicInfoResp = null;

                        for (int i = GpsSerialPortConstants.ConnectionAttempts; i > 0; i--)
                        {
                            // Each attempt starts from an empty buffer, so the parser sees only
                            // text read after this attempt's clear.
                            ClearBuffer();
                            periodicInfoResp = null;
                            Debug("***** WAITING FOR Device PeriodicInfo response *****");
                            DateTime stTime = DateTime.Now;
                            TimeSpan diff;

                            Send(new DeviceInfoRequest());

                            do
                            {
                                FillBuffer();
                                if (_buffer.Length > 0)
                                    periodicInfoResp = new DeviceInfoResponse(_buffer.ToString());

                                diff = DateTime.Now.Subtract(stTime);
                                if (periodicInfoResp != null && periodicInfoResp.IsValid)
                                    break;

                            } while (diff.TotalMilliseconds < GpsSerialPortConstants.WaitConnectTimeout);

                            Debug("***** ELAPSED TIME {0} ms *****", diff.TotalMilliseconds);
                            if (periodicInfoResp != null && periodicInfoResp.IsValid)
                                break;
                        }

                        // On the timeout path OnTimeout is raised and nothing is passed to
                        // OnDeviceIOInfoReceived.
                        if (periodicInfoResp == null || !periodicInfoResp.IsValid)
                        {
                            Debug("***** TIMEOUT OR INVALID PeriodicInfoResponse*****");
                            LogBuffer();
                            OnTimeout(TimeoutReason.CommandTimeout);
                            return;
                        }
                        if (periodicInfoResp.IsValid)
                        {
                            OnDeviceIOInfoReceived(periodicInfoResp); // Data collected for digital and analog io ports.
                        }
                    }
                    else
                        OnDeviceFound(false, PortName);
                }
                catch (Exception ex)
                {
                    LogError("GetIODeviceInfo().", ex);
                    OnError(ex);
                }
                finally
                {
                    Monitor.Exit(_port);
                    _isBusy = false;
                }
            };

            ThreadPool.QueueUserWorkItem(cb);
        }

        /// <summary>
        /// The event accessors pass subscriptions through to the _llsActiveAddressReceived
        /// delegate that OnLLSActiveAddressReceived invokes.
        /// </summary>
        public event EventHandler<LLSActiveAddressEventArgs> LLActiveAdressReceived
        {
            add { _llsActiveAddressReceived += value; }
            remove { _llsActiveAddressReceived -= value; }
        }

        /// <summary>
        /// Wraps the parsed address response in LLSActiveAddressEventArgs and invokes subscribers
        /// synchronously on the calling thread; with no subscribers nothing happens.
        /// </summary>
        protected virtual void OnLLSActiveAddressReceived(GetActualLLSAddressResponse info)
        {
            if (null != _llsActiveAddressReceived)
                _llsActiveAddressReceived(this, new LLSActiveAddressEventArgs { info = info });
        }

        /// <summary>
        /// Asks for the active LLS address for source, passing source unchanged into
        /// GetActualLLSAddressRequest. It uses the GetIODeviceInfo retry scheme, but each attempt
        /// waits LLS_ScanSensorsTimeout instead of WaitConnectTimeout.
        /// </summary>
        public void GetLLSActualAddress(int source)
        {
            WaitCallback cb = delegate(object state)
            {
                if (!Monitor.TryEnter(_port))
                    return;

                _isBusy = true;

                try
                {
                    if (TryPingPort())
                    {
                        GetActualLLSAddressResponse periodicInfoResp = null;

                        for (int i = GpsSerialPortConstants.ConnectionAttempts; i > 0; i--)
                        {
                            ClearBuffer();
                            periodicInfoResp = null;
                            Debug("***** WAITING FOR LLS Scan Sensors response *****");
                            DateTime stTime = DateTime.Now;
                            TimeSpan diff;

                            Send(new GetActualLLSAddressRequest(source));

                            do
                            {
                                FillBuffer();
                                if (_buffer.Length > 0)
                                    periodicInfoResp = new GetActualLLSAddressResponse(_buffer.ToString());

                                diff = DateTime.Now.Subtract(stTime);
                                if (periodicInfoResp != null && periodicInfoResp.IsValid)
                                    break;

                            } while (diff.TotalMilliseconds < GpsSerialPortConstants.LLS_ScanSensorsTimeout);

                            Debug("***** ELAPSED TIME {0} ms *****", diff.TotalMilliseconds);
                            if (periodicInfoResp != null && periodicInfoResp.IsValid)
                                break;
                        }

                        // Only a valid reply reaches OnLLSActiveAddressReceived; any other outcome
                        // ends in OnTimeout.
                        if (periodicInfoResp == null || !periodicInfoResp.IsValid)
                        {
                            Debug("***** TIMEOUT OR INVALID LLS Scan Sensors *****");
                            LogBuffer();
                            OnTimeout(TimeoutReason.CommandTimeout);
                            return;
                        }
                        if (periodicInfoResp.IsValid)
                        {
                            OnLLSActiveAddressReceived(periodicInfoResp);
                        }
                    }
                    else
                        OnDeviceFound(false, PortName);
                }
                catch (Exception ex)
                {
                    LogError("GetIODeviceInfo().", ex);
                    OnError(ex);
                }
                finally
                {
                    Monitor.Exit(_port);
                    _isBusy = false;
                }
            };

            ThreadPool.QueueUserWorkItem(cb);
        }

        /// <summary>
        /// Sends an OdometerResetRequest carrying new_val and reads no reply, so no success or
        /// timeout event follows. The only feedback is OnError if something in the try throws, or
        /// OnDeviceFound(false) if the ping fails.
        /// </summary>
        public void ContOdometerClear(uint new_val)
        {
            WaitCallback cb = delegate(object state)
            {
                if (!Monitor.TryEnter(_port))
                    return;

                _isBusy = true;

                try
                {
                    if (TryPingPort())
                    {
                        // The break after Send ends the loop on its first pass, so the request
                        // goes out at most once, whatever ConnectionAttempts is.
                        for (int i = GpsSerialPortConstants.ConnectionAttempts; i > 0; i--)
                        {
                            ClearBuffer();
                            Debug("***** Reseting Continious Odometer *****");
                            DateTime stTime = DateTime.Now;

                            Send(new OdometerResetRequest(new_val));
                            break;
                        }
                    }
                    else
                        OnDeviceFound(false, PortName);
                }
                catch (Exception ex)
                {
                    LogError("GetIODeviceInfo().", ex);
                    OnError(ex);
                }
                finally
                {
                    Monitor.Exit(_port);
                    _isBusy = false;
                }
            };
            ThreadPool.QueueUserWorkItem(cb);
        }

        #region write/read LLS polynoms

        /// <summary>
        /// Writes two polynomial strings and a save command as raw text, waiting after each for its
        /// acknowledgement text, then reports the combined result through OnProfileSent. The
        /// strings go straight to _port.Write rather than Send, so any framing the device needs
        /// must already be in poly1 and poly2; the third command adds RequestPacketEndToken itself.
        /// </summary>
        public void WriteLLSPolynoms(string poly1, string poly2)
        {
            WaitCallback cb = delegate(object state)
            {
                if (!Monitor.TryEnter(_port))
                    return;

                _isBusy = true;
                if (null == Thread.CurrentThread.Name)
                    Thread.CurrentThread.Name = "WriteLLSPolynoms thread";

                try
                {
                    if (TryPingPort())
                    {
                        // Reports the device as found before writing, since the ping succeeded; a
                        // failed ping raises no event in this method.
                        OnDeviceFound(true, PortName);

                        // The inner handler catches write and read errors and logs them under
                        // Send(); ProfileSent is then not raised, and OnError is the only signal.
                        try
                        {
                            ClearBuffer();

                            _port.Write(poly1);
                            Debug("-->:{0}", poly1);

                            DateTime dtBefore = DateTime.Now;
                            TimeSpan diff;
                            bool resultCorrect = false;
                            // Waits until the buffer contains the LLS1 acknowledgement or
                            // WaitLlsWriteResponseTimeout passes. A missing acknowledgement does
                            // not stop the sequence; it only leaves resultCorrect false.
                            do
                            {
                                FillBuffer();
                                if (_buffer.Length > 0)
                                {
                                    resultCorrect = _buffer.ToString().Contains("LLS1 Polynoms Configured");
                                }
                                diff = DateTime.Now.Subtract(dtBefore);
                            } while (!resultCorrect && diff.TotalMilliseconds < GpsSerialPortConstants.WaitLlsWriteResponseTimeout);

                            // Clearing here keeps the first acknowledgement out of the second
                            // search.
                            ClearBuffer();

                            _port.Write(poly2);
                            Debug("-->:{0}", poly2);

                            dtBefore = DateTime.Now;
                            bool resultCorrect1 = false;
                            do
                            {
                                FillBuffer();
                                if (_buffer.Length > 0)
                                {
                                    resultCorrect1 = _buffer.ToString().Contains("LLS2 Polynoms Configured");
                                }
                                diff = DateTime.Now.Subtract(dtBefore);
                            } while (!resultCorrect1 && diff.TotalMilliseconds < GpsSerialPortConstants.WaitLlsWriteResponseTimeout);

                            // The save command is sent even when an earlier step was not
                            // acknowledged. No ClearBuffer comes before it, so the third search
                            // scans text that may still hold the LLS2 reply.
                            string writeData = string.Format("S:write_param:{0}", Constants.RequestPacketEndToken);

                            _port.Write(writeData);
                            Debug("-->:{0}", writeData);

                            dtBefore = DateTime.Now;
                            bool resultCorrect3 = false;
                            do
                            {
                                FillBuffer();
                                if (_buffer.Length > 0)
                                {
                                    resultCorrect3 = _buffer.ToString().Contains("[GLOBALS]-> Written");
                                }
                                diff = DateTime.Now.Subtract(dtBefore);
                            } while (!resultCorrect3 && diff.TotalMilliseconds < GpsSerialPortConstants.AfterPacketSentTimeout);

                            // True only when all three acknowledgements were seen. For example,
                            // LLS1 and LLS2 seen but no save reply within AfterPacketSentTimeout
                            // gives false.
                            OnProfileSent(new ProfileSentEventArgs(resultCorrect && resultCorrect1 && resultCorrect3));
                        }
                        catch (Exception ex)
                        {
                            LogError("Send()", ex);
                            OnError(ex);
                        }
                    }
                }
                catch (Exception ex)
                {
                    LogError("WriteLLSPolynoms().", ex);
                    OnError(ex);
                }
                finally
                {
                    Monitor.Exit(_port);
                    _isBusy = false;
                }
            };
            ThreadPool.QueueUserWorkItem(cb);
        }

        /// <summary>
        /// Reads both polynomial sets into a seven-column DataTable (nr plus a0 to a5) and raises
        /// OnLLSPolynomsReceived with it. Up to four attempts are made. A successful attempt raises
        /// the event once with true; if every attempt fails, it is raised with false after the
        /// loop.
        /// </summary>
        public void ReadLLSPolynoms()
        {
            WaitCallback cb = delegate(object state)
            {
                if (!Monitor.TryEnter(_port))
                    return;

                _isBusy = true;
                if (null == Thread.CurrentThread.Name)
                    Thread.CurrentThread.Name = "ReadLLSPolynoms thread";

                // The table is created before the try, so it exists on every path; the rows added
                // later come from GetLLSPolynoms through out parameters.
                DataTable dataTable = new DataTable();

                try
                {
                    dataTable.Columns.Add("nr", typeof(Int16));
                    dataTable.Columns.Add("a0", typeof(decimal));
                    dataTable.Columns.Add("a1", typeof(decimal));
                    dataTable.Columns.Add("a2", typeof(decimal));
                    dataTable.Columns.Add("a3", typeof(decimal));
                    dataTable.Columns.Add("a4", typeof(decimal));
                    dataTable.Columns.Add("a5", typeof(decimal));

                    // existingRowOne and existingRowTwo are passed to AppendLLSPolynoms as inRow.
                    // The newRow variables are replaced by its out parameter before they are added
                    // to the table.
                    DataRow existingRowOne = dataTable.NewRow();
                    DataRow existingRowTwo = dataTable.NewRow();
                    DataRow newRowOne = dataTable.NewRow();
                    DataRow newRowTwo = dataTable.NewRow();

                    if (TryPingPort())
                    {
						OnDeviceFound(true, PortName);
						
                        ProfileReceivedResult polyAppendResult = ProfileReceivedResult.NotReceived;

                        bool? readSuccessfull = null;
                        bool hasToRetry = false;
                        int retires = 0;

                        // Each attempt clears the buffer and the table rows, then reads set 1 and,
                        // only if that succeeded, set 2. AppendLLSPolynoms returns
                        // GlobalParametersReceived on a valid reply and Failed otherwise.
                        do
                        {
                            ClearBuffer();
                            dataTable.Rows.Clear();
                            polyAppendResult = AppendLLSPolynoms("1", existingRowOne, out newRowOne);
                            if (polyAppendResult == ProfileReceivedResult.Ok || polyAppendResult == ProfileReceivedResult.GlobalParametersReceived)
                            {
                                dataTable.Rows.Add(newRowOne);
                                polyAppendResult = AppendLLSPolynoms("2", existingRowTwo, out newRowTwo);
                            }
                            if (polyAppendResult == ProfileReceivedResult.Ok || polyAppendResult == ProfileReceivedResult.GlobalParametersReceived)
                            {
                                // When set 2 fails after set 1 succeeded, the table keeps row 1
                                // until the next attempt clears it. If that was the last attempt,
                                // this partial table is what the final false event carries.
                                dataTable.Rows.Add(newRowTwo);
                                OnLLSPolynomsReceived(dataTable, true);
                                hasToRetry = false;
                            }
                            else if (polyAppendResult == ProfileReceivedResult.Failed || polyAppendResult == ProfileReceivedResult.NotReceived)
                            {
                                hasToRetry = true;
                                retires++;
                            }

                        }
                        while (hasToRetry && retires < 4);

                        // retires counts failed attempts: failures one to four bring it to 4,
                        // which ends the loop, so hasToRetry is still true here only after four
                        // failed attempts.
                        if (hasToRetry)
                        {
                            readSuccessfull = false;
                            OnLLSPolynomsReceived(dataTable, readSuccessfull.Value);
                        }
                        else
                            readSuccessfull = true;
                    }
                }
                catch (Exception ex)
                {
                    LogError("ReadLLSPolynoms().", ex);
                    OnError(ex);
                }
                finally
                {
                    Monitor.Exit(_port);
                    _isBusy = false;
                }
            };
            ThreadPool.QueueUserWorkItem(cb);
        }
        #endregion //write/read LLS polynoms

        #region Read FMS parameters

        /// <summary>
        /// Requests FMS data and retries the whole request up to five times. Each try polls until
        /// FmsDataResponse is valid and non-empty or ReadFMSParametersTimeout passes. Success
        /// raises OnFmsDataReceived(true, CanData); exhausted retries, a failed ping or an
        /// exception raise it with false and null.
        /// </summary>
        public void ReadFmsData()
        {
            WaitCallback cb = delegate(object param0)
            {
                if (!Monitor.TryEnter(_port))
                    return;

                _isBusy = true;
                if (null == Thread.CurrentThread.Name)
                    Thread.CurrentThread.Name = "ReadFMSData thread";

                try
                {
                    if (TryPingPort())
                    {
                        OnDeviceFound(true, PortName);

                        bool hasToRetry = false;
                        int retires = 0;

                        do
                        {
                            ClearBuffer();

                            ProfileReceivedResult currentResult = ProfileReceivedResult.Failed;

                            FmsDataResponse result = null;

                            Debug("***** WAITING FOR FMS DATA *****");

                            ClearBuffer();
                            Send(new GetFmsDataRequest());

                            // A Stopwatch measures the wait here instead of DateTime.Now
                            // differences, so changes to the system clock do not shorten or
                            // stretch the timeout.
                            Stopwatch watch = new Stopwatch();
                            watch.Start();

                            TimeSpan spam;
                            do
                            {
                                FillBuffer();
                                // The whole buffer is logged on every pass, not only on timeout as
                                // in the other readers.
                                LogBuffer();
                                // A fresh FmsDataResponse is filled from the full buffer text on
                                // each pass, so a reply that arrives in pieces is parsed whole
                                // once it is complete.
                                result = new FmsDataResponse();
                                result.Fill(_buffer.ToString());

                                if (result.IsValid && !result.IsEmpty)
                                    break;

                                spam = watch.Elapsed;
                            }
                            while (spam.TotalMilliseconds < GpsSerialPortConstants.ReadFMSParametersTimeout);

                            watch.Stop();

                            if (result.IsValid && !result.IsEmpty)
                                currentResult = ProfileReceivedResult.Ok;
                            else
                                currentResult = ProfileReceivedResult.Failed;

                            // A valid reply whose CanData is null takes neither branch, so
                            // hasToRetry keeps its value from the previous attempt. On the first
                            // attempt that value is false, which ends the loop without raising the
                            // event.
                            if (currentResult == ProfileReceivedResult.Ok && result.CanData != null)
                            {
                                OnFmsDataReceived(true, result.CanData);

                                hasToRetry = false;
                            }
                            else if (currentResult == ProfileReceivedResult.Failed || currentResult == ProfileReceivedResult.NotReceived)
                            {
                                hasToRetry = true;
                                retires++;
                            }

                        }
                        while (hasToRetry && retires < 5);


                        // hasToRetry is true here only when the loop ended because retires reached
                        // five counted failures.
                        if (hasToRetry)
                        {
                            OnFmsDataReceived(false, null);
                        }
                    }
                    else
                    {
                        OnFmsDataReceived(false, null);
                    }
                }
                catch (Exception ex)
                {
                    // The failure event comes first on this path, so the read still ends with a
                    // data event; the exception then goes to the log and to OnError.
                    OnFmsDataReceived(false, null);
                    LogError("ReadFMSData().", ex);
                    OnError(ex);
                }
                finally
                {
                    Monitor.Exit(_port);
                    _isBusy = false;
                }
            };
            ThreadPool.QueueUserWorkItem(cb);
        }

        /// <summary>
        /// Reads LVCAN data, which AppendLvCanData parses against the given profile, with up to
        /// five attempts. OnLvCanFmsDataReceived carries only a success flag: true once on success,
        /// false after five failures, a failed ping or an exception.
        /// </summary>
        public void ReadLvCanFmsData(Profile profile)
        {
            WaitCallback cb = delegate(object state)
            {
                if (!Monitor.TryEnter(_port))
                    return;

                _isBusy = true;
                if (null == Thread.CurrentThread.Name)
                    Thread.CurrentThread.Name = "ReadLVCANData thread";

                try
                {
                    if (TryPingPort())
                    {

                        bool? readSuccessfull = null;
                        bool hasToRetry = false;
                        int retires = 0;

                        do
                        {
                            ClearBuffer();
                            ProfileReceivedResult result = AppendLvCanData(profile);
                            if (result == ProfileReceivedResult.Ok)
                            {
                                _isBusy = true;
                                OnLvCanFmsDataReceived(true);
                                hasToRetry = false;
                            }
                            else if (result == ProfileReceivedResult.Failed || result == ProfileReceivedResult.NotReceived)
                            {
                                _isBusy = true;
                                hasToRetry = true;
                                retires++;
                            }

                        }
                        while (hasToRetry && retires < 5);

                        // Reached with hasToRetry true only after five failed attempts, since a
                        // success clears the flag and ends the loop.
                        if (hasToRetry)
                        {
                            readSuccessfull = false;
                            OnLvCanFmsDataReceived(readSuccessfull.Value);
                        }
                        else
                            readSuccessfull = true;
                    }
                    else
                    {
                        OnLvCanFmsDataReceived(false);
                    }
                }
                catch (Exception ex)
                {
                    OnLvCanFmsDataReceived(false);
                    LogError("ReadLvcanData().", ex);
                    OnError(ex);
                }
                finally
                {
                    Monitor.Exit(_port);
                    _isBusy = false;
                }
            };
            ThreadPool.QueueUserWorkItem(cb);
        }

        /// <summary>
        /// Sends one LVCAN request and polls until LvCanDataResponse, filled from the whole buffer
        /// and the profile, is valid and non-empty, or until ReadFMSParametersTimeout elapses. It
        /// returns only Ok or Failed and leaves retrying to the caller.
        /// </summary>
        private ProfileReceivedResult AppendLvCanData(Profile profile)
        {
            ProfileReceivedResult result = ProfileReceivedResult.Failed;

            LvCanDataResponse lvcanResp = null;

            Debug("***** WAITING FOR LVCAN DATA *****");

            ClearBuffer();
            Send(new GetLvCanDataRequest());

            Stopwatch watch = new Stopwatch();
            watch.Start();

            // The loop leaves only through one of its two breaks: a valid non-empty reply, or the
            // timeout check, which runs only while the reply is not yet usable.
            while (true)
            {
                FillBuffer();
                lvcanResp = new LvCanDataResponse();
                lvcanResp.Fill(_buffer.ToString(), profile);

                if (lvcanResp != null)
                {
                    if (lvcanResp.IsValid && !lvcanResp.IsEmpty)
                        break;
                    else
                    {
                        TimeSpan spam = watch.Elapsed;
                        if (spam.TotalMilliseconds >= GpsSerialPortConstants.ReadFMSParametersTimeout)
                        {
                            break;
                        }
                    }
                };
            }

            watch.Stop();

            if (lvcanResp != null && lvcanResp.IsValid && !lvcanResp.IsEmpty)
                result = ProfileReceivedResult.Ok;
            else
                result = ProfileReceivedResult.Failed;

            return result;
        }

        /// <summary>
        /// Requests polynomial set polyIndex and polls until GetLLSPolynoms, built from the buffer,
        /// inRow and polyIndex, reports valid or ReadParametersTimeout passes. The row filled by
        /// the parser comes back through outRow, which the last constructor call assigns. The
        /// result is GlobalParametersReceived on success and Failed otherwise.
        /// </summary>
        private ProfileReceivedResult AppendLLSPolynoms(string polyIndex, DataRow inRow, out DataRow outRow)
        {
            ProfileReceivedResult result = ProfileReceivedResult.Failed;

            Debug("***** WAITING FOR LLS POLYNOMS DATA *****");

            Send(new GetLLSPolynomsRequest(polyIndex));
            Stopwatch readLLSPolyTimer = new Stopwatch();
            readLLSPolyTimer.Start();
            GetLLSPolynoms polynom = null;
            ClearBuffer();
            while (true)
            {
                FillBuffer();
                polynom = new GetLLSPolynoms(_buffer.ToString(), inRow, out outRow, polyIndex);
                if (polynom != null)
                {
                    if (polynom.IsValid)
                        break;
                    else
                    {
                        TimeSpan timespan = readLLSPolyTimer.Elapsed;
                        if (timespan.TotalMilliseconds >= GpsSerialPortConstants.ReadParametersTimeout)
                        {
                            Debug("***** BREAK OUT FROM THE LOOP (POLYNOMS) *****");
                            LogBuffer();
                            break;
                        }
                    }
                }
            }
            // The buffer is logged after every read, valid or not, and also inside the loop when
            // the timeout is hit.
            LogBuffer();
            readLLSPolyTimer.Stop();

            if (polynom != null && polynom.IsValid)
                result = ProfileReceivedResult.GlobalParametersReceived;
            else
                result = ProfileReceivedResult.Failed;

            return result;
        }
        #endregion
    }
}
