/*
 * Declares the private events through which this partial serial-port class reports device replies
 * and conditions, each with its own event-argument type. Being private, they can only be
 * subscribed to, raised or cleared from code inside the class.
 */
using FM6300Configurator.Common;
using FM6300Configurator.Protocol.FMEventArgs;
using InTheHand.Net.Sockets;
using System;
using System.IO.Ports;
using System.Windows.Forms;

namespace FM6300Configurator.Protocol
{
    /// <summary>
    /// This class is used to talk with FM5xxx, FM6xxx devices through serial port.
    /// </summary>
    public partial class GpsSerialPort : IDisposable
    {

        #region Events

        private event EventHandler<BTQueryButtonReceivedEventArgs> _btPairedjobdone;

        /// <summary>
        /// Shares its argument type with the pairing-result event below, so handlers for the query
        /// and the pair results take the same arguments.
        /// </summary>
        private event EventHandler<BTQueryResultsReceivedArgs> _btQueryResultsReceived;

        private event EventHandler<BTQueryResultsReceivedArgs> _btPairResultsReceived;

        private event EventHandler<VersionRecievedEventArgs> _versionReceived;

        private event EventHandler<HWVersionRecievedEventArgs> _hwversionReceived;

        /// <summary>
        /// A second event with the same argument type as the hardware-version event above; each has
        /// its own subscriber list.
        /// </summary>
        private event EventHandler<HWVersionRecievedEventArgs> _hwversionReceived2;

        private event EventHandler<FM5XXXFoundEventArgs> _FM5XXxFound;

        private event EventHandler<OnlyDeviceFoundEventArgs> _deviceSearchEnded;

        /// <summary>
        /// This event and the two below all carry ConfSecurityEventArgs.
        /// </summary>
        private event EventHandler<ConfSecurityEventArgs> _keywordAdded;

        private event EventHandler<ConfSecurityEventArgs> _keywordChanged;

        private event EventHandler<ConfSecurityEventArgs> _securityOff;

        private event EventHandler<LoginEventArgs> _afterLogin;

        private event EventHandler<SuccessEventArgs> _afterUnlock;

        private event EventHandler<DataValidatedEventArgs> _dataValidated;

        private event EventHandler<PinStateEventArgs> _simpinStateReceived;

        private event EventHandler<SimPinStateEventArgs> _afterRegisterSimPin;

        private event EventHandler<PortCrashEventArgs> _portCloseCrash;

        private event EventHandler<TimeoutEventArgs> _timeoutExtended;
        #endregion
    }
}
