/*
 * Holds the state behind one shared GpsSerialPort object, reached through the static Instance
 * property. The object keeps a SerialPort, a BluetoothClient, a StringBuilder, a Profile, a
 * ProfileParseInvoker and several bool flags. It also declares a large set of private event
 * fields, each typed to a specific event-args class. Instance creates the single object lazily
 * with double-checked locking, and every caller then shares the same port, buffer and flags.
 */
using System;
using System.Text;
using System.IO.Ports;
using FM6300Configurator.Common;
using FM6300Configurator.Protocol.Parsing;
using Jalterex.Logging;
using System.Windows.Forms;
using Jalterex.IO;
using InTheHand.Net.Sockets;
using InTheHand.Net;
using FM6300Configurator.Protocol.Requesting;
using FM6300Configurator.Protocol.FMEventArgs;

namespace FM6300Configurator.Protocol
{
    public partial class GpsSerialPort : IDisposable
    {
        #region Fields

        /// <summary>
        /// Every caller that goes through Instance gets this same SerialPort reference, because
        /// Instance hands out one shared object.
        /// </summary>
        private SerialPort _port;

        /// <summary>
        /// Like the other bool flags here, this has no initializer and starts false on a new
        /// instance.
        /// </summary>
        private bool _isBusy;

        private bool _needPingFms;

        private bool _abortRecordsReading;

        /// <summary>
        /// No initializer is given, so this stays null until some code assigns it.
        /// </summary>
        private StringBuilder _buffer;

        private Profile _profile;

        /// <summary>
        /// Explicitly starts at 0, which is also the default for an int field.
        /// </summary>
        private int CurrentProfileNumber = 0;

        private BluetoothClient _blueToothClient;

        private ProfileParseInvoker _profileParser;

        #endregion Fields

        #region Singleton implementation

        /// <summary>
        /// Returns the one shared object, creating it on first access; every later read returns the
        /// same reference stored in _instance.
        /// </summary>
        public static GpsSerialPort Instance
        {
            get
            {
                // The outer check skips the lock once the object exists, so reads after creation
                // never contend on synObject.
                if (_instance == null)
                {
                    // Only one thread at a time can pass this point, so the null test and the
                    // assignment below run together for that thread.
                    lock (synObject)
                    {
                        // Re-checked inside the lock because two threads can both pass the outer
                        // check while _instance is null. Only the first to enter the lock
                        // constructs the object; the second then sees it and reuses it.
                        if (_instance == null)
                            _instance = new GpsSerialPort();
                    }
                }
                return _instance;
            }
        }

        #endregion Singleton implementation

        #region Events

        /// <summary>
        /// These event fields are private, so handlers can only be attached or raised through
        /// members of this class. Each uses EventHandler&lt;T&gt; with its own args type, except
        /// the two plain EventHandler fields further down.
        /// </summary>
        private event EventHandler<global::FM6300Configurator.Protocol.FMEventArgs.GpsSerialPortErrorEventArgs> _error;

        private event EventHandler<global::FM6300Configurator.Protocol.FMEventArgs.DeviceFoundEventArgs> _deviceFound;

        private event EventHandler<global::FM6300Configurator.Protocol.FMEventArgs.ProfileReceivedEventArgs> _profileReceived;

        /// <summary>
        /// This shares ProfileReceivedEventArgs with _profileReceived and
        /// _profileForVerificationReceived. A handler therefore cannot tell from the args type
        /// alone which of the three events fired.
        /// </summary>
        private event EventHandler<global::FM6300Configurator.Protocol.FMEventArgs.ProfileReceivedEventArgs> _bt_profileReceived;

        private event EventHandler<global::FM6300Configurator.Protocol.FMEventArgs.ProfileReceivedEventArgs> _profileForVerificationReceived;

        private event EventHandler<global::FM6300Configurator.Protocol.FMEventArgs.ProfileSentEventArgs> _profileSent;

        private event EventHandler<global::FM6300Configurator.Protocol.FMEventArgs.ImeiReceivedEventArgs> _imeiReceived;

        private event EventHandler<global::FM6300Configurator.Protocol.FMEventArgs.DeviceResetEventArgs> _resetDeviceReceived;

        private event EventHandler<global::FM6300Configurator.Protocol.FMEventArgs.ActualProfileReceivedEventArgs> _actualProfileReceived;

        private event EventHandler<global::FM6300Configurator.Protocol.FMEventArgs.CodeVersionReceivedEventArgs> _codeVersionReceived;

        /// <summary>
        /// Four events share BTQueryButtonReceivedEventArgs, so the event a handler is attached to
        /// is what separates these cases.
        /// </summary>
        private event EventHandler<global::FM6300Configurator.Protocol.FMEventArgs.BTQueryButtonReceivedEventArgs> _btButtonQueryStatusReceived;

        private event EventHandler<global::FM6300Configurator.Protocol.FMEventArgs.BTQueryButtonReceivedEventArgs> _btButtonCancelQueryStatusReceived;

