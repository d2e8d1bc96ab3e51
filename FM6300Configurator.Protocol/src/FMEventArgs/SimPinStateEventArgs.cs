/*
 * Carries a SIM PIN state, as text, from the code raising an event to its handlers; the derived
 * class adds a PinState value beside the same text, both set once in the constructor.
 */
using System;
using FM6300Configurator.Common;

namespace FM6300Configurator.Protocol.FMEventArgs
{
    public class SimPinStateEventArgs : EventArgs
    {
        private string _simPinState;

        public SimPinStateEventArgs(string simpinState)
        {
            _simPinState = simpinState;
        }


        public string SimPinState
        {
            get { return _simPinState; }
        }

    }

    public class PinStateEventArgs : SimPinStateEventArgs
    {
        private PinState _pinState;

        public PinStateEventArgs(string simpinState, PinState pinState):base(simpinState)
        {
            _pinState = pinState;
        }

        public PinState PinState
        {
            get { return _pinState; }
        }

    }
}
