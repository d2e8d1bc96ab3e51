/*
 * Shows a towing-detection group box with one captioned editor per setting, laid out as a
 * two-column table, and binds each editor to one column of the profile's Towing table.
 * SetDataBindings makes a BindingSource filtered to CurrentProfileNumber, so only that profile's
 * row is edited. ClearDataBindings removes every editor binding before the next bind. EndEdit
 * commits pending edits in that row to the table.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using FM6300Configurator.Configuration.Extensions;
using FM6300Configurator.Configuration.Properties;

namespace FM6300Configurator.Configuration.TowingControls
{
    /// <summary>
    /// Edits the Towing row of the current profile.
    /// </summary>
    public class TowingUserControl : ConfigurationPanelUserControl, IConfigurationControl
    {
        /// <summary>
        /// Each byte key pairs with the caption for one priority level, from 0 (disabled) to 3
        /// (panic).
        /// </summary>
        private static readonly KeyValuePair<byte, string>[] TowingPriority = new[]
        {
            new KeyValuePair<byte, string>(0, Resources.Disabled),
            new KeyValuePair<byte, string>(1, Resources.Low),
            new KeyValuePair<byte, string>(2, Resources.High),
            new KeyValuePair<byte, string>(3, Resources.Priority_Panic)
        };

        /// <summary>
        /// Stays null until SetDataBindings first runs, which is why EndEdit checks it.
        /// </summary>
        private BindingSource _bindingSource;
        private readonly TableLayoutPanel parametersTableLayoutPanel = new TableLayoutPanel { ColumnCount = 2, AutoSize = true, Dock = DockStyle.Top };
        private readonly ComboBox priorityComboBox = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
        /// <summary>
        /// With the default minimum of 0, these three fields accept 0 to 65535, the unsigned 16-bit
        /// range.
        /// </summary>
        private readonly NumericUpDown activateTmoNumericUpDown = new NumericUpDown { Maximum = 65535 };
        private readonly NumericUpDown evtTmoNumericUpDown = new NumericUpDown { Maximum = 65535 };
        private readonly NumericUpDown durationNumericUpDown = new NumericUpDown { Maximum = 65535 };
        /// <summary>
        /// Accepts 0 to 100 in steps of 0.01.
        /// </summary>
        private readonly NumericUpDown thresholdNumericUpDown = new NumericUpDown { Maximum = 100, DecimalPlaces = 2, Increment = 0.01m };
        /// <summary>
        /// Accepts 0 to 180 in steps of 0.1.
        /// </summary>
        private readonly NumericUpDown angleNumericUpDown = new NumericUpDown { Maximum = 180, DecimalPlaces = 1, Increment = 0.1m };
        /// <summary>
        /// Accepts whole numbers from 0 to 10.
        /// </summary>
        private readonly NumericUpDown callNrNumericUpDown = new NumericUpDown { Maximum = 10 };

        public TowingUserControl()
        {
            AddRow(Resources.Priority + ":", priorityComboBox);
            AddRow("Activation timeout:", activateTmoNumericUpDown);
            AddRow("Event timeout:", evtTmoNumericUpDown);
            AddRow("Duration:", durationNumericUpDown);
            AddRow("Threshold:", thresholdNumericUpDown);
            AddRow("Angle:", angleNumericUpDown);
            AddRow("Make call to:", callNrNumericUpDown);
            mainGroupBox.Controls.Add(parametersTableLayoutPanel);
            mainGroupBox.Text = "Towing detection";
            Name = "TowingUserControl";

            // The list is filled here, before any binding, so the SelectedValue binding set later
            // has items to match.
            priorityComboBox.Initialize(TowingPriority);
        }

        private void AddRow(string caption, Control control)
        {
            // The postfix increment returns the old count, so the first call fills row 0 and the
            // seventh fills row 6, leaving RowCount at 7.
            int row = parametersTableLayoutPanel.RowCount++;
            parametersTableLayoutPanel.Controls.Add(new Label { Text = caption, AutoSize = true, Anchor = AnchorStyles.Left }, 0, row);
            parametersTableLayoutPanel.Controls.Add(control, 1, row);
        }

        public override void EndEdit()
        {
            base.EndEdit();
            if (_bindingSource != null)
            {
                // Pushes the edit in progress on the current row into the Towing table so that it
                // is not lost.
                _bindingSource.EndEdit();
            }
        }

        protected override void SetDataBindings(int profileNumber)
        {
            base.SetDataBindings(profileNumber);
            // A new source replaces the old one on each call, and its filter keeps only the row
            // whose ProfileNumber matches.
            _bindingSource = new BindingSource { DataSource = _profile.Towing, Filter = string.Format("ProfileNumber={0}", CurrentProfileNumber) };

            // OnPropertyChanged writes each change to the row at once instead of waiting for the
            // editor to lose focus.
            priorityComboBox.DataBindings.Add("SelectedValue", _bindingSource, "TowingDetectionPrio", false, DataSourceUpdateMode.OnPropertyChanged);
            // The integer fields bind Text with formatting off, and only their Binding objects are
            // passed to SetBindingHandlers.
            SetBindingHandlers(activateTmoNumericUpDown.DataBindings.Add("Text", _bindingSource, "TowingActivateTmo", false, DataSourceUpdateMode.OnPropertyChanged));
            SetBindingHandlers(evtTmoNumericUpDown.DataBindings.Add("Text", _bindingSource, "TowingEvtTmo", false, DataSourceUpdateMode.OnPropertyChanged));
            SetBindingHandlers(durationNumericUpDown.DataBindings.Add("Text", _bindingSource, "TowingDuration", false, DataSourceUpdateMode.OnPropertyChanged));
            // The two fractional fields bind Value, so the shown decimals are not parsed back.
            thresholdNumericUpDown.DataBindings.Add("Value", _bindingSource, "TowingThreshold", true, DataSourceUpdateMode.OnPropertyChanged);
            // Formatting is on here so the value converts between the column type and decimal.
            angleNumericUpDown.DataBindings.Add("Value", _bindingSource, "TowingAngle", true, DataSourceUpdateMode.OnPropertyChanged);
            SetBindingHandlers(callNrNumericUpDown.DataBindings.Add("Text", _bindingSource, "TowingCallNr", false, DataSourceUpdateMode.OnPropertyChanged));
        }

        protected override void ClearDataBindings()
        {
            base.ClearDataBindings();
            // Clearing is required before binding again, because WinForms throws when two bindings
            // target the same property of one control.
            priorityComboBox.DataBindings.Clear();
            activateTmoNumericUpDown.DataBindings.Clear();
            evtTmoNumericUpDown.DataBindings.Clear();
            durationNumericUpDown.DataBindings.Clear();
            thresholdNumericUpDown.DataBindings.Clear();
            angleNumericUpDown.DataBindings.Clear();
            callNrNumericUpDown.DataBindings.Clear();
        }
    }
}
