/*
 * Edits one profile's SMS login, SMS password and list of authorized phone numbers in a Windows
 * Forms panel. SetDataBindings builds two binding sources over the profile's Sms and Securnum
 * tables. It binds them to the two text boxes and the grid, and ClearDataBindings must undo those
 * bindings before the next SetDataBindings call. Each text box change passes through
 * ValidateTextBox, which strips characters in place. Grid cell edits, pastes and deletes go
 * through NumberedDataGridView_ValidateCell, which sets the row's error text instead of changing
 * bad input. EndEdit commits pending grid and binding-source edits so the last typed value reaches
 * the tables.
 */
using FM6300Configurator.Configuration.Properties;
using FM6300Configurator.Common;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using FM6300Configurator.Configuration.ControlsEx;

namespace FM6300Configurator.Configuration.GSMControls
{
    /// <summary>
    /// The text boxes and the grid read through the two BindingSource fields, which are null until
    /// SetDataBindings first runs and are replaced on each later call.
    /// </summary>
    public class SmsSecurityUserControl : ConfigurationPanelUserControl, IConfigurationControl
    {
        private System.ComponentModel.IContainer components;
        private TableLayoutPanel smsAccountTableLayoutPanel;
        private Label smsPasswordCaptionLabel;
        private Label smsLoginCaptionLabel;
        private TextBox smsPasswordTextBox;
        private TextBox smsLoginTextBox;
        private Label authorizedNumbersCaptionLabel;
        private Label serverNumberCaptionLabel;
        private BindingSource _smsBindingSource;
        /// <summary>
        /// Captures an optional '+' followed by digits.
        /// </summary>
        private static readonly Regex PhoneNumberRegex = new Regex(@"(?<phoneNumber>\+?\d+)");
        private Match _phoneMatch;
        private BindingSource _secureNumBindingSource;
        private NumberedDataGridView phoneNumbersNumberedDataGridView;
        private DataGridViewTextBoxColumn PhoneNumber;

        public SmsSecurityUserControl()
        {
            // Builds the controls first, because the handler hooks below need the grid and text
            // boxes to exist.
            InitializeComponent();

            phoneNumbersNumberedDataGridView.EditingControlShowing += phoneNumbersDataGridView_EditingControlShowing;
            smsLoginTextBox.TextChanged += textBox_TextChanged;
            smsPasswordTextBox.TextChanged += textBox_TextChanged;
            // Prevents extra columns from the data table. Only the designer's PhoneNumber column,
            // bound to AuthPhoneNum, is shown.
            phoneNumbersNumberedDataGridView.AutoGenerateColumns = false;
        }

        protected override void SetDataBindings(int profileNumber)
        {
            // Runs before the new sources are built, since they read _profile and
            // CurrentProfileNumber.
            base.SetDataBindings(profileNumber);

            // Both sources are filtered to the current profile, so the grid and text boxes show
            // only that profile's rows.
            _secureNumBindingSource = new BindingSource()
            {
                DataSource = _profile.Securnum,
                Filter =
                    string.Format("ProfileNumber={0}", CurrentProfileNumber)
            };

            _smsBindingSource = new BindingSource()
            {
                DataSource = _profile.Sms,
                Filter =
                    string.Format("ProfileNumber={0}", CurrentProfileNumber)
            };

            // SMS settings
            smsLoginTextBox.DataBindings.Add("Text", _smsBindingSource, "SmsLogin");
            // OnPropertyChanged writes each keystroke to the data source, so the filtered text is
            // stored without waiting for focus to leave.
            smsLoginTextBox.DataBindings[0].DataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged;
            smsPasswordTextBox.DataBindings.Add("Text", _smsBindingSource, "SmsPassword");
            // DataBindings[0] is the binding just added only because ClearDataBindings emptied the
            // collection beforehand; any earlier binding would shift this index.
            smsPasswordTextBox.DataBindings[0].DataSourceUpdateMode =
                DataSourceUpdateMode.OnPropertyChanged;
            // Authorized phone numbers
            phoneNumbersNumberedDataGridView.DataSource = _secureNumBindingSource;
        }

        protected override void ClearDataBindings()
        {
            base.ClearDataBindings();

            // The old bindings must be removed before SetDataBindings adds new ones. Windows Forms
            // throws when a second binding is added for the same property.
            smsLoginTextBox.DataBindings.Clear();
            smsPasswordTextBox.DataBindings.Clear();

            // Setting DataSource to null empties the grid of the old profile's rows until
            // SetDataBindings assigns a new source.
            phoneNumbersNumberedDataGridView.DataSource = null;
        }

