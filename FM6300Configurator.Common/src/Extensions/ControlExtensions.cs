namespace FM6300Configurator.Common.Extensions
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows.Forms;

    /// <summary>
    /// Class ControlExtensions.
    /// </summary>
    public static class ControlExtensions
    {
        /// <summary>
        /// Invokes the control action if required.
        /// </summary>
        /// <param name="control">The control.</param>
        /// <param name="action">The action.</param>
        public static void InvokeIfRequired(this Control control, Action action)
        {
            // Skips a disposed control; every other control goes on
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

        /// <summary>
        /// Enumerates the bindings from a control.
        /// </summary>
        /// <param name="control">The start control.</param>
        /// <param name="includeChildControls">if set to <c>true</c> [include child controls].</param>
        /// <returns>Sequence of bindings.</returns>
        public static IEnumerable<Binding> EnumerateBindings(this Control control, bool includeChildControls = true)
        {
            // The result is lazy: DataBindings and Controls are read when the sequence is
            // enumerated, not when this method returns.
            IEnumerable<Binding> bindings = control.DataBindings.Cast<Binding>();

            if (includeChildControls)
            {
                // Depth-first: a control's own bindings come before its children's, and children
                // follow Controls order.
                IEnumerable<Binding> controlBindings = from Control childControl in control.Controls
                                                       from Binding binding in EnumerateBindings(childControl, includeChildControls)
                                                       select binding;

                bindings = bindings.Concat(controlBindings);
            }

            return bindings;
        }

        /// <summary>
        /// Writes the value into the source property.
        /// </summary>
        /// <param name="bindings">Control bindings.</param>
        public static void WriteValue(this IEnumerable<Binding> bindings)
        {
            // Pushes each control value into its data source, in the parent-first order produced
            // by EnumerateBindings.
            foreach (Binding binding in bindings)
            {
                binding.WriteValue();
            }
        }

        /// <summary>
        /// Reads from the source propertyand binds to control.
        /// </summary>
        /// <param name="bindings">Control bindings.</param>
        public static void ReadValue(this IEnumerable<Binding> bindings)
        {
            // Pulls each source value back into its control, in the same order.
            foreach (Binding binding in bindings)
            {
                binding.ReadValue();
            }
        }
    }
}
