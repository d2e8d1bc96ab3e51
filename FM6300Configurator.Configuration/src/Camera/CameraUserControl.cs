/*
 * Edits the camera settings of one profile by binding the designer's controls to the rows of
 * `_profile.Camera` whose ProfileNumber matches the current profile. The constructor sets value
 * ranges, wires handlers and starts with the event section disabled. `SetDataBindings` then
 * attaches one binding per control, `ClearDataBindings` removes them and `EndEdit` commits pending
 * edits. Choosing a power mode switches the event section on or off and can refuse the DOUT3 entry
 * when the profile's scenarios already use that output. Timeout entries outside 60 to 65535 are
 * clamped and reported.
 */
using FM6300Configurator.Configuration.Extensions;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Windows.Forms;

namespace FM6300Configurator.Configuration.Camera
{
    public partial class CameraUserControl : ConfigurationPanelUserControl, IConfigurationControl
    {
        /// <summary>
        /// Power choices offered in the combo box, pairing display text with the byte written to
        /// `cam_power`; only the values 0, 1 and 4 are offered.
        /// </summary>
        private static readonly KeyValuePair<string, byte>[] cameraPowerControl = new KeyValuePair<string, byte>[]
        {
            new KeyValuePair<string,byte>(FM6300Configurator.Configuration.Properties.Resources.Disabled, 0x00),
            new KeyValuePair<string,byte>(FM6300Configurator.Configuration.Properties.Resources.Enabled, 0x01),
            new KeyValuePair<string,byte>(FM6300Configurator.Configuration.Properties.Resources.dout_jalterex, 0x04)
        };

        /// <summary>
        /// Looked up by position in `get_description_value`, which works only because each entry's
        /// key equals its array index (0 through 5).
        /// </summary>
        private static readonly KeyValuePair<byte, string>[] cameraPowerControl_description = new KeyValuePair<byte, string>[]
        {
            new KeyValuePair<byte, string>(0x00, "Camera is disabled"),
            new KeyValuePair<byte, string>(0x01, "Camera is enabled, but camera power is not controled with any DOUT"),
            new KeyValuePair<byte, string>(0x02, "Camera is enabled, camera power is controlled with DOUT1"),
            new KeyValuePair<byte, string>(0x03, "Camera is enabled, camera power is controlled with DOUT2"),
            new KeyValuePair<byte, string>(0x04, "Camera is enabled, camera power is controlled with DOUT3"),
            new KeyValuePair<byte, string>(0x05, "Camera is enabled, camera power is controlled with DOUT4")
        };

        /// <summary>
        /// Null until the first `SetDataBindings`, which is why `EndEdit` checks it.
        /// </summary>
        private BindingSource _bindingSource;
        private int _curProfileNumber;
        /// <summary>
        /// Range enforced by the timeout handler; the control itself allows 0 to 65535, so entries
        /// from 0 to 59 reach the handler and are raised to 60.
        /// </summary>
        private int tmoMin = 60;
        private int tmoMax = 65535;
        ToolTip toolTip1 = new ToolTip();

