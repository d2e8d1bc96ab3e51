/*
 * A switch and two limit fields are laid out and bound to the current profile's GprsDataLimit row
 * through one filtered BindingSource. The limit fields stay disabled unless the switch shows an
 * entry after the first.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using FM6300Configurator.Configuration.Extensions;
using FM6300Configurator.Configuration.Properties;

namespace FM6300Configurator.Configuration.GSMControls
{
    /// <summary>
    /// Edits the GprsDataLimit row of the current profile: the switch and the two data limits.
    /// </summary>
    public class GprsDataLimitUserControl : ConfigurationPanelUserControl, IConfigurationControl
    {
        /// <summary>
        /// Display text paired with the byte stored in the Enable column: Disable is 0, Enable is
        /// 1.
        /// </summary>
        private static readonly KeyValuePair<string, byte>[] LimitStatus = new[]
        {
            new KeyValuePair<string, byte>(Resources.Disable, 0x00),
            new KeyValuePair<string, byte>(Resources.Enable, 0x01)
        };

        private BindingSource _bindingSource;
        private readonly ComboBox enableComboBox = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
        /// <summary>
        /// NumericUpDown stops at 100 by default, which would clamp larger limits.
        /// </summary>
        private readonly NumericUpDown homeLimitNumericUpDown = new NumericUpDown { Maximum = int.MaxValue };
        private readonly NumericUpDown roamingLimitNumericUpDown = new NumericUpDown { Maximum = int.MaxValue };

        public GprsDataLimitUserControl()
        {
            var table = new TableLayoutPanel { ColumnCount = 2, AutoSize = true, Dock = DockStyle.Top };
            table.Controls.Add(new Label { Text = "Data limit:", AutoSize = true, Anchor = AnchorStyles.Left }, 0, 0);
            table.Controls.Add(enableComboBox, 1, 0);
            table.Controls.Add(new Label { Text = "Data limit in home network:", AutoSize = true, Anchor = AnchorStyles.Left }, 0, 1);
            table.Controls.Add(homeLimitNumericUpDown, 1, 1);
            table.Controls.Add(new Label { Text = "Data limit in roaming:", AutoSize = true, Anchor = AnchorStyles.Left }, 0, 2);
            table.Controls.Add(roamingLimitNumericUpDown, 1, 2);
            mainGroupBox.Controls.Add(table);
            mainGroupBox.Text = Resources.Settings_GPRS_Limits;
            Name = "GprsDataLimitUserControl";

            enableComboBox.Initialize(LimitStatus);
            // This also runs when the binding sets the selected value, so a loaded row enables or
            // disables the fields too. No selection or the first entry disables them.
            enableComboBox.SelectedIndexChanged += (sender, e) =>
                homeLimitNumericUpDown.Enabled = roamingLimitNumericUpDown.Enabled = enableComboBox.SelectedIndex > 0;
        }

        /// <summary>
        /// Commits pending edits of the bound row to the table; does nothing before the first
        /// binding.
        /// </summary>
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
            base.SetDataBindings(profileNumber);
            // A new source for each binding, filtered to the current profile's row, for example
            // ProfileNumber=3.
            _bindingSource = new BindingSource { DataSource = _profile.GprsDataLimit, Filter = string.Format("ProfileNumber={0}", CurrentProfileNumber) };

            // The combo writes the selected byte to Enable as soon as it changes. The limits are
            // bound through Text with SetBindingHandlers.
            enableComboBox.DataBindings.Add("SelectedValue", _bindingSource, "Enable", false, DataSourceUpdateMode.OnPropertyChanged);
            SetBindingHandlers(homeLimitNumericUpDown.DataBindings.Add("Text", _bindingSource, "DataLimitInHome", false, DataSourceUpdateMode.OnPropertyChanged));
            SetBindingHandlers(roamingLimitNumericUpDown.DataBindings.Add("Text", _bindingSource, "DataLimitInRoaming", false, DataSourceUpdateMode.OnPropertyChanged));
        }

        /// <summary>
        /// Removes every binding added in SetDataBindings, so the next call can add them again
        /// without a duplicate binding.
        /// </summary>
        protected override void ClearDataBindings()
        {
            base.ClearDataBindings();
            enableComboBox.DataBindings.Clear();
            homeLimitNumericUpDown.DataBindings.Clear();
            roamingLimitNumericUpDown.DataBindings.Clear();
        }
    }
}
