/*
 * Shows and edits the trip settings of one configuration profile. The constructor fills the three
 * combo boxes from the designer's name/byte tables and makes the two numeric boxes clamp typed
 * text. SetDataBindings ties each input to the profile's Trip rows for the current profile number,
 * and ClearDataBindings removes those bindings. The detection-status selection decides which
 * inputs stay enabled.
 */
namespace FM6300Configurator.Configuration.FeaturesControls
{
    using System;
    using System.Windows.Forms;

    using FM6300Configurator.Configuration.Extensions;

    public partial class TripUserControl : ConfigurationPanelUserControl, IConfigurationControl
    {
        /// <summary>
        /// Filtered view over the profile's Trip data. It stays null until SetDataBindings runs,
        /// which is why EndEdit checks it.
        /// </summary>
        private BindingSource _bindingSource;

        private int currentProfileNum;

        public TripUserControl()
        {
            this.InitializeComponent();
            this.RememberiButtonComboBox.Initialize(RememberIButton);
            this.tripDetectionStatusComboBox.Initialize(TripStatus);
            this.TripOdometerModecomboBox.Initialize(OdometerMode);
            this.startSpeedNumericUpDown.Minimum = 0;
            this.startSpeedNumericUpDown.Maximum = 255;
            this.startSpeedNumericUpDown.TextChanged += this.numericUpDown_TextChanged;
            this.ignitionOffTimoutNumericUpDown.Minimum = 0;
            this.ignitionOffTimoutNumericUpDown.Maximum = 65535;
            this.ignitionOffTimoutNumericUpDown.TextChanged += this.numericUpDown_TextChanged;
        }

        public override void EndEdit()
        {
            base.EndEdit();

            if (this._bindingSource != null)
            {
                this._bindingSource.EndEdit();
            }
        }

        protected override void SetDataBindings(int profileNumber)
        {
            base.SetDataBindings(profileNumber);
            this.currentProfileNum = profileNumber;

            // The filter keeps only Trip rows whose ProfileNumber equals the current profile, for
            // example "ProfileNumber=2", so every binding edits that one row.
            this._bindingSource = new BindingSource { DataSource = this._profile.Trip, Filter = string.Format("ProfileNumber={0}", this.CurrentProfileNumber) };

            this.tripDetectionStatusComboBox.DataBindings.Add("SelectedValue", this._bindingSource, "Enable");
            // OnPropertyChanged pushes each selection to the row at once. Index 0 is the binding
            // added on the line above only while the collection was empty, which is how
            // ClearDataBindings leaves it.
            this.tripDetectionStatusComboBox.DataBindings[0].DataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged;

            // The numeric boxes bind Text rather than Value, so typed digits reach StartStopSpeed
            // and Timeout while they are entered. The returned Binding goes to SetBindingHandlers.
            SetBindingHandlers(this.startSpeedNumericUpDown.DataBindings.Add("Text", this._bindingSource, "StartStopSpeed", false, DataSourceUpdateMode.OnPropertyChanged));
            SetBindingHandlers(this.ignitionOffTimoutNumericUpDown.DataBindings.Add("Text", this._bindingSource, "Timeout", false, DataSourceUpdateMode.OnPropertyChanged));

            this.RememberiButtonComboBox.DataBindings.Add("SelectedValue", this._bindingSource, "RememberIButton");
            this.RememberiButtonComboBox.DataBindings[0].DataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged;
            this.TripOdometerModecomboBox.DataBindings.Add("SelectedValue", this._bindingSource, "ContinuousCounting");
            this.TripOdometerModecomboBox.DataBindings[0].DataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged;
        }

        protected override void ClearDataBindings()
        {
            base.ClearDataBindings();
            this.tripDetectionStatusComboBox.DataBindings.Clear();
            this.startSpeedNumericUpDown.DataBindings.Clear();
            this.ignitionOffTimoutNumericUpDown.DataBindings.Clear();
            this.RememberiButtonComboBox.DataBindings.Clear();
            this.TripOdometerModecomboBox.DataBindings.Clear();
        }

        private void CheckEnable()
        {
            // SelectedValue holds the byte from TripStatus, so 0x00 (Disable) gives false and 0x01
            // (Enable) gives true. The unboxing cast needs a selected byte value.
            var enable = Convert.ToBoolean((byte)this.tripDetectionStatusComboBox.SelectedValue);
            this.startSpeedNumericUpDown.Enabled = enable;
            this.ignitionOffTimoutNumericUpDown.Enabled = enable;
            this.ioElementsButton.Enabled = enable;
            this.RememberiButtonComboBox.Enabled = enable;
        }

        private void trinDetectionStatusComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.CheckEnable();
            var comboBox = sender as ComboBox;

            if (comboBox != null)
            {
                comboBox.DisableIfNoBytesAvailable(this._profile, this.currentProfileNum, "Trip START-STOP detection");
            }
        }

        private void numericUpDown_TextChanged(object sender, EventArgs e)
        {
            var numericUpDown = sender as NumericUpDown;
            long number;
            if (numericUpDown != null)
            {
                // Text that is not a whole number is left as it is. Out-of-range numbers are
                // replaced by the nearest bound, so 300 typed into start speed becomes "255".
                // Assigning Text raises TextChanged again, but the new text is in range, so
                // nothing more changes.
                if (long.TryParse(numericUpDown.Text, out number))
                {
                    if (number < numericUpDown.Minimum)
                    {
                        numericUpDown.Text = numericUpDown.Minimum.ToString();
                        return;
                    }

                    if (number > numericUpDown.Maximum)
                    {
                        numericUpDown.Text = numericUpDown.Maximum.ToString();
                    }
                }
            }
        }

        private void ioElementsButton_Click(object sender, EventArgs e)
        {
            var button = (Button)sender;
            var form = button.FindForm();
            if (form != null)
            {
                // Looks up the control named mainProfileSelector among the form's direct children
                // and asks it to switch the navigation view to IO.
                ProfileSelector profileSelector = (ProfileSelector)form.Controls["mainProfileSelector"];
                profileSelector.SwitchNavigationControlToIO();
            }
        }
    }
}
