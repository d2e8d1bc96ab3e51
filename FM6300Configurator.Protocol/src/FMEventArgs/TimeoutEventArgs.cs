/*
 * Carries the TimeoutReason of a timeout to its handlers. The constructor sets it once and it is
 * only read after that.
 */
using System;
using FM6300Configurator.Common;

namespace FM6300Configurator.Protocol.FMEventArgs
{
    public class TimeoutEventArgs : EventArgs
    {
        private TimeoutReason _timeoutReason;

        public TimeoutEventArgs(TimeoutReason timeoutReason)
        {
            _timeoutReason = timeoutReason;
        }

        public TimeoutReason TimeoutReason
        {
            get { return _timeoutReason; }
        }
    }
}
