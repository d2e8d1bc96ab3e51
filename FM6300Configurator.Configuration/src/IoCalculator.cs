/*
 * A single shared instance tracks how many bytes remain for IO elements in a profile. Update
 * subtracts the profile's monitoring and eventual IO sizes from 220; for example, 100 and 50 leave
 * 70. A null profile gives 0. The result is not clamped, so it drops below zero when the sizes
 * exceed 220. Listeners receive the new value through AvailableBytesChanged, which fires only when
 * the value actually changes.
 */
using System;
using FM6300Configurator.Common;

namespace FM6300Configurator.Configuration
{
    public class IoCalculator
    {
        int _availableBytes;
        const int MaxSizeIoElements = 220;

        #region Singleton pattern...

        private static readonly object SyncRoot = new object();
        private static volatile IoCalculator _instance;

        /// <summary>
        /// Gets IoCalculator singleton instance.
        /// </summary>
        /// <value>The instance.</value>
        public static IoCalculator Instance
        {
            get
            {
                if (_instance != null)
                    return _instance;

                // Double-checked lock: the volatile field lets the fast path skip the lock, and
                // the second check inside the lock makes only one instance.
                lock (SyncRoot)
                {
                    return _instance ?? (_instance = new IoCalculator());
                }
            }
        }
        #endregion

        #region Public event...

        /// <summary>
        /// Starts with an empty handler, so invoking the event never finds it null even when nobody
        /// has subscribed.
        /// </summary>
        public event Action<int> AvailableBytesChanged = param0 => { };

		#endregion

        public void Update(Profile profile, int current_profile_number)
        {
            if (profile == null)
            {
                AvailableBytes = 0;
                return;
            }

            var monitoringSizes = profile.GetMonitoringIoSizes(current_profile_number);
            var eventualSizes = profile.GetEventualIoSizes(current_profile_number);

            var availableBytes = MaxSizeIoElements - monitoringSizes - eventualSizes;

            AvailableBytes = availableBytes;
        }

        #region Public properties...

        public int AvailableBytes
        {
            get
            {
                return _availableBytes;
            }
            set
            {
                if (_availableBytes == value)
                    return;

                _availableBytes = value;
                OnAvailableBytesChanged();
            }
        }

        #endregion

        #region Public methods...

        public void OnAvailableBytesChanged()
        {
            AvailableBytesChanged(AvailableBytes);
        }

		#endregion
	}
}