        /// <summary>
        /// Runs on every change in the cell's editing TextBox, sends the text through the same
        /// check used for paste and delete, and writes the possibly trimmed text back.
        /// </summary>
        private void phoneNumbersDgvCellTextBox_TextChanged(object sender, EventArgs e)
        {
            var textBox = (TextBox)sender;

            // CurrentCell is the cell being edited, so its row is the one that gets the error
            // text.
            var rowIndex = phoneNumbersNumberedDataGridView.CurrentCell.RowIndex;

            var text = textBox.Text;
            NumberedDataGridView_ValidateCell(ref text, phoneNumbersNumberedDataGridView, rowIndex);

            textBox.Text = text;
        }

        /// <summary>
        /// Takes the text by ref so a caller can pick up the trimmed value; the result is reported
        /// only through the row's ErrorText, and nothing is returned.
        /// </summary>
        private void NumberedDataGridView_ValidateCell(ref string cellText, DataGridView dataGridView, int rowIndex)
        {
            // Clearing first means a row that was in error loses its mark as soon as a valid value
            // is checked.
            dataGridView.Rows[rowIndex].ErrorText = "";

            // An empty cell counts as valid and leaves no row error, so cleared numbers are
            // allowed.
            if (String.IsNullOrEmpty(cellText))
            {
                dataGridView.Rows[rowIndex].ErrorText = "";
                return;
            }

            ulong uint64Value;
            // ulong.TryParse also accepts a leading '+', so the explicit '+' check is what rejects
            // it; only plain digits pass. For example "37060000000" clears the row error, while
            // "+37060000000" or "12a" shows the format error text.
            if (ulong.TryParse(cellText, out uint64Value) && cellText[0] != '+')
            {
                // TryParse allows surrounding white space, so " 123 " passes and becomes "123";
                // invalid text is left exactly as typed.
                cellText = cellText.Trim();
            }
            else
            {
                // The bad text stays in the cell; only the row error text marks it.
                dataGridView.Rows[rowIndex].ErrorText = Resources.EneteredValueDoesNotMatchRequiredFormat;
            }
        }

