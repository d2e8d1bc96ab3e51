/*
 * Carries a yes/no outcome of a profile send to event handlers, built from a bool or from a
 * ProfileSentResult.
 */
using System;

namespace FM6300Configurator.Protocol.FMEventArgs
{
    /// <summary>
    /// Reports whether a profile was sent.
    /// </summary>
    public class ProfileSentEventArgs : EventArgs
    {
        private bool _sent;

        public ProfileSentEventArgs(bool sent)
        {
            _sent = sent;
        }

        /// <summary>
        /// Only ProfileSentResult.Sent maps to true, and every other result gives false.
        /// </summary>
        public ProfileSentEventArgs(ProfileSentResult result) : this(result == ProfileSentResult.Sent)
        {
        }

        public bool Sent
        {
            get
            {
                return _sent;
            }
        }
    }
}