        public CameraUserControl()
            : base()
        {
            InitializeComponent();

            // Builds a bold copy of the label's current font to mark the heading of the event
            // list.
            onEventlabel.Font = new System.Drawing.Font(onEventlabel.Font, System.Drawing.FontStyle.Bold);

            timeoutNumericUpDown.Minimum = 0;
            timeoutNumericUpDown.Maximum = 65535;
            timeoutNumericUpDown.ValueChanged += new EventHandler(timeoutNumericUpDownNumericUpDown_TextChanged);

            CameraBurstNumericUpDown.Minimum = 1;
            CameraBurstNumericUpDown.Maximum = 10;
            // Raising the minimum to 3 also lifts the designer's initial value of 1 to 3, since a
            // NumericUpDown moves its Value up to a new Minimum.
            CameraBurstDiffNumericUpDown.Minimum = 3;
            CameraBurstDiffNumericUpDown.Maximum = 15;

            //Timeout
            TimeoutcheckBox.CheckedChanged += new EventHandler(TimeoutcheckBox_CheckStateChanged);
            // Called directly once so the timeout field's enabled state matches the checkbox
            // before any user click; with the checkbox unchecked the field starts disabled.
            TimeoutcheckBox_CheckStateChanged(TimeoutcheckBox, null);

            cameraPowerComboBox.Initialize(cameraPowerControl);
            cameraPowerComboBox.MouseHover += cameraPowerComboBox_ToolTipShow;
            // Subscribed after the designer's `_SelectedIndexChanged_1` handler, so on each
            // selection change that one runs first and this one second.
            cameraPowerComboBox.SelectedIndexChanged += cameraPowerComboBox_SelectedIndexChanged;

            // Stays disabled until a power choice other than index 0 is selected.
            cameraEventsLayoutPanel.Enabled = false;
            cameraControlLayoutPanel.ColumnStyles[0].SizeType = SizeType.Absolute;
            // Fixes the label column of the power row to the width of the checkbox column below
            // it; with the designer's width 146 and margins 5 and 3 this gives 154.
            cameraControlLayoutPanel.ColumnStyles[0].Width = ECOGREENcheckBox.Width + ECOGREENcheckBox.Margin.Left + ECOGREENcheckBox.Margin.Right;
        }
        public override void EndEdit()
        {
            // Commits the base class's edits first, then pending edits on this panel's rows.
            base.EndEdit();
            if (_bindingSource != null)
            {
                _bindingSource.EndEdit();
            }
        }
        protected override void SetDataBindings(int profileNumber)
        {
            base.SetDataBindings(profileNumber);
            _curProfileNumber = profileNumber;
            // The filter keeps only the current profile's row, e.g. "ProfileNumber=2"; the profile
            // number is saved in `_curProfileNumber` for the DOUT3 check and the byte-availability
            // check.
            _bindingSource = new BindingSource { DataSource = _profile.Camera, Filter = String.Format("ProfileNumber={0}", CurrentProfileNumber) };

            //Camera power
            cameraPowerComboBox.DataBindings.Add("SelectedValue", _bindingSource, "cam_power");
            // Each binding writes to the data source on every property change instead of waiting
            // for validation. Reading `DataBindings[0]` assumes the control has no other binding,
            // so the bindings must be cleared before this runs again.
            cameraPowerComboBox.DataBindings[0].DataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged;

            TimeoutcheckBox.DataBindings.Add("Checked", _bindingSource, "TMO_enable");
            TimeoutcheckBox.DataBindings[0].DataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged;

            // The numeric controls are bound through their Text property, not Value.
            timeoutNumericUpDown.DataBindings.Add("Text", _bindingSource, "TMO_value");
            timeoutNumericUpDown.DataBindings[0].DataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged;
            SetBindingHandlers(timeoutNumericUpDown.DataBindings[0]);

            DIN1checkBox.DataBindings.Add("Checked", _bindingSource, "DIN1_enable");
            DIN1checkBox.DataBindings[0].DataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged;

            DIN2checkBox.DataBindings.Add("Checked", _bindingSource, "DIN2_enable");
            DIN2checkBox.DataBindings[0].DataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged;

            DIN3checkBox.DataBindings.Add("Checked", _bindingSource, "DIN3_enable");
            DIN3checkBox.DataBindings[0].DataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged;

            DIN4checkBox.DataBindings.Add("Checked", _bindingSource, "DIN4_enable");
            DIN4checkBox.DataBindings[0].DataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged;

            ECOGREENcheckBox.DataBindings.Add("Checked", _bindingSource, "ECO_enable");
            ECOGREENcheckBox.DataBindings[0].DataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged;

            idlingCheckBox.DataBindings.Add("Checked", _bindingSource, "EIDLING_enable");
            idlingCheckBox.DataBindings[0].DataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged;

            overspeedCheckBox.DataBindings.Add("Checked", _bindingSource, "OVERSPEED_enable");
            overspeedCheckBox.DataBindings[0].DataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged;

            CameraBurstNumericUpDown.DataBindings.Add("Text", _bindingSource, "CameraBurst");
            CameraBurstNumericUpDown.DataBindings[0].DataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged;

            CameraBurstDiffNumericUpDown.DataBindings.Add("Text", _bindingSource, "BurstTime");
            CameraBurstDiffNumericUpDown.DataBindings[0].DataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged;

            roamingSendComboBox.DataBindings.Add("Checked", _bindingSource, "ROAMING_send");
            roamingSendComboBox.DataBindings[0].DataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged;

            CrashComboBox.DataBindings.Add("Checked", _bindingSource, "Crash_enable");
            CrashComboBox.DataBindings[0].DataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged;

            TowingComboBox.DataBindings.Add("Checked", _bindingSource, "Towing_enable");
            TowingComboBox.DataBindings[0].DataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged;
        }
        protected override void ClearDataBindings()
        {
            // Must list every control bound in `SetDataBindings`; adding a second binding to the
            // same property of a control throws.
            cameraPowerComboBox.DataBindings.Clear();
            TimeoutcheckBox.DataBindings.Clear();
            timeoutNumericUpDown.DataBindings.Clear();
            DIN1checkBox.DataBindings.Clear();
            DIN2checkBox.DataBindings.Clear();
            DIN3checkBox.DataBindings.Clear();
            DIN4checkBox.DataBindings.Clear();
            ECOGREENcheckBox.DataBindings.Clear();
            idlingCheckBox.DataBindings.Clear();
            overspeedCheckBox.DataBindings.Clear();
            CameraBurstNumericUpDown.DataBindings.Clear();
            CameraBurstDiffNumericUpDown.DataBindings.Clear();
            roamingSendComboBox.DataBindings.Clear();
            CrashComboBox.DataBindings.Clear();
            TowingComboBox.DataBindings.Clear();
        }

