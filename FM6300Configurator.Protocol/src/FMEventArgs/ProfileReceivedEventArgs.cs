/*
 * Carries the result of a profile read together with the Profile it concerns; both are set in the
 * constructor and can't be changed from outside the class.
 */
using System;
using FM6300Configurator.Common;
using FM6300Configurator.Common.ParameterMapping;

namespace FM6300Configurator.Protocol.FMEventArgs
{
    public class ProfileReceivedEventArgs : EventArgs
    {
        public ProfileReceivedEventArgs(ProfileReceivedResult result, Profile profile)
        {
            Profile = profile;
            Result = result;
        }

        public ProfileReceivedResult Result { get; private set; }
        public Profile Profile { get; private set; }
    }
}
