/*
 * Reads the device's global-parameter configuration and writes it back, over a serial port or a
 * Bluetooth connection, and raises the class's events to report each outcome. The serial
 * operations run on thread-pool threads and take the lock on _port with Monitor.TryEnter, so a
 * request made while another is running is dropped. They share _buffer: ClearBuffer empties it
 * before a request, and FillBuffer adds whatever the port has received while a parser re-reads the
 * whole text. A write turns the profile into binary configuration, splits it into request strings,
 * sends each one, and then sends a save request. The remaining members raise events by checking a
 * delegate field for null before calling it.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Text;
using System.Threading;
using FM6300Configurator.Common;
using FM6300Configurator.Protocol.FMEventArgs;
using FM6300Configurator.Protocol.Parsing;
using FM6300Configurator.Protocol.Requesting;
using Jalterex.Configurator.Mapping;
using FM6300Configurator.Common.ParameterMapping;
using InTheHand.Net;
using InTheHand.Net.Sockets;
using System.Diagnostics;
using Jalterex.Logging;
using System.Net.Sockets;
using System.Windows;
using System.Windows.Forms;
using System.Linq;
using System.Data;

namespace FM6300Configurator.Protocol
{
    public partial class GpsSerialPort : IDisposable
    {
        #region public methods

        /// <summary>
        /// Returns at once and does the work on a pool thread. The result arrives through
        /// ProfileForVerificationReceived when verify is true and through ProfileReceived
        /// otherwise, with up to four attempts at the global parameters.
        /// </summary>
        public void ReadConfiguration(bool verify = false)
        {
            ThreadPool.QueueUserWorkItem(param =>
            {
                // If another read or write holds the lock, this request ends with no event raised
                // at all. The return comes before the try block, so the finally never calls
                // Monitor.Exit on a lock that was not taken.
                if (!Monitor.TryEnter(_port))
                    return;
                _isBusy = true;
                // Pool threads are reused, so the check leaves in place a name that an earlier
                // work item already gave this thread.
                if (null == Thread.CurrentThread.Name)
                    Thread.CurrentThread.Name = "ReadProfile thread";

                try
                {
                    // On this path the NotReceived result goes to ProfileReceived whatever verify
                    // is, and DeviceFound reports false for this port.
                    if (!TryPingPort())
                    {
                        OnProfileReceived(
                            new ProfileReceivedEventArgs(ProfileReceivedResult.NotReceived, null));
                        OnDeviceFound(false, PortName);
                        return;
                    }
                    Log(verify ? "ReadProfile() for verification." : "ReadProfile()");
                    OnDeviceFound(true, PortName);

                    // The profile starts empty and only gains data when an attempt succeeds, so
                    // after four failed attempts it is still empty and is sent with a Failed
                    // result.
                    var mainProfile = new Profile();
                    bool repeat = false;
                    int count = 0;
                    Profile globalSettings;
                    ProfileReceivedResult result;
                    // The loop runs at most four times: each failure increments count, so after
                    // the fourth failure count is 4 and the condition ends the loop. A success
                    // clears repeat and ends it sooner.
                    do
                    {
                        // Text left over from a failed attempt is dropped, so it cannot be parsed
                        // together with the next reply.
                        ClearBuffer();

                        result = AppendGlobalParameters(out globalSettings);

                        switch (result)
                        {
                            case ProfileReceivedResult.GlobalParametersReceived:
                                // Profile is merged and accepted like a DataSet. Passing false for
                                // preserveChanges with MissingSchemaAction.Ignore keeps the schema
                                // of the new Profile and drops any table or column the received
                                // data has beyond it.
                                mainProfile.Merge(globalSettings, false, MissingSchemaAction.Ignore);
                                // Marks the merged rows as unchanged, so later change tracking
                                // starts from the values read from the device.
                                mainProfile.AcceptChanges();
                                OnMessagereceived(ProfileType.GlobalParameters + " received", MessageStatus.Success);

                                repeat = false;
                                break;
                            case ProfileReceivedResult.Failed:
                            case ProfileReceivedResult.NotReceived:
                                OnMessagereceived(string.Format("Failed to receive {0}, reattemping...",ProfileType.GlobalParameters), MessageStatus.Error);
                                repeat = true;
                                count++;
                                break;
                        }
                    } while (repeat && count < 4);

                    ProfileReceivedEventArgs args;
                    // The result is Ok only when the merged profile has data for all four
                    // profiles. The profile is passed with a Failed result too, so handlers can
                    // still see what was received.
                    if (mainProfile.HasFourProfileData)
                        args = new ProfileReceivedEventArgs(ProfileReceivedResult.Ok, mainProfile);
                    else
                        args = new ProfileReceivedEventArgs(ProfileReceivedResult.Failed, mainProfile);

                    if (verify)
                        OnProfileForVerificationReceived(args);
                    else
                        OnProfileReceived(args);
                }
                catch (Exception ex)
                {
                    // Any exception on this thread is logged, passed to the Error event, and ends
                    // the read with NotReceived on the event that matches verify.
                    LogError("ReadProfile().", ex);
                    OnError(ex);
                    var res = new ProfileReceivedEventArgs(ProfileReceivedResult.NotReceived, null);
                    if (verify)
                        OnProfileForVerificationReceived(res);
                    else
                        OnProfileReceived(res);
                }
                finally
                {
                    // The lock is released before _isBusy is cleared, so for a short time another
                    // caller can take the lock while _isBusy still reads true.
                    Monitor.Exit(_port);
                    _isBusy = false;
                }
            });
        }

        /// <summary>
        /// Runs on the calling thread and does not take the _port lock. It returns true only when
        /// the last attempt received the global parameters, which, because a success ends the loop,
        /// means some attempt succeeded.
        /// </summary>
        public bool ReadConfigurationOverBluetooth(BluetoothEndPoint endPoint, bool verify = false)
        {
            var result = false;
            using (BluetoothClient bluetoothClient = new BluetoothClient())
            {
                try
                {
                    // Only a SocketException from the connection or the reads is caught below. Any
                    // other exception leaves the method, and the using block disposes the client.
                    bluetoothClient.Connect(endPoint);

                    var mainProfile = new Profile();
                    bool repeat = false;
                    int count = 0;
                    Profile globalSettings;
                    ProfileReceivedResult result1;
                    do
                    {
                        // Clears the shared text buffer that AppendGlobalParametersOverBluetooth
                        // appends its Bluetooth replies to.
                        ClearBuffer();

                        result1 = AppendGlobalParametersOverBluetooth(bluetoothClient, out globalSettings);

                        switch (result1)
                        {
                            case ProfileReceivedResult.GlobalParametersReceived:
                                mainProfile.Merge(globalSettings, false, MissingSchemaAction.Ignore);
                                mainProfile.AcceptChanges();
                                OnMessagereceived(ProfileType.GlobalParameters + " received", MessageStatus.Success);

                                repeat = false;
                                result = true;
                                break;
                            case ProfileReceivedResult.Failed:
                            case ProfileReceivedResult.NotReceived:
                                OnMessagereceived(string.Format("Failed to receive {0}, reattemping...", ProfileType.GlobalParameters), MessageStatus.Error);
                                repeat = true;
                                count++;
                                result = false;
                                break;
                        }
                    } while (repeat && count < 4);

                    ProfileReceivedEventArgs args;
                    if (mainProfile.HasFourProfileData)
                        args = new ProfileReceivedEventArgs(ProfileReceivedResult.Ok, mainProfile);
                    else
                        args = new ProfileReceivedEventArgs(ProfileReceivedResult.Failed, mainProfile);

                    // A verification read raises only the verification event. Other reads raise
                    // both ProfileReceived and BtProfileReceived with the same arguments.
                    if (verify)
                        OnProfileForVerificationReceived(args);
                    else
                    {
                        // A normal read raises ProfileReceived (BTProfileReceived adds its
                        // handlers to the same delegate), then the Bluetooth read's own event.
                        OnProfileReceived(args);
                        OnBtProfileReceived(args);
                    }

                }
                catch (SocketException soEx)
                {
                    // Any SocketException leaves result false. The two error codes checked here
                    // each show a message box on the calling thread, and the Debug line logs every
                    // socket error, these two included.
                    if (soEx.ErrorCode == 10060)
                    {
                        MessageBox.Show("A connection attempt failed because the connected party did not properly respond after a period of time. Please check if you are trying to connect to the right device, check if bluetooth power is configured as enabled or allow modem to get in working state (1,5 - 2 min).", "Unable to connect");
                    }
                    if (soEx.ErrorCode == 10051)
                    {
                        MessageBox.Show("A socket operation was attempted to an unreachable network. Please close this window, unpair your device (in Devices and Printers section). Pair it via configurator and try to connect again.", "Unable to connect");
                    }
                    Debug(@"Exception while loading cfg over bluetooth {0}", soEx.Message);

                }
                

            }
            return result;
        }

        /// <summary>
        /// Uses the same pattern as ReadConfiguration: the work runs on a pool thread, and a
        /// request made while the lock is taken is dropped with no event. current and currProfile
        /// go only to the write method.
        /// </summary>
        public void WriteConfiguration(Profile profile, bool current, string currProfile)
        {
            ThreadPool.QueueUserWorkItem(delegate
            {

                if (!Monitor.TryEnter(_port))
                    return;
                _isBusy = true;
                if (null == Thread.CurrentThread.Name)
                    Thread.CurrentThread.Name = "SaveProfile thread";

                try
                {
                    if (!TryPingPort())
                    {
                        OnProfileSent(new ProfileSentEventArgs(ProfileSentResult.NotSent));
                        OnDeviceFound(false, PortName);
                        return;
                    }
                    // A result of 0 means the write method has already raised ProfileSent with
                    // Sent. Any other value falls through to a single NotSent event.
                    if (serialPortWriteFm5xxxProfilesWithTwoSendAttempts(profile, current, currProfile) == 0)
                        return;
                    OnProfileSent(new ProfileSentEventArgs(ProfileSentResult.NotSent));
                }
                catch (Exception ex)
                {
                    LogError("WriteProfile().", ex);
                    OnError(ex);
                    OnProfileSent(new ProfileSentEventArgs(ProfileSentResult.NotSent));
                }
                finally
                {
                    Monitor.Exit(_port);
                    _isBusy = false;
                }

 
            });

        }

        /// <summary>
        /// Synchronously connects, sends every global-parameter packet, and waits up to
        /// AfterPacketSentTimeout for a valid reply to each. It then writes the save request. It
        /// returns nothing and raises no event, so a packet that gets no reply is only logged, and
        /// sending goes on with the next packet.
        /// </summary>
        public void Send_Config_Strings(BluetoothEndPoint endPoint, Profile profile)
        {

            
            using (BluetoothClient bluetoothClient = new BluetoothClient())
            {
                try
                {
                    bluetoothClient.Connect(endPoint);
                    foreach (var requestPacket in CollectGlobalParameterPackets(profile))
                    {
                        
                        var stopWatch = new Stopwatch();
                        IResponsePacket responsePacket = null;
                        stopWatch.Start();
                        bool? anyErrors = null;
                        // Each Read takes at most 25 bytes, and each pass parses only this buffer,
                        // so replies are not collected across reads. Bytes left from a longer
                        // earlier read stay after a shorter one.
                        byte[] buffer = new byte[25];
                        // The request goes out as ASCII, while the reply bytes are decoded as
                        // UTF-8 below.
                        byte[] aux = Encoding.ASCII.GetBytes(requestPacket.Request.ToString());
                        bluetoothClient.GetStream().Write(aux, 0, aux.Length);
                        do
                        {
                            // Read is called only when data is waiting, so the timeout check in
                            // the loop condition can end the loop while nothing arrives.
                            if (!bluetoothClient.GetStream().DataAvailable)
                                continue;
                            bluetoothClient.GetStream().Read(buffer, 0, buffer.Length);
                            var auxString = Encoding.UTF8.GetString(buffer);
                            responsePacket = requestPacket.ResponsePacket(auxString);

                            // Stops waiting as soon as one read parses into a valid reply for this
                            // packet.
                            if (responsePacket != null && responsePacket.IsValid) break;

                        } while (stopWatch.ElapsedMilliseconds <= GpsSerialPortConstants.AfterPacketSentTimeout);

                        stopWatch.Stop();
                        // anyErrors is declared inside the loop, so it holds only this packet's
                        // result and starts from null for each packet.
                        var packetValid = responsePacket != null && responsePacket.IsValid;
                        anyErrors = anyErrors == null ? packetValid : anyErrors & packetValid;
                        // When there is no valid reply, the request, the time spent and the shared
                        // serial buffer are logged. The serial buffer is not filled by this
                        // Bluetooth path.
                        if (!packetValid)
                        {
                            Debug(@"No response for packet {0}", requestPacket.Request);
                            Debug(@"***** ELAPSED TIME {0} ms *****", stopWatch.ElapsedMilliseconds);
                            LogBuffer();
                        }
                        ClearBuffer();
                        

                    }
                    // The save request is written without waiting for a reply. The connection
                    // closes when the using block ends.
                    byte[] aux_ = Encoding.ASCII.GetBytes(new SaveProfileRequest(1).Request.ToString());
                    bluetoothClient.GetStream().Write(aux_, 0, aux_.Length);

                    
                }
                catch (SocketException soEx)
                {
                    // Matches the serial-free read above, but no Debug line is written here, so
                    // other socket error codes pass with no trace.
                    if (soEx.ErrorCode == 10060)
                    {
                        MessageBox.Show("A connection attempt failed because the connected party did not properly respond after a period of time. Please check if you are trying to connect to the right device, check if bluetooth power is configured as enabled or allow modem to get in working state (1,5 - 2 min).", "Unable to connect");
                    }
                    if (soEx.ErrorCode == 10051)
                    {
                        MessageBox.Show("A socket operation was attempted to an unreachable network. Please close this window, unpair your device (in Devices and Printers section). Pair it via configurator and try to connect again.", "Unable to connect");
                    }
                }
            }

        }
        #endregion
        #region private methods

        /// <summary>
        /// Turns the profile into one SetGlobalParametersRequest per string that
        /// SerializeFMRequestString makes from the binary configuration with the "I:CFG" prefix.
        /// The return value of GenerateBinaryConfig is not checked, so with no parameters its
        /// one-byte array is serialized too.
        /// </summary>
        private IRequestPacket[] CollectGlobalParameterPackets(Profile profile)
        {
            var requestPackets = new List<IRequestPacket>();

            //GLOBAL SETTINGS
            byte[] full_config;
            GenerateBinaryConfig(profile, out full_config);
            foreach (string req in profile.SerializeFMRequestString("I:CFG",full_config))
            {
                requestPackets.Add(new SetGlobalParametersRequest(req));

            }

            

            return requestPackets.ToArray();
        }


        /// <summary>
        /// Maps the profile to configuration parameters with Fm53ParameterMapping, and
        /// ConfigurationWriterRaw writes them into full_config. It returns 0 on success and 1, with
        /// a one-byte full_config, when the profile yields no parameters.
        /// </summary>
        private int GenerateBinaryConfig(Profile profile, out byte[] full_config)
        {


            ConfigurationParameterCreator creator = new ConfigurationParameterCreator(new Fm53ParameterMapping());
            Debug("Genrating Binary Configuration");
            var parameters = creator.CreateConfigParameters(profile);
            if ((parameters == null) || (parameters.Count == 0))
            {
                Debug("No parameters to save!");
                full_config = new byte[1];
                return 1;
            }
            ConfigurationWriterRaw writer = new ConfigurationWriterRaw();
            var config = new Jalterex.Configurator.Mapping.Configuration(parameters);
            writer.Write(config, out full_config);

            return 0;
        }

        /// <summary>
        /// Writes the profile with the steps of SendProfile: every global-parameter packet, each
        /// waiting for its reply, then the save request and the device's flash reply. The write is
        /// made a second time when the device did not confirm it. Returns 0 once ProfileSent has
        /// been raised for a confirmed write, 1 when both attempts failed.
        /// </summary>
        private int serialPortWriteFm5xxxProfilesWithTwoSendAttempts(Profile profile, bool current, string currProfile)
        {
            // The packets are built once and sent again unchanged on the second attempt.
            var packets = CollectGlobalParameterPackets(profile);
            for (int attempt = 1; attempt <= 2; attempt++)
            {
                bool allPacketsSent = true;
                foreach (IRequestPacket pkt in packets)
                {
                    var response = Execute(pkt, TimeSpan.FromMilliseconds(GpsSerialPortConstants.AfterPacketSentTimeout));
                    // The &= keeps allPacketsSent false once any packet fails, but every packet is
                    // still sent. For three packets where the second times out, the third is still
                    // sent and the attempt cannot succeed.
                    allPacketsSent &= response != null && response.IsValid;
                }

                // Drops the packet replies left in the buffer, so the flash reply is parsed from
                // fresh text only.
                ClearBuffer();
                Send(new SaveProfileRequest(1));
                ProfileFlashedResponse profPkt;
                // Polls until the flash reply is valid, reports failure, or DeviceFlashingTimeout
                // passes. A failed reply ends the wait early, but the attempt still counts as
                // failed.
                var stopWatch = Stopwatch.StartNew();
                do
                {
                    FillBuffer();
                    profPkt = new ProfileFlashedResponse(_buffer.ToString());
                }
                while (!profPkt.IsValid && !profPkt.Failed && stopWatch.ElapsedMilliseconds < GpsSerialPortConstants.DeviceFlashingTimeout);

                Debug("***** WRITE ATTEMPT {0}: packets answered {1}, profile flashed {2} *****", attempt, allPacketsSent, profPkt.IsValid);
                // Both conditions must hold. If either one fails, the whole packet sequence and
                // the save request are sent again on the second attempt.
                if (allPacketsSent && profPkt.IsValid)
                {
                    OnProfileSent(new ProfileSentEventArgs(ProfileSentResult.Sent));
                    return 0;
                }
            }
            return 1;
        }







        /// <summary>
        /// Sends GetGlobalParametersRequest over the serial port and polls until the parser accepts
        /// the buffered text or ReadParametersTimeout passes. It returns GlobalParametersReceived
        /// with the parsed profile, or Failed with profile set to null.
        /// </summary>
        private ProfileReceivedResult AppendGlobalParameters(out Profile profile)
        {
            var profileResult = ProfileReceivedResult.Failed;
            var stopWatch = new Stopwatch();

            Debug(@"***** WAITING FOR GLOBAL PARAMETERS DATA *****");
            // Earlier data is dropped before the request goes out, so the parser sees only the
            // reply to this request.
            ClearBuffer();
            Send(new GetGlobalParametersRequest());

            TimeSpan elapsedTimeForGettingParameters;
            stopWatch.Start();


            SettingsParserReponse parserResponse = new SettingsParserReponse();
            profile = new Profile();
            do
            {
                // The loop polls without sleeping. Each pass appends any new port data, and only
                // the elapsed-time check ends a wait that gets no valid reply.
                FillBuffer();
                if (_buffer.Length > 0)
                {
                    // FillBuffer only appends, so the parser gets the whole reply so far on every
                    // pass and can succeed once the last part arrives. The false argument differs
                    // from the true used by the Bluetooth variant.
                    parserResponse.SettingsParserReponseF(_buffer.ToString(), false);
                }

                if (parserResponse.IsValid) // we got a valid parameter response
                {
                    break;
                }
                var spent = stopWatch.Elapsed;
                if (spent.TotalMilliseconds >= GpsSerialPortConstants.ReadParametersTimeout) // break while loop after timeout
                {
                    break;
                }
            } while (true);

            if (parserResponse.IsValid)
            {
                profile = parserResponse.Profile;
                profileResult = ProfileReceivedResult.GlobalParametersReceived;
            }
            else
            {
                Debug(@"***** FAILED TO RECEIVE GLOBAL PARAMETERS *****");
                profile = null;
                profileResult = ProfileReceivedResult.Failed;
            }

            // The raw buffer is logged for both outcomes before the timing is written.
            LogBuffer();

            elapsedTimeForGettingParameters = stopWatch.Elapsed;

            stopWatch.Stop();

            Debug(@"***** ELAPSED TIME {0} ms *****", elapsedTimeForGettingParameters.TotalMilliseconds);

            return profileResult;
        }

        /// <summary>
        /// Writes the same request to the Bluetooth stream and gathers the reply into the shared
        /// _buffer from 280-byte reads. It uses ReadParametersTimeoutBT and the same return rules
        /// as the serial version.
        /// </summary>
        private ProfileReceivedResult AppendGlobalParametersOverBluetooth(BluetoothClient bluetoothClient,out Profile profile)
        {
            var profileResult = ProfileReceivedResult.Failed;
            var stopWatch = new Stopwatch();

            Debug(@"***** WAITING FOR GLOBAL PARAMETERS DATA *****");
            ClearBuffer();

            TimeSpan elapsedTimeForGettingParameters;

            var buffer = new byte[280];
            byte[] aux = Encoding.ASCII.GetBytes(new GetGlobalParametersRequest().Request.ToString());
            bluetoothClient.GetStream().Write(aux, 0, aux.Length);

            stopWatch.Start();


            string aux1;
            int bytesRead=0;
            SettingsParserReponse parserResponse = new SettingsParserReponse();
            profile = new Profile();
            do
            {
                // Reads happen only when the stream reports waiting data. When none is waiting,
                // the pass falls through to the validity and timeout checks.
                if (bluetoothClient.GetStream().DataAvailable)
                {
                    bytesRead = bluetoothClient.GetStream().Read(buffer, 0, buffer.Length);
                    // The whole 280-byte array is decoded, not only the bytesRead bytes. For ASCII
                    // text, a 100-byte read gives 100 characters followed by 180 NUL characters,
                    // which the Replace calls below remove.
                    aux1 = Encoding.UTF8.GetString(buffer);
                    // Zeroing the array makes the unused tail of the next, shorter read decode as
                    // NULs instead of leftover bytes, so the Replace can strip it.
                    Array.Clear(buffer, 0, buffer.Length);
                    // A chunk whose last received character is '*' is taken as a whole or final
                    // reply. Otherwise one more Read is made and its text is joined to this chunk
                    // before both are appended.
                    if (aux1[bytesRead - 1] == '*')
                    {
                       //last packet or unique packet received
                        aux1 = aux1.Replace("\0", string.Empty);
                        _buffer.Append(aux1);
                        parserResponse.SettingsParserReponseF(_buffer.ToString(), true);
                        
                    }
                    else
                    {
                        var initialString = aux1;
                        // This second Read is made without checking DataAvailable first, and its
                        // text is joined to the first chunk with no further check for '*'.
                        bytesRead = bluetoothClient.GetStream().Read(buffer, 0, buffer.Length);
                        aux1 = Encoding.UTF8.GetString(buffer);
                        Array.Clear(buffer, 0, buffer.Length);
                        var fullString = initialString+aux1;
                        fullString = fullString.Replace("\0", string.Empty);
                        Debug(@"full {0}", fullString);
                        _buffer.Append(fullString);
                        parserResponse.SettingsParserReponseF(_buffer.ToString(), true);
                       
                    }
                    // Skips the validity and timeout checks while data keeps arriving. They run
                    // only on a pass where nothing is waiting, so a steady stream of data
                    // stretches the wait past the timeout.
                    continue;
                }
                
                if (parserResponse.IsValid) // we got a valid parameter response
                {
                    break;
                }
                var spent = stopWatch.Elapsed;
                if (spent.TotalMilliseconds >= GpsSerialPortConstants.ReadParametersTimeoutBT) // break while loop after timeout
                {
                    break;
                }
            } while (true);

            // A valid parse replaces the empty profile. On failure, profile becomes null, so the
            // caller must merge only on GlobalParametersReceived.
            if (parserResponse.IsValid)
            {
                profile = parserResponse.Profile;
                profileResult = ProfileReceivedResult.GlobalParametersReceived;
                Debug(@"**--VALID--{0}**",profileResult);
            }
            else
            {
                Debug(@"***** FAILED TO RECEIVE GLOBAL PARAMETERS *****");
                profile = null;
                profileResult = ProfileReceivedResult.Failed;
            }

            LogBuffer();

            elapsedTimeForGettingParameters = stopWatch.Elapsed;

            stopWatch.Stop();

            Debug(@"***** ELAPSED TIME {0} ms *****", elapsedTimeForGettingParameters.TotalMilliseconds);

            return profileResult;
        }
        #endregion

        #region protected methods

        protected virtual void OnMessagereceived(string message, MessageStatus mStatus = MessageStatus.Info)
        {
            // Calls the handlers synchronously on the thread that raises the message, which for
            // ReadConfiguration is a pool thread.
            if (_messageReceived != null) _messageReceived(this, new MessageEventArgs(message, mStatus));
        }

        protected virtual void OnCodeReceived(string code)
        {
            // Starts the handler through the delegate's BeginInvoke, so this method returns
            // without waiting for it. An exception in the handler does not reach this caller.
            if (_codeReceived != null) _codeReceived.BeginInvoke(this, new CodeEventArgs(code), null, null);
        }

        protected virtual void OnPortCloseCrash(string portName)
        {
            if (_portCloseCrash != null) _portCloseCrash(this, new PortCrashEventArgs(portName));
        }

        protected virtual void OnAfterRegisterSimPin(string simpinState)
        {
            if (_afterRegisterSimPin != null) _afterRegisterSimPin(this, new SimPinStateEventArgs(simpinState));
        }

        protected virtual void OnSimPinStateReceived(string simpinState, PinState pinState)
        {
            if (_simpinStateReceived != null) _simpinStateReceived(this, new PinStateEventArgs(simpinState, pinState));
        }

        protected virtual void OniButtonDataReceived(string ibutton_id)
        {
            if (_iButtonIdReceived != null) _iButtonIdReceived(this, new MessageEventArgs(ibutton_id, MessageStatus.Info));
        }

        protected virtual void OnCamTestDataReceived(string result)
        {
            if (_camTestDataRecived != null) _camTestDataRecived(this, new MessageEventArgs(result, MessageStatus.Info));
        }

        protected virtual void OnKeywordChanged(bool success, string answer)
        {
            if (_keywordChanged != null) _keywordChanged(this, new ConfSecurityEventArgs(success, answer));
        }

        protected virtual void OnActualProfileReceived(int profileNr)
        {
            if (_actualProfileReceived != null) _actualProfileReceived(this, new ActualProfileReceivedEventArgs(profileNr));
        }

        protected virtual void OnCodeVersionReceived(FirmwareVersion firmvareVersion)
        {
            // Like OnCodeReceived, this starts the handler asynchronously through BeginInvoke
            // instead of calling it in line.
            if (_codeVersionReceived != null) _codeVersionReceived.BeginInvoke(this, new CodeVersionReceivedEventArgs(firmvareVersion), null, null);
        }

        protected virtual void OnBTQueryReceived(Dictionary<string,string> data)
        {
            if (_btQueryResultsReceived != null) _btQueryResultsReceived(this, new BTQueryResultsReceivedArgs(data));
        }

        protected virtual void OnBTPairReceived(Dictionary<string, string> data)
        {
            if (_btPairResultsReceived != null) _btPairResultsReceived(this, new BTQueryResultsReceivedArgs(data));
        }

        protected virtual void OnBTQueryButtonStateChanged(bool status)
        {
            // Uses asynchronous BeginInvoke, like the other Bluetooth button-state raisers below,
            // so the handler runs apart from the raising thread.
            if (_btButtonQueryStatusReceived != null) _btButtonQueryStatusReceived.BeginInvoke(this, new BTQueryButtonReceivedEventArgs(status), null, null);
        }

        protected virtual void OnBTCancelQueryButtonStateChanged(bool status)
        {
            if (_btButtonCancelQueryStatusReceived != null) _btButtonCancelQueryStatusReceived.BeginInvoke(this, new BTQueryButtonReceivedEventArgs(status), null, null);
        }

        protected virtual void OnBTPairButtonPressed(bool status)
        {
            if (_btPairButtonStatusReceived != null) _btPairButtonStatusReceived.BeginInvoke(this, new BTQueryButtonReceivedEventArgs(status), null, null);
        }

        protected virtual void OnBTPairedJobDone(bool status)
        {
            if (_btPairedjobdone != null) _btPairedjobdone.BeginInvoke(this, new BTQueryButtonReceivedEventArgs(status), null, null);
        }

        protected virtual void OnSecurityOff(bool success, string answer)
        {
            if (_securityOff != null) _securityOff(this, new ConfSecurityEventArgs(success, answer));
        }

        protected virtual void OnFileTransmissionProgressChanged(int progressPercentage, TransmissionState state)
        {
            if (_fileTransmissionInfoReceived != null)
                _fileTransmissionInfoReceived(this, new FileTransmissionEventArgs(progressPercentage, state));
        }

        protected virtual void OnResetDevice(string codeVersion, string portName, SecurityState security, bool loginRequired, byte loginCounter)
        {
            // Starts the reset handler asynchronously, so the caller can go on before the handler
            // has seen the new version, port and security state.
            if (_resetDeviceReceived != null)
                _resetDeviceReceived.BeginInvoke(this, new DeviceResetEventArgs(codeVersion, portName, security, loginRequired, loginCounter), null, null);

        }

        #endregion

        #region protected

        protected void OnAfterUnlock(bool success)
        {
            if (_afterUnlock != null)
                _afterUnlock(this, new SuccessEventArgs(success));
        }

        protected void OnAfterLogin(bool success, byte attempsLeft)
        {
            if (_afterLogin != null)
                _afterLogin(this, new LoginEventArgs(success, attempsLeft));
        }

        protected void OnAddKeyword(bool success, string requestAnswer)
        {
            if (_keywordAdded != null)
                _keywordAdded(this, new ConfSecurityEventArgs(success, requestAnswer));
        }

        protected void OnVersionReceived(FirmwareVersion firmwareVersion)
        {
            if (_versionReceived != null)
                _versionReceived(this, new VersionRecievedEventArgs(firmwareVersion));
        }

        /// <summary>
        /// Raises two separate delegate fields with the same hardware version. Each is checked for
        /// null on its own, so either list of handlers can be empty.
        /// </summary>
        protected void OnHWVersionReceived(string hardwareVersion)
        {
            if (_hwversionReceived != null)
                _hwversionReceived(this, new HWVersionRecievedEventArgs(hardwareVersion));

            if (_hwversionReceived2 != null)
                _hwversionReceived2(this, new HWVersionRecievedEventArgs(hardwareVersion));
        }

        /// <summary>
        /// e is read only when a handler is attached, and then it must not be null. Its IMEI,
        /// firmware, security and login fields are copied into a new OnlyDeviceFoundEventArgs.
        /// </summary>
        protected void OnDeviceSearchEnd(bool found, string portName, FM5XXXFoundEventArgs e)
        {
            if (_deviceSearchEnded != null)
                _deviceSearchEnded(this, new OnlyDeviceFoundEventArgs(found, portName, e.IMEI, e.FirmwareVersion, e.SecuritySatus, e.LoginRequired, e.LoginCount));
        }

        protected void OnFM5XXXFound(FM5XXXFoundEventArgs e)
        {
            if (_FM5XXxFound != null)
                _FM5XXxFound(this, e);
        }

        /// <summary>
        /// An overload that builds the FM5XXXFoundEventArgs from separate values and raises the
        /// same event as the one above.
        /// </summary>
        protected void OnFM5XXXFound(string imei, FirmwareVersion fwversion, SecurityState securityStatus, bool loginRequired, byte loginCounter)
        {
            if (_FM5XXxFound != null)
                _FM5XXxFound(this, new FM5XXXFoundEventArgs(imei, fwversion, securityStatus, loginRequired, loginCounter));
        }

        protected void OnError(Exception error)
        {
            if (_error != null)
                _error(this, new GpsSerialPortErrorEventArgs(error));
        }

        protected void OnDeviceFound(bool found, string portName)
        {
            if (_deviceFound != null)
                _deviceFound(this, new DeviceFoundEventArgs(found, portName));
        }

        protected void OnProfileReceived(ProfileReceivedEventArgs args)
        {
            if (_profileReceived != null)
                _profileReceived(this, args);
        }
        /// <summary>
        /// Raised only by the Bluetooth read, and there only after ProfileReceived has already run
        /// with the same arguments.
        /// </summary>
        protected void OnBtProfileReceived(ProfileReceivedEventArgs args)
        {
            if (_bt_profileReceived != null)
                _bt_profileReceived(this, args);
        }

        protected void OnProfileForVerificationReceived(ProfileReceivedEventArgs args)
        {
            if (_profileForVerificationReceived != null)
                _profileForVerificationReceived(this, args);
        }

        protected void OnProfileSent(ProfileSentEventArgs args)
        {
            if (_profileSent != null)
                _profileSent(this, args);
        }

        protected void OnImeiReceived(string imei)
        {
            if (_imeiReceived != null)
                _imeiReceived(this, new ImeiReceivedEventArgs(imei));
        }

        protected void OnIODeviceInfoReceived(string message)
        {
            if (_deveceIOInfoReceived != null)
                _deveceIOInfoReceived(this, new MessageEventArgs(message, MessageStatus.Info));
        }

        protected void OnLLSPolynomsReceived(DataTable polynoms, bool result)
        {
            if (_llsPolynomsReceived != null)
                _llsPolynomsReceived(this, new LLSPolynomsReceivedEventArgs(polynoms, result));
        }

        private void OnFmsDataReceived(bool success, IList<string> canData)
        {
            // The delegate is read into a local once, so the null check and the call use the same
            // list even if a handler is removed in between.
            var handler = _fmsDataReceived;
            if (handler != null) handler(this, new CanDataReceivedEventArgs(success, canData));
        }

        private void OnLvCanFmsDataReceived(bool result)
        {
            if (_lvCanDataReceived != null)
                _lvCanDataReceived(this, new LvCanDataReceivedEventArgs(result));
        }

        protected void OnPingReceived()
        {
            if (_pingReceived != null)
                _pingReceived(this, EventArgs.Empty);
        }

        protected void OnTimeout(TimeoutReason tr)
        {
            if (_timeoutExtended != null)
                _timeoutExtended(this, new TimeoutEventArgs(tr));
        }

        /// <summary>
        /// Appends every character the port has waiting to _buffer. A closed port throws an
        /// InvalidOperationException, which ends the caller's loop. Read errors are only logged and
        /// reported through OnError, so a polling loop keeps going until its timeout.
        /// </summary>
        private void FillBuffer()
        {
            if (!_port.IsOpen)
                throw new InvalidOperationException(@"Port is closed.");

            try
            {
                if (_port.BytesToRead > 0)
                    _buffer.Append(_port.ReadExisting());
            }
            catch (Exception ex)
            {
                LogError(@"FillBuffer().", ex);
                OnError(ex);
            }
        }

        private void ClearBuffer()
        {
            lock (_buffer)
            {
                // Removing the full length empties the builder in place, so code holding the same
                // StringBuilder sees the cleared buffer.
                _buffer.Remove(0, _buffer.Length);
            }
        }

        /// <summary>
        /// Deletes only the first occurrence of the text. The text must be present in the buffer,
        /// because a missing substring gives an index of -1 to Remove.
        /// </summary>
        private void RemoveBufferSubstring(string substring)
        {
            var start = _buffer.ToString().IndexOf(substring);
            _buffer.Remove(start, substring.Length);
        }
        #endregion

        #region private

        /// <summary>
        /// Writes the request string to the serial port and logs it. A write failure is only
        /// logged, with no Error event, so the caller goes on and finds out through a reply that
        /// never arrives.
        /// </summary>
        private void Send(IRequestPacket requestPacket)
        {
            try
            {
                _port.Write(requestPacket.Request);
                Debug(@"-->:{0}", requestPacket.Request);
            }
            catch (Exception ex)
            {
                LogError(@"Send()", ex);
            }
        }

        /// <summary>
        /// Polls the port and lets ProfileResponseBuilder cut complete responses out of the buffer,
        /// numbering them from 1. It stops when a response matches the profile-end pattern or
        /// ReadProfileTimeout passes. With fewer than 18 responses, the text still unparsed is
        /// logged.
        /// </summary>
        private Dictionary<short, IResponsePacket> CollectProfileResponses(ProfileType pType)
        {
            short index = 0;
            var responseDictionary = new Dictionary<short, IResponsePacket>();
            var responseBuilder = new ProfileResponseBuilder();
            var startTime = DateTime.Now;
            var stopTime = new TimeSpan();
            bool terminateProfileReceived = false;

            Debug(@"***** WAITING FOR PROFILE {0} DATA *****", pType.ToString());
            for (; ; )
            {
                FillBuffer();
                if (_buffer.Length > 0)
                {
                    if (responseBuilder.TryBuild(_buffer.ToString()))
                    {
                        while (responseBuilder.HasProfileResponse)
                        {
                            var responsePacket = responseBuilder.GetProfileResponse();

                            if (ProfileConstants.ProfileEndPacketRegex.IsMatch(responsePacket.Response))
                                terminateProfileReceived = true;

                            LogPacket(responsePacket);
// ReSharper disable once RedundantAssignment
                            responseDictionary.Add(++index, responsePacket);
                            // Removing the response text keeps the next TryBuild from building the
                            // same packet again from the buffer.
                            RemoveBufferSubstring(responsePacket.Response);
                        }
                    }
                }
                stopTime = DateTime.Now.Subtract(startTime);
                if (terminateProfileReceived)
                    break;

                if (stopTime.TotalMilliseconds >= GpsSerialPortConstants.ReadProfileTimeout)
                    break;
            }
            if (responseDictionary.Count < 18)
            {
                FillBuffer();
                LogBuffer();
            }
            Debug(@"***** PROFILE {0} DATA RECEIVED *****", pType.ToString());

            return responseDictionary;
        }

        /// <summary>
        /// Parses only when exactly PareserIdEnumLength responses arrived, with keys 1 to that
        /// count, checking that key 1 is a start packet and the last key is an end packet. For any
        /// other count, no packet flags are set and the new, empty profile is judged as it is.
        /// </summary>
        private ProfileReceivedResult AppendProfile(Dictionary<short, IResponsePacket> responseDictionary, out Profile profile, int ProfileNumber)
        {
            bool result = false;
            var profileResult = ProfileReceivedResult.Failed;
            bool firstPacket = false;
            bool lastPacket = false;
            bool suppliedInputParsed = false;
            Dictionary<string, string> invalidData = null;

            Debug(@"Profile parsing started. Total packets to parse {0}", responseDictionary.Count);
            profile = new Profile();
            if (responseDictionary.Count == PareserIdEnumLength)
            {
                var firstResponse = responseDictionary[1];
                var lastResponse = responseDictionary[PareserIdEnumLength];
                if (ProfileConstants.ProfileStartPacketRegex.IsMatch(firstResponse.Response))
                    firstPacket = true;
                if (ProfileConstants.ProfileEndPacketRegex.IsMatch(lastResponse.Response))
                    lastPacket = true;

                result = _profileParser.Fill(responseDictionary, profile,ProfileNumber, out suppliedInputParsed, out invalidData);
            }

            Debug(@"Profile parsing completed. Result={0}, firstPacket={1},lastPacket={2}, suppliedInputParsed={3}", result, firstPacket, lastPacket, suppliedInputParsed);
            // OnDataValidated receives the invalid values only when the fill succeeded but the
            // supplied input was not parsed.
            if (result && !suppliedInputParsed)
                OnDataValidated(invalidData);

            // Ok needs both end packets and one profile's data. Only one end matched, or no
            // profile data, gives Failed. NotReceived is reached only when neither end matched yet
            // the profile reports data.
            if (firstPacket && lastPacket && profile.HasOneProfileData)
                profileResult = ProfileReceivedResult.Ok;
            else if ((firstPacket && !lastPacket) || (!firstPacket && lastPacket) || !profile.HasOneProfileData)
                profileResult = ProfileReceivedResult.Failed;
            else if (!firstPacket && !lastPacket)
                profileResult = ProfileReceivedResult.NotReceived;
            return profileResult;

        }

        /// <summary>
        /// Returns false only for a closed port. Otherwise it clears the buffer and sends the cam
        /// test request, returning true without waiting for any reply.
        /// </summary>
        public bool TryCamTestPing()
        {
            if (!_port.IsOpen)
                return false;
            if (_port.IsOpen)
            {
                ClearBuffer();
                var prevTimeout = _port.WriteTimeout;
                // SerialPort.WriteTimeout is in milliseconds, so a write blocked longer than 100
                // ms fails. Send catches that failure and only logs it.
                _port.WriteTimeout = 100;
                Send(new camTestRequest());
            }
            return true;
        }
        #endregion
    }
}
