using System;
using System.Threading;

namespace FM6300Configurator.Configuration
{
    /// <summary>
    /// Passes a burst of events on as one call: the handler runs (on a timer thread) once no
    /// further event came for the given interval, with the last sender and arguments.
    /// </summary>
    public class ThrottledEventHandler
    {
        private readonly EventHandler _handler;
        private readonly TimeSpan _interval;
        private readonly Timer _timer;
        private object _sender;
        private EventArgs _args;

        public ThrottledEventHandler(EventHandler handler, TimeSpan interval)
        {
            _handler = handler;
            _interval = interval;
            _timer = new Timer(state => _handler(_sender, _args));
        }

        private void Handle(object sender, EventArgs e)
        {
            _sender = sender;
            _args = e;
            _timer.Change(_interval, Timeout.InfiniteTimeSpan);
        }

        public static implicit operator EventHandler(ThrottledEventHandler throttledEventHandler)
        {
            return throttledEventHandler.Handle;
        }
    }
}
