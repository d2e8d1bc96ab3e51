/*
 * Carries the chosen profile; ProfileSelector builds it from the combo box's 1-based number cast
 * to ProfileType.
 */
using System;
using FM6300Configurator.Common;

namespace FM6300Configurator.Configuration
{
    public class ProfileEventArgs : EventArgs
    {
        public ProfileEventArgs(ProfileType profileNumber)
        {
            ProfileNumber = profileNumber;
        }

        public ProfileType ProfileNumber { get; private set; }
    }
}
