namespace FM6300Configurator.Common
{
    using System;
    using System.Windows.Forms;

    /// <summary>
    /// Class ControlExtensions
    /// </summary>
    public static class ControlExtensions
    {
        /// <summary>
        /// Invokes the control if required.
        /// </summary>
        /// <param name="control">The control.</param>
        /// <param name="action">The action.</param>
        public static void InvokeIfRequired(this Control control, Action action)
        {
            // Skips a disposed control, whether hidden or not; every other control goes on
            // to the invoke path.
            if (control.IsDisposed)
            {
                return;
            }

            if (control.InvokeRequired)
            {
                // Invoke blocks the calling thread until the UI thread has run the action.
                control.Invoke(action);
            }
            else
            {
                action();
            }
        }
    }
}
