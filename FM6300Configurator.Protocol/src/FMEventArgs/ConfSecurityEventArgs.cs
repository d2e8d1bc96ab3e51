/*
 * Defines immutable event payloads: the exception behind a serial-port error, a received IMEI, and
 * a success flag. ConfSecurityEventArgs adds the device's answer text to the inherited Success
 * value, and LoginEventArgs adds the number of login attempts left. Each value is set once in the
 * constructor and exposed read-only.
 */
using System;
using System.Linq;

namespace FM6300Configurator.Protocol.FMEventArgs
{
    public class GpsSerialPortErrorEventArgs: EventArgs
    {
        private Exception _error;
        /// <summary>
        /// error must not be null, because its Message is read in the constructor.
        /// </summary>
        public GpsSerialPortErrorEventArgs(Exception error)
        {
            _error = error;

            error.Message.Contains("Port is closed.");
        }
        public Exception Error { get { return _error; } }
        
    }

    public class ImeiReceivedEventArgs : EventArgs
    {
        private string _imei;

        public ImeiReceivedEventArgs(string imei)
        {
            _imei = imei;
        }

        public string Imei { get { return _imei; } }
    }

    public class SuccessEventArgs : EventArgs
    {
        private bool _success;
        public SuccessEventArgs(bool success)
        {
            _success = success;
        }
        
        public bool Success { get { return _success; } }
       
    }

    public class ConfSecurityEventArgs: SuccessEventArgs
    {
        private string _requestAnswer;
        public ConfSecurityEventArgs(bool success, string requestAnswer):base(success)
        {
            _requestAnswer = requestAnswer;
        }

        public string RequestAnswer { get { return _requestAnswer; } }
    }

    public class LoginEventArgs:SuccessEventArgs
    {
        /// <summary>
        /// Stored as a byte, so the count ranges from 0 to 255.
        /// </summary>
        private byte _attemptsLeft;

        public LoginEventArgs(bool success, byte attemptsLeft):base(success)
        {
            _attemptsLeft = attemptsLeft;
        }
        public byte AttemptsLeft { get { return _attemptsLeft; } }
        
    }
}
