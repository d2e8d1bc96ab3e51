/*
 * The data acquisition fields of VechicleMovUserControl are bound to one filtered BindingSource
 * over the sModes table. SetDataBindings builds that source and its bindings, and
 * ClearDataBindings removes the bindings control by control. EndEdit commits pending edits to the
 * table. The SMS week time button reads the same current row, hands its string to a WeekTimeForm
 * and writes back the result.
 */
namespace FM6300Configurator.Configuration.FeaturesControls
{
    using System;
    using System.Windows.Forms;

    using FM6300Configurator.Configuration.ControlsEx;
    using FM6300Configurator.Configuration.Properties;

    /// <summary>
    /// Data acquisition page: binds one VechicleMovUserControl to the sModes row of the current
    /// profile, and edits that row's SMS week time through WeekTimeForm.
    /// </summary>
    public class DamUserControl : ConfigurationPanelUserControl, IConfigurationControl
    {
        /// <summary>
        /// Recreated on every SetDataBindings and null until the first call, which EndEdit and
        /// nothing else here checks for.
        /// </summary>
        private BindingSource _bindingSource;
        private readonly VechicleMovUserControl vechicleMovUserControl = new VechicleMovUserControl { Dock = DockStyle.Top };
        private readonly Button smsWeekTimeButton = new Button { Text = Resources.SmsWeekTimeSettings, AutoSize = true };

        public DamUserControl()
        {
            var buttonPanel = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true };
            buttonPanel.Controls.Add(smsWeekTimeButton);
            mainGroupBox.Controls.Add(buttonPanel);
            mainGroupBox.Controls.Add(vechicleMovUserControl);
            mainGroupBox.Text = Resources.Settings_sMode;
            Name = "DamUserControl";

            smsWeekTimeButton.Click += smsWeekTimeButton_Click;
        }

        public override void EndEdit()
        {
            base.EndEdit();
            if (_bindingSource != null)
            {
                _bindingSource.EndEdit();
            }
        }

        protected override void SetDataBindings(int profileNumber)
        {
            // The base call comes first because the lines below read _profile and
            // CurrentProfileNumber.
            base.SetDataBindings(profileNumber);
            // The filter keeps only the current profile's row, so Current is that row; for profile
            // 2 it reads ProfileNumber=2.
            _bindingSource = new BindingSource { DataSource = _profile.sModes, Filter = string.Format("ProfileNumber={0}", CurrentProfileNumber) };

            // Formatting is off, and each change is written to the row as it happens, not when the
            // field loses focus.
            SetBindingHandlers(vechicleMovUserControl.minPeriodNumericUpDown.DataBindings.Add("Text", _bindingSource, "MinPeriod", false, DataSourceUpdateMode.OnPropertyChanged));
            SetBindingHandlers(vechicleMovUserControl.minDistanceNumericUpDown.DataBindings.Add("Text", _bindingSource, "MinDistance", false, DataSourceUpdateMode.OnPropertyChanged));
            SetBindingHandlers(vechicleMovUserControl.minAngleNumericUpDown.DataBindings.Add("Text", _bindingSource, "MinAngle", false, DataSourceUpdateMode.OnPropertyChanged));
            SetBindingHandlers(vechicleMovUserControl.minSavedRecordsNumericUpDown.DataBindings.Add("Text", _bindingSource, "MinSavedRecords", false, DataSourceUpdateMode.OnPropertyChanged));
            SetBindingHandlers(vechicleMovUserControl.sendPeriodNumericUpDown.DataBindings.Add("Text", _bindingSource, "SendPeriod", false, DataSourceUpdateMode.OnPropertyChanged));
            SetBindingHandlers(vechicleMovUserControl.minSpeednumericUpDown.DataBindings.Add("Text", _bindingSource, "MinSpeed", false, DataSourceUpdateMode.OnPropertyChanged));
            // The speed source combo is bound by its selected value and gets no
            // SetBindingHandlers.
            vechicleMovUserControl.minSpeedSourceComboBox.DataBindings.Add("SelectedValue", _bindingSource, "MinSpeedSource", false, DataSourceUpdateMode.OnPropertyChanged);
        }

        /// <summary>
        /// This has to clear every control bound in SetDataBindings. A second binding of the same
        /// property on one control throws when the page is bound again.
        /// </summary>
        protected override void ClearDataBindings()
        {
            base.ClearDataBindings();
            vechicleMovUserControl.minPeriodNumericUpDown.DataBindings.Clear();
            vechicleMovUserControl.minDistanceNumericUpDown.DataBindings.Clear();
            vechicleMovUserControl.minAngleNumericUpDown.DataBindings.Clear();
            vechicleMovUserControl.minSavedRecordsNumericUpDown.DataBindings.Clear();
            vechicleMovUserControl.sendPeriodNumericUpDown.DataBindings.Clear();
            vechicleMovUserControl.minSpeednumericUpDown.DataBindings.Clear();
            vechicleMovUserControl.minSpeedSourceComboBox.DataBindings.Clear();
        }

        private void smsWeekTimeButton_Click(object sender, EventArgs e)
        {
            // The row the page shows; the dialog starts from its current SmsWeekTime string.
            var row = (System.Data.DataRowView)_bindingSource.Current;
            using (var weekForm = new WeekTimeForm((string)row["SmsWeekTime"], Resources.SmsWeekTimeSettings))
            {
                // On Cancel the row is left untouched.
                if (weekForm.ShowDialog(this) == DialogResult.OK)
                {
                    row["SmsWeekTime"] = weekForm.WeekTimeString;
                    // Commits the new string to the table now instead of waiting for the page's
                    // EndEdit.
                    row.EndEdit();
                }
            }
        }
    }
}
