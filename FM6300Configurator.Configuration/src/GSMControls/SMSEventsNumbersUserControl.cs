/*
 * A single-column numbered grid is bound to the whole Eventnum table, not filtered by profile.
 * Each cell edit is checked against PhoneNumberRegex before it can leave the cell. EndEdit ends
 * the grid's edit first and then commits through the BindingSource.
 */
using System.Text.RegularExpressions;
using System.Windows.Forms;
using FM6300Configurator.Configuration.ControlsEx;
using FM6300Configurator.Configuration.Properties;

namespace FM6300Configurator.Configuration.GSMControls
{
    /// <summary>
    /// Edits the phone numbers (Eventnum rows) that SMS events are sent to. The list is shared by
    /// all profiles.
    /// </summary>
    public class SMSEventsNumbersUserControl : ConfigurationPanelUserControl, IConfigurationControl
    {
        /// <summary>
        /// An optional '+' followed by digits, as the device reports them; empty means no number.
        /// </summary>
        private static readonly Regex PhoneNumberRegex = new Regex(@"^\+?\d*$");

        private BindingSource _bindingSource;
        /// <summary>
        /// The user cannot add or delete rows, so the grid keeps the row count of Eventnum. With
        /// column generation off, only the column added below is shown.
        /// </summary>
        private readonly NumberedDataGridView numbersNumberedDataGridView = new NumberedDataGridView
        {
            AllowUserToAddRows = false,
            AllowUserToDeleteRows = false,
            AllowUserToResizeRows = false,
            AutoGenerateColumns = false,
            MultiSelect = false,
            Dock = DockStyle.Left,
            Width = 260
        };

        public SMSEventsNumbersUserControl()
        {
            // Typing stops at 16 characters, and sorting is off so the row numbers keep matching
            // the table order.
            numbersNumberedDataGridView.Columns.Add(new DataGridViewTextBoxColumn
            {
                DataPropertyName = "AuthPhoneNum",
                HeaderText = Resources.SmsNumber,
                MaxInputLength = 16,
                SortMode = DataGridViewColumnSortMode.NotSortable,
                Width = 200
            });
            numbersNumberedDataGridView.CellValidating += numbersNumberedDataGridView_CellValidating;
            mainGroupBox.Controls.Add(numbersNumberedDataGridView);
            mainGroupBox.Text = Resources.Settings_SmsEventsNr;
            Name = "SMSEventsNumbersUserControl";
        }

        public override void EndEdit()
        {
            base.EndEdit();
            // Ends the grid's cell edit first, which runs the validation, then commits the row to
            // the table.
            numbersNumberedDataGridView.EndEdit();
            if (_bindingSource != null)
            {
                _bindingSource.EndEdit();
            }
        }

        protected override void SetDataBindings(int profileNumber)
        {
            base.SetDataBindings(profileNumber);
            // No profile filter, so every profile edits the same rows.
            _bindingSource = new BindingSource { DataSource = _profile.Eventnum };
            numbersNumberedDataGridView.DataSource = _bindingSource;
        }

        protected override void ClearDataBindings()
        {
            base.ClearDataBindings();
            // Detaching the source leaves the grid empty until the next binding.
            numbersNumberedDataGridView.DataSource = null;
        }

        private void numbersNumberedDataGridView_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            // Empty text and +123 pass, while 12+3 fails. Cancel keeps the cell in edit mode until
            // the text is fixed or the edit is undone.
            bool valid = PhoneNumberRegex.IsMatch(e.FormattedValue.ToString());
            // A valid value clears any error left by an earlier failed attempt.
            numbersNumberedDataGridView.Rows[e.RowIndex].ErrorText = valid ? string.Empty : Resources.NotAPhoneNumber;
            e.Cancel = !valid;
        }
    }
}