        /// <summary>
        /// Wired to the grid's KeyDown in InitializeComponent, this handles Ctrl+V, Ctrl+C and
        /// Delete when they are raised on the grid.
        /// </summary>
        private void phoneNumberNumberedDataGridView_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.V && e.Control)
            {
                // RemoveEmptyEntries drops blank lines, so "111\r\n\r\n222" gives two values that
                // land in consecutive rows.
                var values = Clipboard.GetText().Split(new[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
                var selectedCells = ((DataGridView)sender).SelectedCells;

                // Sorting by row makes the topmost selected cell the start of the paste. The cast
                // holds because the grid's only column is a DataGridViewTextBoxColumn.
                var cellList = selectedCells
                    .Cast<DataGridViewTextBoxCell>()
                    .OrderBy(c => c.RowIndex)
                    .ToList();

                if (cellList.Count > 0)
                {
                    var gridRowsCount = phoneNumbersNumberedDataGridView.Rows.Count;
                    var selectedCellRowIndex = cellList[0].RowIndex;

                    var currentRowIndex = selectedCellRowIndex;
                    // Pasting never adds rows. Values that would run past the last row are
                    // dropped. For example, with 10 rows, pasting 5 lines at row 8 writes only
                    // rows 8 and 9 (10 - 8 = 2).
                    var realNumberOfIterations = (selectedCellRowIndex + values.Length <= gridRowsCount)
                        ? values.Length
                        : gridRowsCount - selectedCellRowIndex;

                    for (var i = 0; i < realNumberOfIterations; i++)
                    {
                        // Only the first tab-separated column of each pasted line is used, so a
                        // block copied from a spreadsheet fills one number per row.
                        var splittedValues = values[i].Split(new[] { "\t" }, StringSplitOptions.RemoveEmptyEntries);

                        if (splittedValues.Length >= 1)
                        {
                            // Spaces are removed before the length cap, so "370 600 00000" is
                            // stored as "37060000000".
                            var data = splittedValues[0].ToString().Replace(" ", string.Empty);
                            // 16 matches the column's MaxInputLength, which only limits typing and
                            // does not limit pasted values.
                            if (data.Length > 16)
                            {
                                data = data.Substring(0, 16);
                            }
                            // Cells[0] is the PhoneNumber column, the grid's only column.
                            phoneNumbersNumberedDataGridView.Rows[currentRowIndex].Cells[0].Value = data;
                            phoneNumbersNumberedDataGridView.UpdateRowErrorText(currentRowIndex);
                            phoneNumbersNumberedDataGridView.Rows[currentRowIndex].Cells[0].Selected = true;
                            var cellText = phoneNumbersNumberedDataGridView.Rows[currentRowIndex].Cells[0].Value.ToString();
                            // Validation runs on the stored text only to set the row's error text;
                            // the trimmed result is not written back here.
                            NumberedDataGridView_ValidateCell(ref cellText,
                                    phoneNumbersNumberedDataGridView,
                                    currentRowIndex);
                        }
                        // The index advances even when a line yields no value, such as a line of
                        // only tabs, so that row keeps its old number.
                        ++currentRowIndex;
                    }
                }
            }
            else if (e.KeyCode == Keys.C && e.Control)
            {
                // MultiSelect is false in InitializeComponent, so the user can select only one
                // cell at a time here.
                var values_tmp = ((DataGridView)sender).SelectedCells;
                int count = values_tmp.Count;
                bool emptyGrid = false;

                if (count > 0)
                {
                    string[] copyValues = new String[count];
                    for (int i = 0; i < count; i++)
                    {
                        // Value.ToString() on a DBNull from the table gives "", so a number that
                        // was never set counts as empty.
                        if (values_tmp[i].Value.ToString() != "")
                        {
                            copyValues[i] = values_tmp[i].Value.ToString();
                            emptyGrid = false;
                        }
                        else
                        {
                            // The flag is reassigned for each cell, so the copy below depends on
                            // the last cell in SelectedCells.
                            emptyGrid = true;
                        }
                    }
                    if (emptyGrid == false)
                    {
                        // Lines are joined with "\r\n", the same separator the paste branch splits
                        // on, so a copied block can be pasted back.
                        Clipboard.SetText(string.Join("\r\n", copyValues));
                    }
                }

            }
            else if (e.KeyCode == Keys.Delete)
            {
                // Each selected cell is cleared to an empty string, which ValidateCell accepts as
                // valid, so the row error is removed.
                var values = ((DataGridView)sender).SelectedCells;
                for (int i = 0, size = values.Count; i < size; i++)
                {
                    values[i].Value = "";
                    var lastCellText = "";
                    NumberedDataGridView_ValidateCell(ref lastCellText,
                                      phoneNumbersNumberedDataGridView,
                                      values[0].RowIndex);
                }
            }
        }

      
        /// <summary>
        /// Hooks the cell's editing TextBox so each keystroke in a phone number cell is validated
        /// while the cell is being edited.
        /// </summary>
        private void phoneNumbersDataGridView_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // Only the PhoneNumber column gets the digit check, applied through the TextBox that
            // the grid shows as the editing control.
            if (phoneNumbersNumberedDataGridView.CurrentCell.OwningColumn.Name == "PhoneNumber")
            {
                var textBox = e.Control as TextBox;
                if (textBox != null)
                {
                    textBox.TextChanged += phoneNumbersDgvCellTextBox_TextChanged;
                }
            }
        }

        private void textBox_TextChanged(object sender, EventArgs e)
        {
            // The login and password boxes share this handler, so the same filtering applies to
            // both.
            ValidateTextBox((TextBox)sender);
        }

        /// <summary>
        /// Keeps only ASCII letters and digits and caps the length at 32. Assigning Text raises
        /// TextChanged again, but the second pass finds nothing to remove, so the recursion stops
        /// after one extra call.
        /// </summary>
        private void ValidateTextBox(TextBox textBox)
        {
            // The caret position is saved before Text is reassigned, because that assignment
            // resets it.
            var position = textBox.SelectionStart;
            var text = textBox.Text;

            var sb = new StringBuilder();

            foreach (var item in text)
            {
                // The item < 128 test keeps only the ASCII range, so letters such as "é", which
                // IsLetterOrDigit accepts, are dropped.
                if (char.IsLetterOrDigit(item) && item < 128)
                {
                    sb.Append(item);
                }
                else
                {
                    // Each removed character moves the caret back one place so it stays after the
                    // last typed character. For example, typing "ab-" with the caret at 3 leaves
                    // "ab" with the caret at 2.
                    if (position > 0)
                    {
                        position--;
                    }
                }
            }

            textBox.Text = sb.ToString();

            // MaxLength only limits typing, so text set from code or binding is also cut here.
            if (textBox.Text.Length > 32)
            {
                // Typing is already held to 5 characters by MaxLength in InitializeComponent, so
                // this 32-character cap only affects text arriving from the data source.
                textBox.Text = textBox.Text.Substring(0, 32);
            }

            textBox.SelectionStart = position;
        }