        private event EventHandler<global::FM6300Configurator.Protocol.FMEventArgs.BTQueryButtonReceivedEventArgs> _btPairButtonStatusReceived;

        private event EventHandler<global::FM6300Configurator.Protocol.FMEventArgs.BTQueryButtonReceivedEventArgs> _btIndividualButtonStatusReceived;

        private event EventHandler<global::FM6300Configurator.Protocol.FMEventArgs.BTQueryResultsReceivedArgs> _btInterfaceQueryResultReceived;

        private event EventHandler<global::FM6300Configurator.Protocol.FMEventArgs.VersionRecievedEventArgs> _versionRecieved;

        private event EventHandler<global::FM6300Configurator.Protocol.FMEventArgs.HWVersionRecievedEventArgs> _specificHwVersionReceived;

        private event EventHandler<global::FM6300Configurator.Protocol.FMEventArgs.HWVersionRecievedEventArgs> _rotatingHwVersionReceived;

        private event EventHandler<global::FM6300Configurator.Protocol.FMEventArgs.FM5XXXFoundEventArgs> _fm5XXXFoundEventArgsReceived;

        private event EventHandler<global::FM6300Configurator.Protocol.FMEventArgs.OnlyDeviceFoundEventArgs> _onlyDeviceFoundEventArgsReceived;

        /// <summary>
        /// Three events carry ConfSecurityEventArgs, so the args type does not identify which one
        /// was raised.
        /// </summary>
        private event EventHandler<global::FM6300Configurator.Protocol.FMEventArgs.ConfSecurityEventArgs> _confSecurityReceived;

        private event EventHandler<global::FM6300Configurator.Protocol.FMEventArgs.ConfSecurityEventArgs> _confSecurityUpdateReceived;

        private event EventHandler<global::FM6300Configurator.Protocol.FMEventArgs.ConfSecurityEventArgs> _confPhoneSecurityReceived;

        private event EventHandler<global::FM6300Configurator.Protocol.FMEventArgs.LoginEventArgs> _loginReceived;

        private event EventHandler<global::FM6300Configurator.Protocol.FMEventArgs.SuccessEventArgs> _successInitiated;

        private event EventHandler<global::FM6300Configurator.Protocol.FMEventArgs.DataValidatedEventArgs> _validationReceived;

        private event EventHandler<global::FM6300Configurator.Protocol.FMEventArgs.PinStateEventArgs> _pinStateReceived;

        private event EventHandler<global::FM6300Configurator.Protocol.FMEventArgs.SimPinStateEventArgs> _simPinStateReceived;

        private event EventHandler<global::FM6300Configurator.Protocol.FMEventArgs.PortCrashEventArgs> _crashed;

        private event EventHandler<global::FM6300Configurator.Protocol.FMEventArgs.TimeoutEventArgs> _timeoutHappened;

        private event EventHandler<global::FM6300Configurator.Protocol.FMEventArgs.LLSPolynomsReceivedEventArgs> _loadingPolynomsReceived;

        private event EventHandler<global::FM6300Configurator.Protocol.FMEventArgs.CanDataReceivedEventArgs> _canDataReceived;

        private event EventHandler<global::FM6300Configurator.Protocol.FMEventArgs.FlashManRecievedEventArgs> _flashManRecieved;

        /// <summary>
        /// These four events all use MessageEventArgs; the event field, not the args type, tells
        /// them apart.
        /// </summary>
        private event EventHandler<global::FM6300Configurator.Protocol.FMEventArgs.MessageEventArgs> _iccid1Recieved;

        private event EventHandler<global::FM6300Configurator.Protocol.FMEventArgs.MessageEventArgs> _iccid2Recieved;

        private event EventHandler<global::FM6300Configurator.Protocol.FMEventArgs.MessageEventArgs> _digIOUpdated;

        private event EventHandler<global::FM6300Configurator.Protocol.FMEventArgs.MessageEventArgs> _codecUpdated;

        /// <summary>
        /// This and the next event are plain EventHandler, so they carry no typed payload.
        /// </summary>
        private event EventHandler _itButtonStatusReceived;

        private event EventHandler _itbUnNotCardReceived;

        private event EventHandler<FileTransmissionEventArgs> _fileTransmissionInfoReceived;

        private event EventHandler<global::FM6300Configurator.Protocol.FMEventArgs.IboxDataReceivedEventArgs> _iboxMonitorDataReceived;

        private event EventHandler<global::FM6300Configurator.Protocol.FMEventArgs.LvCanDataReceivedEventArgs> _lvCanMonitorDataReceived;

        private event EventHandler<DeviceIOInfoEventArgs> _deviceIOInfoReceived;

        private event EventHandler<LLSActiveAddressEventArgs> _llsActiveAddressReceived;

        #endregion

        #region Singleton

        /// <summary>
        /// Static, so it is shared across the process; it is null until the first read of Instance
        /// assigns it.
        /// </summary>
        private static GpsSerialPort _instance;

        #endregion Singleton
    }
}
