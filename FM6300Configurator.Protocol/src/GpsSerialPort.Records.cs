/*
 * Runs the record download and the profile upload over the serial port. Each runs as a thread-pool
 * job that takes the _port monitor with TryEnter and sets _isBusy while it runs. A job first pings
 * the device, then sends requests and polls the port, parsing received text until a valid response
 * arrives or a GpsSerialPortConstants timeout expires; results leave through events raised on the
 * pool thread. While IsBusy is false, _port_DataReceived parses unsolicited messages and raises
 * their events. Logging helpers write to named loggers only when the level is enabled, and Dispose
 * releases the port.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Text;
using System.Threading;

using FM6300Configurator.Common;
using FM6300Configurator.Protocol.Parsing;
using FM6300Configurator.Protocol.FMEventArgs;

using Jalterex.Logging;
using FM6300Configurator.Protocol.Requesting;
using System.Windows.Forms;


namespace FM6300Configurator.Protocol
{
    public partial class GpsSerialPort : IDisposable
    {
        public static bool cancel_BT_Search = false;
        private static object synObject = new object();

        /// <summary>
        /// Returns false at once for a closed port. Otherwise it sends a ping with WriteTimeout
        /// lowered to 100 ms, so a write that cannot go out fails fast, then waits for the reply
        /// through TryPingResponse and restores the previous timeout. Both jobs below treat false
        /// as no device and call OnDeviceFound with false.
        /// </summary>
        private bool TryPingPort()
        {
            bool pingOK = false;
            if (!_port.IsOpen)
            {
                return false;
            }
            if (_port.IsOpen)
            {
                ClearBuffer();

                // temporarily adjust port timeout
                var oldWriteTimeout = _port.WriteTimeout;
                _port.WriteTimeout = 100;
                Send(new PingRequest());
                pingOK = TryPingResponse();
                _port.WriteTimeout = oldWriteTimeout;

                if (pingOK)
                    Log("Valid response from {0}", PortName);
                else
                    Log("No response from {0}", PortName);
            }

            return pingOK;
        }

        /// <summary>
        /// Polls every 100 ms and parses the current _buffer text as a PingResponse after each
        /// read. It stops at the first valid reply or once WaitPingTimeout (1000 ms) has passed,
        /// which allows about ten polls. Elapsed time is taken after each pass, so the last poll
        /// can end slightly past the limit.
        /// </summary>
        private bool TryPingResponse()
        {
            bool responseReceived = false;
            TimeSpan processedTime = new TimeSpan();
            ClearBuffer();
            DateTime startTime = DateTime.Now;
            Debug("***** WAITING FOR PING RESPONSE *****");
            do
            {
                Thread.Sleep(100);
                FillBuffer();

                if (_buffer.Length > 0)
                {
                    PingResponse pingPkt = new PingResponse(_buffer.ToString());
                    responseReceived = pingPkt.IsValid;
                }
                DateTime endTime = DateTime.Now;
                processedTime = endTime.Subtract(startTime);
            }
            while (!responseReceived && (processedTime.TotalMilliseconds <GpsSerialPortConstants.WaitPingTimeout));
            Debug("***** TryPingResponse() _buffer={0}", _buffer.ToString());
            ClearBuffer();
            Debug("***** TryPingResponse() ping={0}, processedTime.TotalMilliseconds={1} *****", responseReceived, processedTime.TotalMilliseconds);
            return responseReceived;
        }

        /// <summary>
        /// Returns at once; the download runs on a thread-pool thread. If another job holds the
        /// _port monitor, TryEnter fails and the call is dropped without any event. The order is
        /// ping, then the records-info request and reply, then one upload request followed by a
        /// data response and an acknowledgement per block. Outcomes arrive through
        /// RecordsInfoReceived, RecordsDataReceived, OnTimeout, OnDeviceFound(false) or OnError.
        /// </summary>
        public void ReadRecords()
        { 
            WaitCallback work = delegate(object state)
            {
                if (Monitor.TryEnter(_port))
                {
                    // Marks the port busy only after the monitor is taken; finally clears it again
                    // after releasing the monitor.
                    _isBusy = true;

                    // Pool threads are reused across jobs, and .NET Framework allows a thread name
                    // to be set only once, so the name is assigned only when none exists yet.
                    if (null == Thread.CurrentThread.Name)
                        Thread.CurrentThread.Name = "ReadRecords thread";

                    try
                    {
                         if (TryPingPort())
                         {
                             // Clear buffer
                             ClearBuffer();
                             // Send request
                             Send(new RecordsInfoRequest());
                             // Read and parse response
                             RecordsInfoResponse recordsInfoPkt = null;
                             DateTime startTime = DateTime.Now;
                             TimeSpan processedTime = new TimeSpan();
                             Debug("***** WAITING FOR RecordsInfo response *****");                           
                             // Polls without sleeping, parsing the whole _buffer text each pass,
                             // until a valid RecordsInfoResponse appears or WaitRecordsInfoTimeout
                             // (2000 ms) passes. A packet that is parsed but invalid keeps the
                             // loop running.
                             do
                             {
                                 FillBuffer();
                                 if (_buffer.Length > 0)
                                    recordsInfoPkt = new RecordsInfoResponse(_buffer.ToString());
                                 DateTime endTime = DateTime.Now;
                                 processedTime = endTime.Subtract(startTime);
                                 if (recordsInfoPkt!=null && (recordsInfoPkt==null || recordsInfoPkt.IsValid))
                                 {
                                     break;
                                 }

                             } while (processedTime.TotalMilliseconds < GpsSerialPortConstants.WaitRecordsInfoTimeout);
                             Debug("***** ELAPSED TIME {0} ms *****", processedTime.TotalMilliseconds);
                             
                             // An invalid or missing reply logs the buffer, raises a
                             // CommandTimeout and returns; the finally block still releases the
                             // monitor and clears _isBusy.
                             if (recordsInfoPkt != null && recordsInfoPkt.IsValid)
                             {
                                 Debug("***** RecordsInfo: {0},{1},{2} *****", recordsInfoPkt.Imei, recordsInfoPkt.flashType, recordsInfoPkt.DataBlocks);
                                 OnRecordsInfoReceived(recordsInfoPkt);
                             }
                             else
                             {
                                 Debug("***** TIMEOUT *****");
                                 LogBuffer();
                                 OnTimeout(TimeoutReason.CommandTimeout);
                                 return;
                             }
                             Thread.Sleep(200);

                             // DataBlocks of -1, or an abort already requested, ends the job after
                             // the info event and before any upload request is sent.
                             if (_abortRecordsReading || recordsInfoPkt.DataBlocks == -1)
                                 return;

                             int blocksCount = recordsInfoPkt.DataBlocks;
                             
                             // Send request
                             Send(new RecordsUploadRequest());
                             for (int blockNo = 0; blockNo < blocksCount; blockNo++)
                             {
                                 // With an abort pending, the device is sent an abort request, but
                                 // the current block is still awaited and reported. The check at
                                 // the end of the iteration then ends the job.
                                 if (_abortRecordsReading)
                                 {
                                     Send(new RecordsUploadAbortRequest());
                                 }
                                 
                                 // Events number blocks from 1: with DataBlocks = 3 the loop
                                 // reports blocks 1, 2 and 3.
                                 int block = blockNo + 1;
                                 Debug("***** READING Records DATA Block #{0} out of {1} *****", block, blocksCount);
                                 
                                 // Read and parse response
                                 RecordsDataResponse dataPkt = null;
                                 startTime = DateTime.Now;
                                 processedTime = new TimeSpan();
                                 
                                 // Block data is read as raw bytes into a fresh MemoryStream per
                                 // block rather than through _buffer. After every read, the stream
                                 // holding everything received so far for this block is parsed
                                 // again.
                                 using (MemoryStream tmpStream = new MemoryStream())
                                 {
                                     do
                                     {
                                         if (_port.BytesToRead > 0)
                                         {
                                             byte[] buffer = new byte[_port.BytesToRead];
                                             _port.Read(buffer, 0, buffer.Length);
                                             tmpStream.Write(buffer, 0, buffer.Length);
                                             dataPkt = new RecordsDataResponse(tmpStream);
                                             // A device abort sets _abortRecordsReading and leaves
                                             // the read loop. The block is then reported, with
                                             // success only if the packet is also valid, and the
                                             // job ends.
                                             if (dataPkt.Abort) //Reading aborted from device
                                             {
                                                 Debug("***** READING Records aborted by device *****");
                                                 _abortRecordsReading = true;
                                                 break;
                                             }
                                         }
                                         DateTime endTime = DateTime.Now;
                                         processedTime = endTime.Subtract(startTime);
                                         // A valid packet ends the loop; otherwise reading goes on
                                         // without sleeping until WaitRecordsDataTimeout (5000
                                         // ms), measured from the start of this block.
                                         if (dataPkt != null && (dataPkt == null || dataPkt.IsValid))
                                         {
                                             break;
                                         }

                                     } while (processedTime.TotalMilliseconds < GpsSerialPortConstants.WaitRecordsDataTimeout); 
                                     Debug("{0}", GpsSerialPortConstants.Encoding.GetString(tmpStream.ToArray()));
                                 }
                                 Debug("***** ELAPSED TIME {0} ms *****", processedTime.TotalMilliseconds);

                                 // Only a valid block is acknowledged. A missing or invalid block
                                 // gets no acknowledgement and is reported with success false and
                                 // an empty array rather than null. The loop then waits for the
                                 // next block number.
                                 if (dataPkt != null && dataPkt.IsValid)
                                      Send(new RecordsUploadAck(dataPkt.IsValid));

                                 if (dataPkt != null && dataPkt.IsValid)
                                 {
                                     Debug("***** Records DATA Received #{0} out of {1} *****", block, blocksCount);
                                     OnRecordsDataReceived(true, dataPkt.DataBytes, block);
                                 }
                                 else
                                 {
                                     Debug("***** FAILED To Read Records DATA #{0} out of {1} *****", block, blocksCount);
                                     OnRecordsDataReceived(false, new byte[0], block);
                                 }

                                 if (_abortRecordsReading)
                                     return;
                             } //blocks count
                         }
                         else
                             OnDeviceFound(false, PortName);
                    }
                    catch (Exception ex)
                    {
                        // Any exception is logged, an abort request is sent to the device, and
                        // OnError is raised; no further block events follow.
                        LogError("ReadRecords().", ex);
                        Send(new RecordsUploadAbortRequest());
                        OnError(ex);
                    }
                    finally
                    {
                        // This is reached only after TryEnter succeeded, because the try block
                        // sits inside that branch, so Exit always matches a held monitor.
                        Monitor.Exit(_port);
                        _isBusy = false;
                    }
                }
            };

            ThreadPool.QueueUserWorkItem(work);

        }
        
        /// <summary>
        /// The event accessors store handlers in private delegate fields, and the On methods raise
        /// them synchronously on the calling thread. For both jobs that is a pool thread, so
        /// handlers that touch Windows Forms controls must marshal to the UI thread.
        /// </summary>
        public event EventHandler ModemSetup
        {
            add
            {
                modemSetup += value;
            }
            remove
            {
                modemSetup -= value;
            }
        }

        protected virtual void OnModemSetup()
        {
            if (modemSetup != null)
                modemSetup(this, EventArgs.Empty);
        }


        public event EventHandler<DataValidatedEventArgs> DataValidated
        {
            add
            {
                _dataValidated += value;
            }
            remove
            {
                _dataValidated -= value;
            }
        }

        protected void OnDataValidated(Dictionary<string, string> data)
        {
            if (_dataValidated != null)
                _dataValidated(this, new DataValidatedEventArgs(data));
        }
        /// <summary>
        /// Subscribers get only Imei, flashType and DataBlocks copied into RecordsInfoEventArgs,
        /// not the packet itself.
        /// </summary>
        protected void OnRecordsInfoReceived(RecordsInfoResponse recordsInfo)
        {
            if (_recordsInfoReceived != null)
                _recordsInfoReceived(this, new RecordsInfoEventArgs(recordsInfo.Imei, recordsInfo.flashType, recordsInfo.DataBlocks));
        }
        public event EventHandler<RecordsInfoEventArgs> RecordsInfoReceived
        {
            add
            {
                _recordsInfoReceived += value;
            }
            remove
            {
                _recordsInfoReceived -= value;
            }
        }
        /// <summary>
        /// blockNum is 1-based; on failure ReadRecords passes an empty array, not null, as data.
        /// </summary>
        protected void OnRecordsDataReceived(bool success, byte[] data, int blockNum)
        {
            if (_recordsDataReceived != null)
                _recordsDataReceived(this, new RecordsDataReceivedEventArgs(success, data, blockNum));
        }
        public event EventHandler<RecordsDataReceivedEventArgs> RecordsDataReceived
        {
            add
            {
                _recordsDataReceived += value;
            }
            remove
            {
                _recordsDataReceived -= value;
            }
        }
        protected void OnFlashManReceived(string flashMan)
        {
            if (_flashManReceived != null)
                _flashManReceived(this, new FlashManRecievedEventArgs(flashMan));
        }
        public event EventHandler<FlashManRecievedEventArgs> FlashManReceived
        {
            add
            {
                _flashManReceived += value;
            }
            remove
            {
                _flashManReceived -= value;
            }
        }
        /// <summary>
        /// Each logging helper fetches its named logger per call and tests the level before
        /// formatting, so arguments are combined only when that level is on. Protocol.SerialPort
        /// takes general messages, Protocol.BufferLogger takes buffer dumps, Protocol.PacketLogger
        /// takes packet text, and SerialPort.Monitor takes serial-port events.
        /// </summary>
        private static void Log(string msg)
        {
            ILog log = LogManager.GetLogger("Protocol.SerialPort");
            if (log.IsInfoEnabled)
                log.Info(msg);
        }
        /// <summary>
        /// Accepts string arguments only; Debug takes objects such as numbers and booleans.
        /// </summary>
        private static void Log(string format, params string[] args)
        {
            ILog log = LogManager.GetLogger("Protocol.SerialPort");
            if (log.IsInfoEnabled)
                log.InfoFormat(format, args);
        }
        private static void Debug(string format, params object[] args)
        {
            ILog log = LogManager.GetLogger("Protocol.SerialPort");
            if (log.IsDebugEnabled)
                log.DebugFormat(format, args);
        }
        private void LogBuffer()
        {
            ILog log = LogManager.GetLogger("Protocol.BufferLogger");
            if (log.IsDebugEnabled)
                log.DebugFormat("BUFFER: {0}", _buffer);
        }
        private static void LogPacket(IResponsePacket packet)
        {
            ILog log = LogManager.GetLogger("Protocol.PacketLogger");
            if (log.IsDebugEnabled)
                log.DebugFormat("PACKET: {0}", packet.Response);
        }
        private static void LogPacketParsing(IResponsePacket packet, bool result)
        {
            ILog log = LogManager.GetLogger("Protocol.PacketLogger");
            if(log.IsDebugEnabled)
                log.DebugFormat("PARSING PACKET: {0} - {1}", packet.Response, result ? "OK":"FAILED");
        }
        /// <summary>
        /// A call with a message and a single Exception binds to this overload rather than the
        /// params one, so the exception object itself reaches the logger.
        /// </summary>
        private static void LogError(string error, Exception ex)
        {
            ILog log = LogManager.GetLogger("Protocol.SerialPort");
            if (log.IsErrorEnabled)
                log.Error(error, ex);
        }
        private static void LogError(string error, params object[] args)
        {
            ILog log = LogManager.GetLogger("Protocol.SerialPort");
            if (log.IsErrorEnabled)
                log.ErrorFormat(error, args);
        }
        private static void LogMonitor(string format, params object[] args)
        {
            ILog log = LogManager.GetLogger("SerialPort.Monitor");
            if (log.IsInfoEnabled)
                log.InfoFormat(format, args);
        }
        /// <summary>
        /// Pin changes and port errors are only logged; they do not change the state of a running
        /// job.
        /// </summary>
        private void _port_PinChanged(object sender, System.IO.Ports.SerialPinChangedEventArgs e)
        {
            LogMonitor("SerialPort event: Pin Changed.");
        }
        /// <summary>
        /// Handles unsolicited device messages only while no worker thread owns the port. Otherwise
        /// the worker's loop would lose bytes to this handler. A worker that takes the port while
        /// the bytes are read here waits in ClearBuffer until they are read; the events are raised
        /// after the buffer is released.
        /// </summary>
        private void _port_DataReceived(object sender, System.IO.Ports.SerialDataReceivedEventArgs e)
        {
            // Only character arrivals are handled; end-of-file notifications are ignored.
            if (e.EventType == SerialData.Chars)
            {
                if (IsBusy == false)
                {
                    string data;
                    lock (_buffer)
                    {
                        // IsBusy is tested again under the lock because a job may have started
                        // between the first test and taking the lock.
                        if (IsBusy)
                            return;
                        ClearBuffer();
                        _buffer.Append(_port.ReadExisting());
                        // Text containing SIM gets one more read after 100 ms, so parts of the
                        // message still arriving are included before parsing.
                        if (_buffer.ToString().Contains("SIM"))
                        {
                            Thread.Sleep(100);
                            _buffer.Append(_port.ReadExisting());
                        }
                        data = _buffer.ToString();
                    }
                    // Parse auto data                
                    var simPacket = new SimPinResponse(data);
                    var fmsPacket = new FmsDataResponse();
                    var IButtonConnectedPacket = new iButtonConnectedResponse(data);
                    var DeviceInfo = new DeviceInfoResponse(data);
                    var camTestData = new camTestResultResponse(data);

                    fmsPacket.Fill(data);
                    // Validate packets
                    if (simPacket.IsValid)
                        OnSimPinStateReceived(simPacket.Response, simPacket.PinState);
                    if (fmsPacket.IsValid)
                        OnFmsDataReceived(true, fmsPacket.CanData);
                    if(IButtonConnectedPacket.IsValid)
                        OniButtonDataReceived(IButtonConnectedPacket.Response);
                    if(DeviceInfo.IsValid)
                        OnDeviceIOInfoReceived(DeviceInfo);
                    if (camTestData.IsValid)
                        OnCamTestDataReceived(camTestData.Response);
                }
            }
        }
        private void _port_ErrorReceived(object sender, System.IO.Ports.SerialErrorReceivedEventArgs e)
        {
            LogMonitor("SerialPort event: Error Received.");
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Only the serial port is released, and only when disposing is true, as when called from
        /// Dispose().
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (_port != null)
                {
                    _port.Dispose();
                }
            }
        }

        /// <summary>
        /// Returns at once; the upload runs on a pool thread and is dropped without any event if
        /// another job holds the port. After a ping, each packet from CollectGlobalParameterPackets
        /// is sent and its reply awaited for up to AfterPacketSentTimeout (1500 ms). A packet
        /// without a valid reply is logged, but the rest are still sent. SaveProfileRequest(1)
        /// follows, and the device gets up to DeviceFlashingTimeout (10000 ms) to report the
        /// profile flashed or failed. The outcome goes to OnProfileSent and OnMessagereceived.
        /// </summary>
        public void SendProfile(Profile profile)
        {
            WaitCallback work = delegate(object state)
            {
                if (Monitor.TryEnter(_port))
                {
                    _isBusy = true;

                    // naming .net thread
                    if (null == Thread.CurrentThread.Name)
                        Thread.CurrentThread.Name =  "WriteConfiguration thread";

                    try
                    {
                        if (TryPingPort())
                        {
                            // Null means undecided: allPacketsSent stays null when there are no
                            // packets, and profileSaved stays null when no flash report text
                            // arrived.
                            bool? sent = null;
                            bool? profileSaved = null;
                            bool? allPacketsSent = null;
                            // generating packets to be sent
                            foreach (IRequestPacket pkt in CollectGlobalParameterPackets(profile))
                            {
                                Stopwatch sw = new Stopwatch();
                                IResponsePacket response = null;

                                ClearBuffer();
                                Send(pkt);

                                sw.Start();
                                do
                                {
                                    FillBuffer();
                                    // Each request builds its own reply parser from the current
                                    // buffer text, so every packet is checked against its own kind
                                    // of reply.
                                    response = pkt.ResponsePacket(_buffer.ToString());

                                    if (response != null && response.IsValid)
                                        break;

                                } while (sw.ElapsedMilliseconds <= GpsSerialPortConstants.AfterPacketSentTimeout);
                                sw.Stop();

                                var packetValid = response != null && response.IsValid;
                                // Starts null and becomes the AND of every packet's result:
                                // replies that are valid, valid, then invalid make it true, true,
                                // false, and it stays false afterwards.
                                allPacketsSent = allPacketsSent == null ? packetValid : allPacketsSent.Value && packetValid;

                                if (!packetValid)
                                {
                                    Debug("No response for packet {0}", pkt.Request);
                                    Debug("***** ELAPSED TIME {0} ms *****", sw.ElapsedMilliseconds);
                                    LogBuffer();
                                }

                                ClearBuffer();
                            }

                            if (allPacketsSent == true)
                                Debug("***** GLOBAL PARAMETERS SENT SUCCESSFULLY *****");

                            sent = allPacketsSent;

                            ClearBuffer();
                            // Sent whatever the packet results were.
                            Send(new SaveProfileRequest(1));
                            // Read and parse response
                            // Use this to start waiting for the profile
                            ProfileFlashedResponse profPkt = null;
                            var startTime = DateTime.Now;
                            var processedTime = new TimeSpan();
                            Debug("***** WAITING FOR PROFILE FLASHED *****");
                            do
                            {
                                FillBuffer();
                                if (_buffer.Length > 0)
                                    profPkt = new ProfileFlashedResponse(_buffer.ToString());
                                var endTime = DateTime.Now;
                                processedTime = endTime.Subtract(startTime);
                                if (profPkt != null && (profPkt.IsValid || profPkt.Failed))
                                {
                                    break;
                                }

                            } while (processedTime.TotalMilliseconds < GpsSerialPortConstants.DeviceFlashingTimeout);
                            Debug("***** ELAPSED TIME {0} ms *****", processedTime.TotalMilliseconds);
                            // profileSaved stays null only when nothing was buffered; any parsed
                            // text sets it to the packet's IsValid, so a failed or unrecognised
                            // report gives false.
                            if (profPkt != null)
                                profileSaved = profPkt.IsValid;

                            // The message depends only on profileSaved, so Settings Saved
                            // successfully can appear while ProfileSent reports false because a
                            // packet went unanswered.
                            if (profileSaved.HasValue && profileSaved.Value ==true) 
                            {
                                OnMessagereceived(string.Format("Settings Saved successfully"), MessageStatus.Info);
                            }
                            else 
                            {
                                OnMessagereceived(string.Format("Failure to save settings"), MessageStatus.Error);
                            }
                            
                            if (sent.HasValue)
                                sent = sent.Value || (!sent.Value && !allPacketsSent.HasValue) ? profileSaved : allPacketsSent;

                            if (sent.HasValue && sent.Value)
                            {
                                OnProfileSent(new ProfileSentEventArgs(sent.Value));
                            }
                            else
                            {
                                OnProfileSent(new ProfileSentEventArgs(false));
                            }
                         }
                         else
                         {
                             // A failed ping reports both a failed profile send and no device on
                             // this port.
                             OnProfileSent(new ProfileSentEventArgs(false));
                             OnDeviceFound(false, PortName);
                         }
                    }
                    catch (Exception ex)
                    {
                        // An exception raises Error and then ProfileSent(false), so subscribers
                        // waiting for ProfileSent still get an outcome.
                        LogError("SendProfile().", ex);
                        OnError(ex);
                        OnProfileSent(new ProfileSentEventArgs(false));
                    }
                    finally
                    {
                        Monitor.Exit(_port);
                        _isBusy = false;
                    }
                }
            };

            ThreadPool.QueueUserWorkItem(work);
        }
    }

}
