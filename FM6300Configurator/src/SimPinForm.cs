using System;
using System.Windows.Forms;
using FM6300Configurator.Common;

namespace FM6300Configurator
{
    /// <summary>
    /// Asks for the PIN of the SIM card in the device.
    /// </summary>
    public class SimPinForm : Form
    {
        private readonly TextBox _pinTextBox = new TextBox { PasswordChar = '*' };

        public SimPinForm()
        {
            DialogLayout.Build(this, "SIM PIN", ("SIM PIN:", _pinTextBox));
        }

        /// <summary>
        /// Shows the dialog modally over the main form, on its UI thread, and hands the PIN to
        /// <paramref name="pinEntered"/> when the user confirms it.
        /// </summary>
        public static void AcquirePin(Action<string> pinEntered)
        {
            MainForm.Instance.InvokeIfRequired(() =>
            {
                using (var simPinForm = new SimPinForm())
                {
                    if (simPinForm.ShowDialog(MainForm.Instance) == DialogResult.OK)
                        pinEntered(simPinForm._pinTextBox.Text);
                }
            });
        }
    }
}