        private void cameraPowerComboBox_ToolTipShow(object sender, EventArgs e)
        {
            // The tooltip text comes from the selected value; a null `SelectedValue` converts to 0
            // and shows the "disabled" text.
            this.toolTip1.Hide(this.cameraPowerComboBox); // Hide Existing ToolTips
            this.toolTip1.AutoPopDelay = 2000; // The Duration Of the Tip
            this.toolTip1.InitialDelay = 0; // The Time it takes for the tip to show after Hover Event
            this.toolTip1.ReshowDelay = 0; // Time Required To Show TooTip when Hover event is shirted to other object

            this.toolTip1.SetToolTip(this.cameraPowerComboBox, get_description_value(Convert.ToInt32(this.cameraPowerComboBox.SelectedValue)));
        }

        private void cameraPowerComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox c = sender as ComboBox;
            // Index 0 is the Disabled entry, so only that choice turns the event options off.
            if(c.SelectedIndex == 0)
            {
                cameraEventsLayoutPanel.Enabled = false;
            } else
            {
                cameraEventsLayoutPanel.Enabled = true;
            }
            // Runs after the enable step, so a rejected DOUT3 choice is replaced by index 1 and
            // the panel stays enabled.
            check_for_dout3(sender);
        }

        private string get_description_value(int indx)
        {
            // Uses the value as an index, e.g. value 4 gives entry 4, the DOUT3 description.
            return cameraPowerControl_description[indx].Value;
        }

        private void TimeoutcheckBox_CheckStateChanged(object sender, EventArgs e)
        {
            CheckBox c = sender as CheckBox;
            timeoutNumericUpDown.Enabled = c.Checked;
        }

        private void timeoutNumericUpDownNumericUpDown_TextChanged(object sender, EventArgs e)
        {
            // The entered value is captured before clamping, so the message shows both numbers,
            // e.g. 30 entered and 60 set.
            NumericUpDown c = sender as NumericUpDown;
            bool error = false;

            if (c != null)
            {
                decimal value = c.Value;
                if (value < tmoMin)
                {
                    // Setting Value here raises ValueChanged again with an in-range number, so the
                    // handler runs once more without a second message.
                    c.Value = tmoMin;
                    error = true;
                }
                else if(value > tmoMax)
                {
                    c.Value = tmoMax;
                    error = true;
                }
                if(error)
                {
                    MessageBox.Show(String.Format(
                        Configuration.Properties.Resources.wrongCameraTmo, value, c.Value),
                        "Wrong value has been entered", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    error = false;
                }
            }
        }

        private void check_for_dout3(object sender)
        {
            ComboBox c = sender as ComboBox;
            // Convert.ToByte turns a null SelectedValue (no matching item) into 0, which is not
            // the DOUT3 case.
            byte value = Convert.ToByte(c.SelectedValue);
            // Value 4 is the third power entry and matches the DOUT3 description.
            if(value == 4)
            {
                // Refuses DOUT3 for the camera when any of these five scenario settings of the
                // same profile is already 4.
                if (_profile.Scenarios.FindByProfileNumber(_curProfileNumber).EcoDriving == 4 ||
                    _profile.Scenarios.FindByProfileNumber(_curProfileNumber).Immobilizer == 4 ||
                    _profile.Scenarios.FindByProfileNumber(_curProfileNumber).Overspeeding == 4 ||
                    _profile.Scenarios.FindByProfileNumber(_curProfileNumber).IBNotification_en == 4 ||
                    _profile.Scenarios.FindByProfileNumber(_curProfileNumber).JammingDetection == 4)
                {
                    // Falls back to index 1, power value 0x01; this raises SelectedIndexChanged
                    // again, where the value is no longer 4, so the check does not repeat.
                    c.SelectedIndex = 1;
                    MessageBox.Show("Please choose another power source, or choose other DOUT control parameters than 'DOUT3' in Scenarios settings");
                } 
            }
        }

        private void cameraPowerComboBox_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            ComboBox c = sender as ComboBox;
            if (c != null)
            {
                // Wired in the designer, so it runs before the constructor's selection handler;
                // "Camera Picture" is the name passed to the extension.
                c.DisableIfNoBytesAvailable(_profile, _curProfileNumber, "Camera Picture");
            }
        }
    }
}
