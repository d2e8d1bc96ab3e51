/*
 * Carries the two-SIM flag that ProfileSelector forwards to the operator list's SetTwoSimMode.
 */
using System;

namespace FM6300Configurator.Configuration
{
    public class ProfileChangeOnEventArgs : EventArgs
    {
        public ProfileChangeOnEventArgs(bool twoSimMode)
        {
            TwoSimMode = twoSimMode;
        }

        public bool TwoSimMode { get; private set; }
    }
}
