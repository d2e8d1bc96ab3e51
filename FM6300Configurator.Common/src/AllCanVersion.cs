namespace FM6300Configurator.Common
{
    using System;

    /// <summary>
    /// This is a singleton class, getting the instance and using the AllCAN mode
    /// getter/setter, will signal to all parts of the program that the effective AllCAN
    /// mode has changed.
    /// </summary>
    public class AllCanVersion
    {
        /// <summary>
        /// AllCan mode.
        /// </summary>
        AllCanMode _mode;

        /// <summary>
        /// Singleton public instance.
        /// </summary>
        public static AllCanVersion Instance = new AllCanVersion();

        /// <summary>
        /// Invoked when AllCanMode is changed.
        /// </summary>
        public EventHandler<AllCanModeChangedEventArgs> AllCanModeChanged = (_, __) => { };

        /// <summary>
        /// Private constructor to prevent instancing.
        /// </summary>
        AllCanVersion()
        {
            // Runs while the static Instance field is being initialized, before any caller can
            // reach the instance and subscribe, so only the no-op default handler can see this
            // change.
            Mode = AllCanMode.AllCan300;
        }

        /// <summary>
        /// Goes through the setter, so subscribers are told about the reset only when the mode was
        /// not already AllCan300.
        /// </summary>
        private void Instance_HardwareRevisionChanged()
        {
            Mode = AllCanMode.AllCan300;
        }

        /// <summary>
        /// Gets or sets the current AllCanMode.
        /// </summary>
        public AllCanMode Mode
        {
            get
            {
                return _mode;
            }

            set
            {
                // Assigning the current value raises no event, so subscribers see only real
                // changes.
                if (_mode == value)
                {
                    return;
                }

                _mode = value;
                // The field is updated before notifying, so a handler that reads Instance.Mode
                // gets the new value.
                this.OnAllCanModeChanged();
            }
        }

        /// <summary>
        /// Invokes all subscribers of AllCanModeChanged event, with the current up-to-date
        /// AllCAN mode. This method is called every time the Mode setter is caled.
        /// </summary>
        void OnAllCanModeChanged()
        {
            // The event field starts as a no-op delegate, so it is invoked without a null check;
            // this holds as long as no caller assigns null to the public field.
            this.AllCanModeChanged(this, new AllCanModeChangedEventArgs(_mode));
        }
    }

    /// <summary>
    /// Event arguments for AllCanModeChanged event.
    /// </summary>
    public class AllCanModeChangedEventArgs : EventArgs
    {
        /// <summary>
        /// Initializes a new instance of the AllCanModeChangedEventArgs class.
        /// </summary>
        /// <param name="mode">Effective AllCanMode.</param>
        public AllCanModeChangedEventArgs(AllCanMode mode)
        {
            this.Mode = mode;
        }

        /// <summary>
        /// Gets AllCanMode.
        /// </summary>
        public AllCanMode Mode { get; private set; }
    }
}
