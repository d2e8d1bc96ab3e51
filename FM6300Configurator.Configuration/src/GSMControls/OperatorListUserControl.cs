/*
 * Edits a profile's GSM operator lists: one grid of operator codes, one black-list grid and, in
 * two-SIM mode on profile 1, two home-operator text boxes. SetDataBindings creates binding sources
 * that are filtered by CurrentProfileNumber over the profile's OperatorsList and
 * OperatorsBlackList tables. It also hooks both tables' ColumnChanging event to one validator,
 * which turns Code text into a uint or marks the row with errors. The keyboard handlers copy,
 * paste and reset cells, and written values pass through the same validator. EndEdit commits
 * pending edits and resets rows still in error before committing. SetTwoSimMode picks which
 * controls show for the current profile.
 */
namespace FM6300Configurator.Configuration.GSMControls
{
    #region using...

    using System;
    using System.Data;
    using System.Diagnostics.CodeAnalysis;
    using System.Globalization;
    using System.Linq;
    using System.Text.RegularExpressions;
    using System.Windows.Forms;
    using ControlsEx;
    using Properties;

    #endregion

    /// <summary>
    /// control "GSM->Operator List"
    /// </summary>
    public partial class OperatorListUserControl : ConfigurationPanelUserControl, IConfigurationControl
    {
        #region Constants...

        /// <summary>
        /// Value written when the Delete key clears cells and when EndEdit resets a row whose Code
        /// failed validation; the validator turns it into uint 0.
        /// </summary>
        private const string DEFAULT_OPERATOR_CODE = "0";
        /// <summary>
        /// Applied in the constructor to both grid columns in place of the designer's 8; pasted
        /// text is cut to this length before parsing.
        /// </summary>
        private const int MAX_OPERATOR_CODE_LENGTH = 6;

        #endregion

        #region Readonly...

        /// <summary>
        /// An optional plus sign followed by digits. The pattern is not anchored, so the validator
        /// compares the match length with the whole value to reject extra characters.
        /// </summary>
        private static readonly Regex OperatorCodeRegex = new Regex("(?<operatorCode>\\+?\\d+)");

        #endregion

        #region Fields...

        /// <summary>
        /// Both home-operator sources wrap the whole OperatorsList table under the profile filter.
        /// They differ only in position: 0 for SIM 1 and 1 for SIM 2.
        /// </summary>
        private BindingSource _home1OperatorBindingSource;
        private BindingSource _home2OperatorBindingSource;
        private BindingSource _operatorsListBindingSource;
        private BindingSource _operatorsBlackListBindingSource;
        /// <summary>
        /// Holds only the most recent validation match; it is overwritten on every Code change.
        /// </summary>
        private Match _operatorCodeMatch;
        /// <summary>
        /// Remembered so that SetDataBindings can reapply the layout after a profile switch,
        /// because that layout depends on CurrentProfileNumber.
        /// </summary>
        private bool _twoSimMode;

        #endregion

        #region Constructor...

        /// <summary>
        /// The home panel starts hidden and appears only when two-SIM mode is applied on profile 1.
        /// AutoGenerateColumns is off so the grids show only their designer column bound to Code.
        /// The tooltips read their limits from the text boxes, so here they read "Max 8 symbols".
        /// </summary>
        public OperatorListUserControl()
        {

            InitializeComponent();
            homeOperatorPanel.Visible = false;
            operatorsNumberedDataGridView.AutoGenerateColumns = false;
            Code.MaxInputLength = MAX_OPERATOR_CODE_LENGTH;
            OperatorBlackListDataGridView.AutoGenerateColumns = false;
            dataGridViewTextBoxColumn1.MaxInputLength = MAX_OPERATOR_CODE_LENGTH;
            Sim1HomeOperatorCodeTextBox.MaxLength = 8;
            homeOperatorToolTip.SetToolTip(homeOperatorLabel, string.Format("Max {0} symbols", Sim1HomeOperatorCodeTextBox.MaxLength));
            Sim2HomeOperatorCodeTextBox.MaxLength = 8;
            homeOperatorToolTip.SetToolTip(label2, string.Format("Max {0} symbols", Sim2HomeOperatorCodeTextBox.MaxLength));
            _twoSimMode = false;
            homeOperatorPanel.Location = new System.Drawing.Point(14, 26);
            
        }