        /// <summary>
        /// Commits any pending cell or binding edit so the value typed last is not lost: the cell
        /// first, so that its value is in the row when the binding source commits it. The
        /// binding source is null until SetDataBindings has run.
        /// </summary>
        public override void EndEdit()
        {
            base.EndEdit();

            phoneNumbersNumberedDataGridView.EndEdit();

            if (_secureNumBindingSource != null)
            {
                _secureNumBindingSource.EndEdit();
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Owned components are released only when disposing is true, that is, from Dispose()
            // rather than from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the panel. mainGroupBox comes from the base panel, and the grid's KeyDown is
        /// wired here, while the other handlers are added in the constructor.
        /// </summary>
        private void InitializeComponent()
        {
            this.smsAccountTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.smsLoginCaptionLabel = new System.Windows.Forms.Label();
            this.smsLoginTextBox = new System.Windows.Forms.TextBox();
            this.smsPasswordCaptionLabel = new System.Windows.Forms.Label();
            this.smsPasswordTextBox = new System.Windows.Forms.TextBox();
            this.phoneNumbersNumberedDataGridView = new FM6300Configurator.Configuration.ControlsEx.NumberedDataGridView();
            this.PhoneNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.authorizedNumbersCaptionLabel = new System.Windows.Forms.Label();
            this.serverNumberCaptionLabel = new System.Windows.Forms.Label();
            this.mainGroupBox.SuspendLayout();
            this.smsAccountTableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.phoneNumbersNumberedDataGridView)).BeginInit();
            this.SuspendLayout();
            // mainGroupBox
            this.mainGroupBox.Controls.Add(this.serverNumberCaptionLabel);
            this.mainGroupBox.Controls.Add(this.authorizedNumbersCaptionLabel);
            this.mainGroupBox.Controls.Add(this.phoneNumbersNumberedDataGridView);
            this.mainGroupBox.Controls.Add(this.smsAccountTableLayoutPanel);
            this.mainGroupBox.Text = "SMS Security settings";
            // smsAccountTableLayoutPanel
            this.smsAccountTableLayoutPanel.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Inset;
            this.smsAccountTableLayoutPanel.ColumnCount = 2;
            this.smsAccountTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 87F));
            this.smsAccountTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.smsAccountTableLayoutPanel.Controls.Add(this.smsLoginCaptionLabel, 0, 0);
            this.smsAccountTableLayoutPanel.Controls.Add(this.smsLoginTextBox, 1, 0);
            this.smsAccountTableLayoutPanel.Controls.Add(this.smsPasswordCaptionLabel, 0, 1);
            this.smsAccountTableLayoutPanel.Controls.Add(this.smsPasswordTextBox, 1, 1);
            this.smsAccountTableLayoutPanel.Location = new System.Drawing.Point(43, 31);
            this.smsAccountTableLayoutPanel.Margin = new System.Windows.Forms.Padding(15);
            this.smsAccountTableLayoutPanel.Name = "smsAccountTableLayoutPanel";
            this.smsAccountTableLayoutPanel.RowCount = 2;
            this.smsAccountTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.smsAccountTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.smsAccountTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.smsAccountTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.smsAccountTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.smsAccountTableLayoutPanel.Size = new System.Drawing.Size(242, 62);
            this.smsAccountTableLayoutPanel.TabIndex = 0;
            // smsLoginCaptionLabel
            this.smsLoginCaptionLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.smsLoginCaptionLabel.AutoSize = true;
            this.smsLoginCaptionLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.smsLoginCaptionLabel.Location = new System.Drawing.Point(5, 9);
            this.smsLoginCaptionLabel.Name = "smsLoginCaptionLabel";
            this.smsLoginCaptionLabel.Size = new System.Drawing.Size(58, 13);
            this.smsLoginCaptionLabel.TabIndex = 0;
            this.smsLoginCaptionLabel.Text = "SMS login:";
            // smsLoginTextBox
            this.smsLoginTextBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.smsLoginTextBox.Location = new System.Drawing.Point(94, 6);
            this.smsLoginTextBox.MaxLength = 5;
            this.smsLoginTextBox.Name = "smsLoginTextBox";
            this.smsLoginTextBox.Size = new System.Drawing.Size(100, 20);
            this.smsLoginTextBox.TabIndex = 1;
            // smsPasswordCaptionLabel
            this.smsPasswordCaptionLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.smsPasswordCaptionLabel.AutoSize = true;
            this.smsPasswordCaptionLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.smsPasswordCaptionLabel.Location = new System.Drawing.Point(5, 39);
            this.smsPasswordCaptionLabel.Name = "smsPasswordCaptionLabel";
            this.smsPasswordCaptionLabel.Size = new System.Drawing.Size(81, 13);
            this.smsPasswordCaptionLabel.TabIndex = 2;
            this.smsPasswordCaptionLabel.Text = "SMS password:";
            // smsPasswordTextBox
            this.smsPasswordTextBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.smsPasswordTextBox.Location = new System.Drawing.Point(94, 36);
            this.smsPasswordTextBox.MaxLength = 5;
            this.smsPasswordTextBox.Name = "smsPasswordTextBox";
            this.smsPasswordTextBox.PasswordChar = '*';
            this.smsPasswordTextBox.Size = new System.Drawing.Size(100, 20);
            this.smsPasswordTextBox.TabIndex = 2;
            // phoneNumbersNumberedDataGridView
            this.phoneNumbersNumberedDataGridView.AllowUserToAddRows = false;
            this.phoneNumbersNumberedDataGridView.AllowUserToDeleteRows = false;
            this.phoneNumbersNumberedDataGridView.AllowUserToResizeColumns = false;
            this.phoneNumbersNumberedDataGridView.AllowUserToResizeRows = false;
            this.phoneNumbersNumberedDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.phoneNumbersNumberedDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.PhoneNumber});
            this.phoneNumbersNumberedDataGridView.Location = new System.Drawing.Point(43, 134);
            this.phoneNumbersNumberedDataGridView.MultiSelect = false;
            this.phoneNumbersNumberedDataGridView.Name = "phoneNumbersNumberedDataGridView";
            this.phoneNumbersNumberedDataGridView.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.phoneNumbersNumberedDataGridView.Size = new System.Drawing.Size(242, 264);
            this.phoneNumbersNumberedDataGridView.TabIndex = 3;
            this.phoneNumbersNumberedDataGridView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.phoneNumberNumberedDataGridView_KeyDown);
            // PhoneNumber
            this.PhoneNumber.DataPropertyName = "AuthPhoneNum";
            this.PhoneNumber.HeaderText = "Phone number";
            this.PhoneNumber.MaxInputLength = 16;
            this.PhoneNumber.Name = "PhoneNumber";
            this.PhoneNumber.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.PhoneNumber.Width = 200;
            // authorizedNumbersCaptionLabel
            this.authorizedNumbersCaptionLabel.AutoSize = true;
            this.authorizedNumbersCaptionLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.authorizedNumbersCaptionLabel.Location = new System.Drawing.Point(48, 118);
            this.authorizedNumbersCaptionLabel.Name = "authorizedNumbersCaptionLabel";
            this.authorizedNumbersCaptionLabel.Size = new System.Drawing.Size(136, 13);
            this.authorizedNumbersCaptionLabel.TabIndex = 4;
            this.authorizedNumbersCaptionLabel.Text = "Authorized phone numbers:";
            // serverNumberCaptionLabel
            this.serverNumberCaptionLabel.AutoSize = true;
            this.serverNumberCaptionLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.serverNumberCaptionLabel.Location = new System.Drawing.Point(291, 162);
            this.serverNumberCaptionLabel.Name = "serverNumberCaptionLabel";
            this.serverNumberCaptionLabel.Size = new System.Drawing.Size(118, 13);
            this.serverNumberCaptionLabel.TabIndex = 10;
            this.serverNumberCaptionLabel.Text = "(Server Phone Number)";
            // SmsSecurityUserControl
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "SmsSecurityUserControl";
            this.mainGroupBox.ResumeLayout(false);
            this.mainGroupBox.PerformLayout();
            this.smsAccountTableLayoutPanel.ResumeLayout(false);
            this.smsAccountTableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.phoneNumbersNumberedDataGridView)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
