/*
 * Edits a profile's GPRS settings for two servers side by side: each server has an enable combo, a
 * protocol combo, a domain text box and a port spinner, and one server response timeout is shared
 * by both. The constructor fills the combos from fixed lists, sets the numeric ranges and hooks
 * the input filters. SetDataBindings then binds every control to the profile's GPRS table through
 * one BindingSource filtered to a single profile, and ClearDataBindings removes those bindings
 * again. SelectProfile only changes that filter. Changing an enable combo turns its server's
 * protocol and address controls on or off.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using FM6300Configurator.Common;
using FM6300Configurator.Configuration.Properties;
using FM6300Configurator.Configuration.Extensions;

namespace FM6300Configurator.Configuration.GSMControls
{
    public partial class GprsUserControl : ConfigurationPanelUserControl, IConfigurationControl
    {
        /// <summary>
        /// Created only in SetDataBindings, so it is null until the first binding, and EndEdit and
        /// SelectProfile check for that.
        /// </summary>
        private BindingSource _bindingSource;

        private static readonly KeyValuePair<string, byte>[] GPRSStatus = new[]
        {
            new KeyValuePair<string, byte>(Resources.Disable, 0x00),
            new KeyValuePair<string, byte>(Resources.Enable, 0x01)
        };

        /// <summary>
        /// Same contents as GPRSStatus, but each enable combo is given its own array.
        /// </summary>
        private static readonly KeyValuePair<string, byte>[] GPRSStatus2 = new[]
       {
            new KeyValuePair<string, byte>(Resources.Disable, 0x00),
            new KeyValuePair<string, byte>(Resources.Enable, 0x01)
        };

        private static readonly KeyValuePair<byte, string>[] Protocols = new[]
        {
            new KeyValuePair<byte, string>(0, Resources.Protocol_TCP),
            new KeyValuePair<byte, string>(1, Resources.Protocol_UDP)
        };

        private static readonly KeyValuePair<byte, string>[] Protocols2 = new[]
        {
            new KeyValuePair<byte, string>(0, Resources.Protocol_TCP),
            new KeyValuePair<byte, string>(1, Resources.Protocol_UDP)
        };

        public GprsUserControl()
        {
            InitializeComponent();

            gprsContextActivationComboBox.Initialize(GPRSStatus);
            gprsContextActivationComboBox2.Initialize(GPRSStatus2);

            protocolComboBox.Initialize(Protocols);
            protocolComboBox2.Initialize(Protocols2);

            // Ports are clamped to 0..65535 by numericUpDown_TextChanged, which reads these
            // Minimum and Maximum values.
            serverPortNumericUpDown.Minimum = 0;
            serverPortNumericUpDown.Maximum = 65535;
            serverPortNumericUpDown.TextChanged += numericUpDown_TextChanged;

            serverPortNumericUpDown2.Minimum = 0;
            serverPortNumericUpDown2.Maximum = 65535;
            serverPortNumericUpDown2.TextChanged += numericUpDown_TextChanged;

            serverResponseTmoNumericUpDown.Minimum = 0;
            serverResponseTmoNumericUpDown.Maximum = 300;
            serverResponseTmoNumericUpDown.TextChanged += serverResponseNumericUpDown_TextChanged;
            // Also hooked to BindingContextChanged, so the 0..300 clamp runs when the control gets
            // a binding context, not only when the user types.
            serverResponseTmoNumericUpDown.BindingContextChanged += serverResponseNumericUpDown_TextChanged;

            domainTextBox.TextChanged += textBox_TextChanged;
            domainTextBox2.TextChanged += textBox_TextChanged;
        }

        public override void EndEdit()
        {
            base.EndEdit();
            // Skipped before SetDataBindings has run, when there are no bindings to commit.
            if (_bindingSource != null)
            {
                _bindingSource.EndEdit();
            }
        }

        protected override void SetDataBindings(int profileNumber)
        {
            base.SetDataBindings(profileNumber);
            // All bound controls share this source, so they all follow its filter to the same
            // profile row.
            _bindingSource =
                new BindingSource
                {
                    DataSource = _profile.GPRS,
                    Filter = string.Format("ProfileNumber={0}", CurrentProfileNumber)
                };

            gprsContextActivationComboBox.DataBindings.Add("SelectedValue", _bindingSource, "Enable");
            // DataBindings[0] is the binding added on the line above only if the collection was
            // empty, which ClearDataBindings ensures before a rebind. OnPropertyChanged writes
            // each change to the row at once instead of waiting for validation.
            gprsContextActivationComboBox.DataBindings[0].DataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged;

            gprsContextActivationComboBox2.DataBindings.Add("SelectedValue", _bindingSource, "Enable2");
            gprsContextActivationComboBox2.DataBindings[0].DataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged;

            domainTextBox.DataBindings.Add("Text", _bindingSource, "TargetServerIp");
            domainTextBox.DataBindings[0].DataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged;

            domainTextBox2.DataBindings.Add("Text", _bindingSource, "TargetServerIp2");
            domainTextBox2.DataBindings[0].DataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged;

            protocolComboBox.DataBindings.Add("SelectedValue", _bindingSource, "Protocol");
            protocolComboBox.DataBindings[0].DataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged;

            protocolComboBox2.DataBindings.Add("SelectedValue", _bindingSource, "Protocol2");
            protocolComboBox2.DataBindings[0].DataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged;

            // The port bindings go through SetBindingHandlers with the update mode given at Add,
            // unlike the other bindings.
            SetBindingHandlers(serverPortNumericUpDown.DataBindings.Add("Text", _bindingSource, "TargetServerPort",
                false, DataSourceUpdateMode.OnPropertyChanged));

            SetBindingHandlers(serverPortNumericUpDown2.DataBindings.Add("Text", _bindingSource, "TargetServerPort2",
              false, DataSourceUpdateMode.OnPropertyChanged));

            serverResponseTmoNumericUpDown.DataBindings.Add("Text", _bindingSource, "ServerResponseTmo");
            serverResponseTmoNumericUpDown.DataBindings[0].DataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged;
        }

        /// <summary>
        /// Must run before SetDataBindings binds again, because WinForms throws when a second
        /// binding is added for the same control property.
        /// </summary>
        protected override void ClearDataBindings()
        {
            base.ClearDataBindings();
            gprsContextActivationComboBox.DataBindings.Clear();
            gprsContextActivationComboBox2.DataBindings.Clear();
            protocolComboBox.DataBindings.Clear();
            protocolComboBox2.DataBindings.Clear();
            domainTextBox.DataBindings.Clear();
            domainTextBox2.DataBindings.Clear();
            serverPortNumericUpDown.DataBindings.Clear();
            serverPortNumericUpDown2.DataBindings.Clear();
            serverResponseTmoNumericUpDown.DataBindings.Clear();
        }

        private void CheckEnable()
        {
            // The enable combo's SelectedValue is cast to byte; Convert.ToBoolean maps 0 to false
            // and any other value to true, so Disable (0x00) greys out the protocol combo and the
            // domain and port panel of server 1.
            var gprsStatus = Convert.ToBoolean((byte)gprsContextActivationComboBox.SelectedValue);
            protocolComboBox.Enabled = gprsStatus;
            gprsParametersTableLayoutPanel.Enabled = gprsStatus;
        }

        private void CheckEnable2()
        {
            var gprsStatus2 = Convert.ToBoolean((byte)gprsContextActivationComboBox2.SelectedValue);
            protocolComboBox2.Enabled = gprsStatus2;
            gprsParametersTableLayoutPanel2.Enabled = gprsStatus2;
        }

        /// <summary>
        /// Removes every non-ASCII character and every comma, keeping the caret in place relative
        /// to the characters that remain.
        /// </summary>
        private void ValidateTextBox(TextBox textBox)
        {
            int pos = textBox.SelectionStart;
            int index = 0;
            string text = textBox.Text;
            var stringBuilder = new System.Text.StringBuilder();
            foreach (Char c in text)
            {
                // SelectionStart is still the caret position before filtering, because it is only
                // set after the loop.
                if (c < 128 && c != ',')
                {
                    stringBuilder.Append(c);
                }
                else if (index < textBox.SelectionStart)
                {
                    // Each character removed before the caret moves the caret one place left: for
                    // "ab,c" with the caret at 4, the result is "abc" with the caret at 3.
                    pos = pos - 1;
                }
                index++;
            }
            // Assigning Text raises TextChanged again, so this method runs a second time on the
            // filtered text, where nothing is removed.
            textBox.Text = stringBuilder.ToString();
            textBox.SelectionStart = pos;
        }

        private void gprsContextActivationComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            CheckEnable();
        }

        private void gprsContextActivationComboBox2_SelectedIndexChanged(object sender, EventArgs e)
        {
            CheckEnable2();
        }

        private void numericUpDown_TextChanged(object sender, EventArgs e)
        {
            var numericUpDown = sender as NumericUpDown;
            if (numericUpDown != null)
            {
                long value;

                // Text that does not parse as Int64 is left for the NumericUpDown itself to
                // handle.
                if (Int64.TryParse(numericUpDown.Text, out value))
                {
                    if (value < numericUpDown.Minimum)
                    {
                        // Out-of-range text is replaced with the nearest limit: "70000" in a port
                        // box becomes "65535", and "-5" becomes "0". Setting Text fires this
                        // handler again, and on that pass the value is in range.
                        numericUpDown.Text = numericUpDown.Minimum.ToString(CultureInfo.InvariantCulture);
                    }
                    else if (value > numericUpDown.Maximum)
                    {
                        numericUpDown.Text = numericUpDown.Maximum.ToString(CultureInfo.InvariantCulture);
                    }
                }
            }
        }

        private void serverResponseNumericUpDown_TextChanged(object sender, EventArgs e)
        {
            var numericUpDown = sender as NumericUpDown;
            bool numericUpDownValueIsInvalid = false;

            if (numericUpDown != null)
            {
                long value;

                // If parsing fails, the flag stays false, so the zero left in value is never
                // shown.
                if (Int64.TryParse(numericUpDown.Text, out value))
                {

                    if (value < numericUpDown.Minimum)
                    {
                        numericUpDown.Text = numericUpDown.Minimum.ToString(CultureInfo.InvariantCulture);
                        numericUpDownValueIsInvalid = true;
                    }
                    else if (value > numericUpDown.Maximum)
                    {
                        numericUpDown.Text = numericUpDown.Maximum.ToString(CultureInfo.InvariantCulture);
                        numericUpDownValueIsInvalid = true;
                    }
                }
                if (numericUpDownValueIsInvalid)
                {
                    // The warning shows the typed value and the clamped text; for example, typing
                    // 500 shows 500 and 300. The clamped text is in range when the handler runs
                    // again, so only one message appears.
                    MessageBox.Show(string.Format(Resources.wrongServerResponseTmo, value, numericUpDown.Text), "Wrong value has been entered", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    numericUpDownValueIsInvalid = false;
                }
            }
        }

        private void textBox_TextChanged(object sender, EventArgs e)
        {
            ValidateTextBox((TextBox)sender);
        }

        public void SelectProfile(int profileNumber)
        {
            if (_bindingSource != null)
            {
                // Re-filters the existing source, so the same bindings show the chosen profile's
                // row without being rebuilt.
                _bindingSource.Filter = String.Format("ProfileNumber = {0}", profileNumber);
            }
        }
    }
}