        #endregion

        #region Events...

        /// <summary>
        /// Swallows every key that is not a digit or backspace ((char)8), so typing cannot put
        /// letters into a home-operator code.
        /// </summary>
        private void HomeOperatorCodeTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsDigit(e.KeyChar) && e.KeyChar != (char)8)
                e.Handled = true;
        }

        #endregion

        #region Base class overrides...

        /// <summary>
        /// Order matters: each grid's EndEdit pushes its pending cell text into the row first,
        /// which runs OperatorsList_ColumnChanging. Only after that can the scan for rows with
        /// errors see the result of that last edit.
        /// </summary>
        public override void EndEdit()
        {
            base.EndEdit();

            // Null until SetDataBindings has run, so EndEdit can be called before any profile is
            // bound.
            if (_home1OperatorBindingSource != null)
                _home1OperatorBindingSource.EndEdit();
            if (_home2OperatorBindingSource != null)
                _home2OperatorBindingSource.EndEdit();

            operatorsNumberedDataGridView.EndEdit();

            if (_operatorsListBindingSource != null && _profile != null)
            {
                // Rows left invalid by a rejected edit are reset to the default code and their
                // errors cleared, so committing the binding source never carries text that failed
                // validation. The grid shows one profile's rows in id order: a row's id is its
                // index there.
                for (int i = 0, n = _profile.OperatorsList.Count; i < n; i++)
                {
                    if (_profile.OperatorsList[i].HasErrors)
                    {

                        _profile.OperatorsList[i]["Code"] = DEFAULT_OPERATOR_CODE;
                        _profile.OperatorsList[i].ClearErrors();
                        operatorsNumberedDataGridView.UpdateRowErrorText(_profile.OperatorsList[i].OperatorId);
                    }
                }

                _operatorsListBindingSource.EndEdit();
            }

            OperatorBlackListDataGridView.EndEdit();

            if (_operatorsBlackListBindingSource != null && _profile != null)
            {
                // The black list gets the same treatment as the operator list: rows in error are
                // reset to the default code, their errors are cleared and the grid's error text is
                // refreshed.
                for (int i = 0, n = _profile.OperatorsBlackList.Count; i < n; i++)
                {
                    if (_profile.OperatorsBlackList[i].HasErrors)
                    {

                        _profile.OperatorsBlackList[i]["Code"] = DEFAULT_OPERATOR_CODE;
                        _profile.OperatorsBlackList[i].ClearErrors();
                        OperatorBlackListDataGridView.UpdateRowErrorText(_profile.OperatorsBlackList[i].OperatorId);
                    }
                }

                _operatorsBlackListBindingSource.EndEdit();
            }


        }

        /// <summary>
        /// Must be preceded by ClearDataBindings when rebinding. Adding a second "Text" binding to
        /// the same text box throws, and DataBindings[0] assumes that box holds only this one
        /// binding.
        /// </summary>
        protected override void SetDataBindings(int profileNumber)
        {
            base.SetDataBindings(profileNumber);

            _home1OperatorBindingSource = new BindingSource(_profile.OperatorsList, string.Empty);
            _home1OperatorBindingSource.Filter = string.Format("ProfileNumber={0}", CurrentProfileNumber);
            Sim1HomeOperatorCodeTextBox.DataBindings.Add("Text", _home1OperatorBindingSource, "Code");
            // OnPropertyChanged writes each keystroke into the row at once, so the validator runs
            // while typing rather than when focus leaves.
            Sim1HomeOperatorCodeTextBox.DataBindings[0].DataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged;
            _home1OperatorBindingSource.Position = 0;
            _home2OperatorBindingSource = new BindingSource(_profile.OperatorsList, string.Empty);
            _home2OperatorBindingSource.Filter = string.Format("ProfileNumber={0}", CurrentProfileNumber);
            Sim2HomeOperatorCodeTextBox.DataBindings.Add("Text", _home2OperatorBindingSource, "Code");
            Sim2HomeOperatorCodeTextBox.DataBindings[0].DataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged;
            // Sets position 1 so the SIM 2 box edits the second row under the profile filter,
            // while the SIM 1 box stays on the first.
            _home2OperatorBindingSource.Position = 1;


            _operatorsListBindingSource = new BindingSource(_profile.OperatorsList, string.Empty)
            {
                DataSource = _profile.OperatorsList,
                Filter = string.Format("ProfileNumber={0}", CurrentProfileNumber)
            };

            // The same handler serves both tables; it checks only the column name, so it applies
            // to any table with a Code column.
            _profile.OperatorsList.ColumnChanging += OperatorsList_ColumnChanging;
            operatorsNumberedDataGridView.DataSource = _operatorsListBindingSource;

            _operatorsBlackListBindingSource = new BindingSource(_profile.OperatorsBlackList, string.Empty)
            {
                DataSource = _profile.OperatorsBlackList,
                Filter = string.Format("ProfileNumber={0}", CurrentProfileNumber)
            };

            _profile.OperatorsBlackList.ColumnChanging += OperatorsList_ColumnChanging;
            OperatorBlackListDataGridView.DataSource = _operatorsBlackListBindingSource;
            // Reapplies the stored two-SIM flag, since which grid or panel shows depends on the
            // profile that has just been bound.
            SetTwoSimMode();
        }

        /// <summary>
        /// Detaches the controls from the binding sources so a later SetDataBindings can bind
        /// afresh without stacking bindings.
        /// </summary>
        protected override void ClearDataBindings()
        {
            base.ClearDataBindings();
            Sim1HomeOperatorCodeTextBox.DataBindings.Clear();
            Sim2HomeOperatorCodeTextBox.DataBindings.Clear();
            operatorsNumberedDataGridView.DataSource = null;
            OperatorBlackListDataGridView.DataSource = null;
        }

        #endregion

        #region Can management...

        /// <summary>
        /// Ctrl+V pastes clipboard lines downward from the topmost selected row, Ctrl+C copies the
        /// selected values, and Delete resets the selected cells to the default code.
        /// </summary>
        private void operatorsNumberedDataGridView_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.V && e.Control)
            {
                string[] rawRows = Clipboard.GetText()
                                          .Split(new[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);

                var gridSelectedCell = ((DataGridView)sender).SelectedCells.Cast<DataGridViewTextBoxCell>()
                    .OrderBy(c => c.RowIndex).ToList();

                if (gridSelectedCell.Count > 0)
                {
                    int gridRowsCount = operatorsNumberedDataGridView.Rows.Count;

                    var firstRowIndex = gridSelectedCell[0].RowIndex;

                    // Stops the paste at the last grid row. For example, with 10 rows, a start at
                    // row 8 and 5 clipboard lines, 8 + 5 > 10, so 10 − 8 = 2 lines are pasted.
                    int rowsToPaste = firstRowIndex + rawRows.Length <= gridRowsCount
                                          ? rawRows.Length
                                          : gridRowsCount - firstRowIndex;

                    for (int rawRowIndex = 0, gridRowIndex = firstRowIndex; rawRowIndex < rowsToPaste;
                         rawRowIndex++, gridRowIndex++)
                    {
                        // Only the first tab-separated field of a line is used. Spaces are removed
                        // and the text is cut to 6 characters, so "123 456 789" becomes "123456".
                        var rawColumns = rawRows[rawRowIndex].Split(new string[] { "\t" },
                                                                    StringSplitOptions.RemoveEmptyEntries);

                        if (rawColumns.Length >= 1)
                        {
                            string operatorVal = rawColumns[0].Replace(" ", string.Empty);
                            if (operatorVal.Length > MAX_OPERATOR_CODE_LENGTH)
                                operatorVal = operatorVal.Substring(0, MAX_OPERATOR_CODE_LENGTH).ToString(CultureInfo.InvariantCulture);

                            uint operatorCode;
                            // A line that does not parse as a uint is skipped, but gridRowIndex
                            // still advances, so the next clipboard line lands one row lower.
                            if (uint.TryParse(operatorVal, out operatorCode))
                            {
                                operatorsNumberedDataGridView.Rows[gridRowIndex].Cells[Code.Index].Value =
                                    operatorVal;
                                operatorsNumberedDataGridView.UpdateRowErrorText(gridRowIndex);
                                operatorsNumberedDataGridView.Rows[gridRowIndex].Cells[Code.Index].Selected = true;
                            }
                        }
                    }
                }
            }
            else if (e.KeyCode == Keys.C && e.Control)
            {
                DataGridViewSelectedCellCollection cells = ((DataGridView)sender).SelectedCells;
                int count = cells.Count;

                if (count > 0)
                {
                    string[] results = new string[count];

                    for (int i = 0; i < count; i++)
                    {
                        // Values are joined in SelectedCells collection order, which is not sorted
                        // by row, unlike the paste path.
                        results[i] = cells[i].Value.ToString();
                    }

                    Clipboard.SetText(string.Join("\r\n", results));
                }
            }
            else if (e.KeyCode == Keys.Delete)
            {
                DataGridViewSelectedCellCollection cells = ((DataGridView)sender).SelectedCells;

                for (int i = 0, n = cells.Count; i < n; i++)
                {
                    // Each assignment goes through ColumnChanging, which parses "0" to 0 and
                    // clears any earlier row error.
                    cells[i].Value = DEFAULT_OPERATOR_CODE;
                }
            }
        }

        /// <summary>
        /// Same copy, paste and delete behaviour as the operator-list handler, applied to the
        /// black-list grid and its column.
        /// </summary>
        private void blackOperatorsNumberedDataGridView_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.V && e.Control)
            {
                string[] rawRows = Clipboard.GetText()
                                          .Split(new[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);

                var gridSelectedCell = ((DataGridView)sender).SelectedCells.Cast<DataGridViewTextBoxCell>()
                    .OrderBy(c => c.RowIndex).ToList();

                if (gridSelectedCell.Count > 0)
                {
                    int gridRowsCount = OperatorBlackListDataGridView.Rows.Count;

                    var firstRowIndex = gridSelectedCell[0].RowIndex;

                    int rowsToPaste = firstRowIndex + rawRows.Length <= gridRowsCount
                                          ? rawRows.Length
                                          : gridRowsCount - firstRowIndex;

                    for (int rawRowIndex = 0, gridRowIndex = firstRowIndex; rawRowIndex < rowsToPaste;
                         rawRowIndex++, gridRowIndex++)
                    {
                        var rawColumns = rawRows[rawRowIndex].Split(new string[] { "\t" },
                                                                    StringSplitOptions.RemoveEmptyEntries);

                        if (rawColumns.Length >= 1)
                        {
                            string operatorVal = rawColumns[0].Replace(" ", string.Empty);
                            if (operatorVal.Length > MAX_OPERATOR_CODE_LENGTH)
                                operatorVal = operatorVal.Substring(0, MAX_OPERATOR_CODE_LENGTH).ToString(CultureInfo.InvariantCulture);

                            uint operatorCode;
                            if (uint.TryParse(operatorVal, out operatorCode))
                            {
                                OperatorBlackListDataGridView.Rows[gridRowIndex].Cells[dataGridViewTextBoxColumn1.Index].Value =
                                    operatorVal;
                                OperatorBlackListDataGridView.UpdateRowErrorText(gridRowIndex);
                                OperatorBlackListDataGridView.Rows[gridRowIndex].Cells[dataGridViewTextBoxColumn1.Index].Selected = true;
                            }
                        }
                    }
                }
            }
            else if (e.KeyCode == Keys.C && e.Control)
            {
                DataGridViewSelectedCellCollection cells = ((DataGridView)sender).SelectedCells;
                int count = cells.Count;

                if (count > 0)
                {
                    string[] results = new string[count];

                    for (int i = 0; i < count; i++)
                    {
                        results[i] = cells[i].Value.ToString();
                    }

                    Clipboard.SetText(string.Join("\r\n", results));
                }
            }
            else if (e.KeyCode == Keys.Delete)
            {
                DataGridViewSelectedCellCollection cells = ((DataGridView)sender).SelectedCells;

                for (int i = 0, n = cells.Count; i < n; i++)
                {
                    cells[i].Value = DEFAULT_OPERATOR_CODE;
                }
            }
        }

        #endregion

        #region Operator List...

        /// <summary>
        /// A parseable value replaces the proposed string with its uint. If the regex fails on
        /// non-empty text, or matches less than the whole text, the proposed value stays as it is
        /// and the row and column receive errors. For example, in "12a" the match "12" is 2
        /// characters against 3, so the row is flagged. Empty text becomes 0. Any other value
        /// clears earlier errors on the row.
        /// </summary>
        private void OperatorsList_ColumnChanging(object sender, DataColumnChangeEventArgs e)
        {
            if (e.Column.ColumnName.Equals("Code"))
            {
                string value = Convert.ToString(e.ProposedValue);
                uint converted_value;

                if (uint.TryParse(value, out converted_value))
                    e.ProposedValue = converted_value;

                _operatorCodeMatch = OperatorCodeRegex.Match(value);
                // The precedence reads as (no match and text not empty) or (a match shorter than
                // the text). Empty text falls through to the branch that stores 0.
                if (!_operatorCodeMatch.Success && value.Length > 0 ||
                    _operatorCodeMatch.Success &&
                    _operatorCodeMatch.Groups["operatorCode"].Length != value.Length)
                {

                    e.Row.RowError = Resources.OperatorCodeOnlyNumbersAllowed;
                    e.Row.SetColumnError(e.Column, string.Format(Resources.OperatorCodeCannotBe_Format, e.ProposedValue));
                    return;
                }
                else if (value.Length == 0)
                {
                    e.ProposedValue = 0;
                    return;
                }

                if (e.Row.HasErrors)
                    e.Row.ClearErrors();

            }

        }

        #endregion

        #region Public methods...

        /// <summary>
        /// RestoreOpList first returns every control to the single-SIM layout, so switching the
        /// mode off needs nothing further. With the mode on, profile 1 swaps the operator grid for
        /// the home-operator boxes, profile 4 disables and hides the grid, and other profiles keep
        /// the default layout.
        /// </summary>
        public void SetTwoSimMode(bool twoSimMode)
        {
            _twoSimMode = twoSimMode;
            RestoreOpList();
            if (twoSimMode)
            {

                switch (CurrentProfileNumber)
                {
                    case 1:
                        operatorsNumberedDataGridView.Visible = false;
                        opListHead1TableLayoutPanel.Visible = true;
                        homeOperatorPanel.Visible = true;
                        break;
                    case 4:
                        operatorsNumberedDataGridView.Enabled = false;
                        operatorsNumberedDataGridView.Visible = false;
                        break;

                }

            }
        }

        private void SetTwoSimMode()
        {
            SetTwoSimMode(_twoSimMode);
        }

        #endregion

        /// <summary>
        /// Resets the visibility and enabled state that SetTwoSimMode may have changed, and enables
        /// the main group box.
        /// </summary>
        private void RestoreOpList()
        {
            operatorsNumberedDataGridView.Enabled = true;
            operatorsNumberedDataGridView.Visible = true;
            opListHead1TableLayoutPanel.Visible = false;
            homeOperatorPanel.Visible = false;
            operatorsNumberedDataGridView.Visible = true;
            mainGroupBox.Enabled = true;
        }
    }
}
