using System;

namespace FM6300Configurator.Protocol.FMEventArgs
{
    /// <summary>
    /// Represents event arguments when a response packet contain message.
    /// </summary>
    public class MessageEventArgs : EventArgs
    {
        /// <summary>
        /// Response packet message.
        /// </summary>
        private readonly string _message;

        private readonly MessageStatus _mStatus;

        /// <summary>
        /// The status defaults to Success when the caller gives none.
        /// </summary>
        public MessageEventArgs(string message, MessageStatus mStatus = MessageStatus.Success)
        {
            _message = message;
            _mStatus = mStatus;
        }

        /// <summary>
        /// Response packet message.
        /// </summary>
        public string Message
        {
            get
            {
                return _message;
            }
        }

        public MessageStatus MessageStatus
        {
            get
            {
                return _mStatus;
            }
        }
    }

    /// <summary>
    /// Represents event arguments when a port crash is reported.
    /// </summary>
    public class PortCrashEventArgs : EventArgs
    {
        /// <summary>
        /// Port Name.
        /// </summary>
        private string _portName;

        /// <summary>
        /// Carries the name of the port reported as crashed.
        /// </summary>
        public PortCrashEventArgs(string portName)
        {
            // The port name is stored as given, with no checks.
            _portName = portName;
        }

        /// <summary>
        /// Port Name
        /// </summary>
        public string PortName
        {
            get
            {
                return _portName;
            }
        }
    }
}
