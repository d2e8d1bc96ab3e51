/*
 * Edits a profile's table of key IDs in a one-column grid and shows the latest key ID reported by
 * the shared serial port. SetDataBindings binds the grid to the table, attaches a ColumnChanging
 * handler and validates every loaded row. Later edits, whether typed, pasted or deleted, pass
 * through that handler into CheckIButton, which marks rows that fail. EndEdit then resets any
 * marked or empty row to the sixteen-zero placeholder before the base commit. File import and
 * export go through IButtonsUtilities, and a successful import rebinds the grid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using FM6300Configurator.Common;
using FM6300Configurator.Configuration.Properties;
using FM6300Configurator.Protocol;
using FM6300Configurator.Protocol.FMEventArgs;
using Resources = FM6300Configurator.Configuration.Properties.Resources;

namespace FM6300Configurator.Configuration.FeaturesControls
{
    /// <summary>
    /// Panel that edits the profile's list of electronic key IDs and shows the ID of the key
    /// currently reported by the device.
    /// </summary>
    public class IButtonListUserControl : ConfigurationPanelUserControl, IConfigurationControl
    {
        /// <summary>
        /// Sixteen zeros is the placeholder used everywhere for an empty slot; it also passes the
        /// hex and length checks.
        /// </summary>
        private string connectediButtonId = "0000000000000000";
        /// <summary>
        /// Matches setiButtonIdText's signature so Invoke can call that method again on the UI
        /// thread.
        /// </summary>
        private delegate void SetTextCallback(string text);
        private readonly GpsSerialPort _gpsSerialPort;

        public IButtonListUserControl()
        {
            InitializeComponent();
            // With generation off, only the designer's column bound to "IButtonId" is shown, and
            // any other table columns stay hidden.
            iButtonListNumberedDataGridView.AutoGenerateColumns = false;
            _gpsSerialPort = GpsSerialPort.Instance;
            // The device event can arrive off the UI thread, so the handler marshals through
            // setiButtonIdText.
            _gpsSerialPort.iButtonIdReceived += Instance_iButtonIDReceived;
            copyiButtonIdButton.Click += copyiButtonIdButton_Click;
            // The text box shows the placeholder until the device reports a key.
            iButtonIDTextBox.Text = connectediButtonId;
        }

        /// <summary>
        /// Returns early without calling base.EndEdit when there is no profile or no binding source
        /// for the table.
        /// </summary>
        public override void EndEdit()
        {
            if (Profile == null)
                return;

            BindingSource bs = GetBindingSource(Profile.IButtonList.TableName);
            if (bs == null)
                return;

            // Rows with errors or an empty ID are reset to the placeholder before committing, so
            // invalid input is never kept.
            for (int i = 0, count = Profile.IButtonList.Count; i < count; i++)
            {
                // Convert.ToString turns DBNull into an empty string, so a null cell is also
                // caught by the empty check.
                if (Profile.IButtonList[i].HasErrors || Convert.ToString(Profile.IButtonList[i]["IButtonId"]) == string.Empty)
                {
                    // When the ColumnChanging handler is attached, this write is validated too,
                    // and the placeholder needs no correction.
                    Profile.IButtonList[i]["IButtonId"] = "0000000000000000";
                    Profile.IButtonList[i].ClearErrors();
                    // The grid does not refresh row error text by itself after ClearErrors, so the
                    // marker would stay visible.
                    iButtonListNumberedDataGridView.UpdateRowErrorText(i);
                }
            }

            base.EndEdit();
        }

        protected override void SetDataBindings(int profileNumber)
        {
            base.SetDataBindings(profileNumber);

            // Hooked after the base rebinds, so every later edit to IButtonId is normalised and
            // validated.
            _profile.IButtonList.ColumnChanging += IButtonList_ColumnChanging;

            // A new binding source replaces the previous one on each rebind; the empty filter
            // shows all rows.
            iButtonListBindingSource = new BindingSource(_profile.IButtonList, string.Empty)
            {
                DataSource = _profile.IButtonList,
                Filter = string.Empty
            };

            iButtonListNumberedDataGridView.DataSource = iButtonListBindingSource;

            // Rows loaded from the profile or a file are validated once here, since ColumnChanging
            // only fires on later edits.
            CheckAllIButtons();
        }

         /// <summary>
         /// The grid's data source is cleared after the base has removed its own bindings.
         /// </summary>
         protected override void ClearDataBindings()
        {
            base.ClearDataBindings();

            if (iButtonListNumberedDataGridView.DataSource != null)
                iButtonListNumberedDataGridView.DataSource = null;
        }

        private void iButtonListNumberedDataGridView_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.V && e.Control) //paste data
            {                
                // Lines are split on CRLF only; empty lines are dropped, so blank lines in the
                // clipboard do not use up rows.
                string[] pasteData = Clipboard.GetText().Split(new[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);

                // Sorting by row index makes the first element the topmost selected row, so the
                // paste starts there whichever cell was clicked first.
                var selectedCells = (from DataGridViewTextBoxCell c in ((DataGridView)sender).SelectedCells orderby c.RowIndex select c).ToList();

                if (selectedCells.Count > 0)
                {
                    // User-added rows are disabled, so no extra new-row line is counted.
                    int rowCnt = iButtonListNumberedDataGridView.Rows.Count;

                    int startRow = selectedCells[0].RowIndex;
                    // Number of lines to paste, clipped so pasting near the end never runs past
                    // the last row; e.g. 10 lines at row 495 of 500 pastes 5.
                    int endRow = startRow + pasteData.Length <= rowCnt ? pasteData.Length : rowCnt - startRow;

                    // endRow is a count of lines rather than a row index; rows startRow through
                    // startRow + endRow - 1 are written.
                    for (int i = 0, row = startRow; i < endRow; i++, row++)
                    {
                        // Only the first tab-separated field is used, so rows copied from a
                        // spreadsheet paste their first column.
                        string[] cells = pasteData[i].Split(new[] { "\t" }, StringSplitOptions.RemoveEmptyEntries);

                        if (cells.Length >= 1)
                        {
                            // Spaces are stripped and the value is cut to 16 characters to fit the
                            // column width.
                            string buff = cells[0].Replace(" ", string.Empty);
                            if (buff.Length > IButtonsUtilities.DefaultIButtonIdLength)
                                buff = buff.Substring(0, IButtonsUtilities.DefaultIButtonIdLength);

                            // For example, "0A 1B 2C" is written as "0A1B2C", which CheckIButton
                            // flags as too short because it has fewer than 16 characters.
                            iButtonListNumberedDataGridView.Rows[row].Cells[0].Value = buff;
                            // The row's error text is refreshed right after the write, so a marker
                            // from validation appears at once.
                            iButtonListNumberedDataGridView.UpdateRowErrorText(row);
                            // Pasted cells are added to the selection, and the cells selected
                            // before the paste stay selected.
                            iButtonListNumberedDataGridView.Rows[row].Cells[0].Selected = true;
                        }
                    }
                }
            }
            else if (e.KeyCode == Keys.C && e.Control) //copy data
            {
                // Values are joined in the order of the selection collection, not sorted by row,
                // and CRLF separates them just as the paste split expects.
                DataGridViewSelectedCellCollection dgvc = ((DataGridView)sender).SelectedCells;
                int i = dgvc.Count;
                if (i > 0)
                {
                    string[] sc = new string[i];
                    for (int j = 0; j < i; j++)
                        sc[j] = dgvc[j].Value.ToString();
                    Clipboard.SetText(string.Join("\r\n", sc));
                }
            }
            else if (e.KeyCode == Keys.Delete) //set default value on delete button press
            {
                // Every selected cell is reset to the placeholder, and that value passes
                // validation.
                DataGridViewSelectedCellCollection dgvc = ((DataGridView)sender).SelectedCells;
                for (int i = 0, count = dgvc.Count; i < count; i++)
                    dgvc[i].Value = "0000000000000000";
            }
        }

        /// <summary>
        /// Fires for every column of the table, but only IButtonId is normalised and checked.
        /// </summary>
        private void IButtonList_ColumnChanging(object sender, DataColumnChangeEventArgs e)
        {
            if (e.Column.ColumnName.Equals("IButtonId"))
            {
                // Null or empty values become the placeholder before validation, so a cleared cell
                // is never stored as empty.
                if (e.ProposedValue == null || string.IsNullOrEmpty(e.ProposedValue.ToString()))
                    e.ProposedValue = "0000000000000000";

                // The value is never rejected here; it is stored with errors attached, and EndEdit
                // later resets those rows.
                CheckIButton(e.ProposedValue.ToString(), e.Row);
            }
        }

        /// <summary>
        /// Sets row and column errors for non-hex or short IDs and clears them otherwise; the first
        /// failing check wins.
        /// </summary>
        private void CheckIButton(string proposedValue, DataRow row)
        {
            // The hex check runs first, so input that is both non-hex and short reports only the
            // hex error.
            if (!HexConverter.IsHex(proposedValue))
            {
                row.RowError = Resources.NotAHex;
                row.SetColumnError("IButtonId", string.Format(FM6300Configurator.Configuration.Properties.Resources.iButtonCannotBe_Format, proposedValue));
                return;
            }

            // Only a short ID is flagged; longer input is limited to 16 by the column and by paste
            // trimming.
            if (proposedValue.Length < IButtonsUtilities.DefaultIButtonIdLength)
            {
                row.RowError = Resources.NumberTooShort;
                // The message gives the required length, 16.
                row.SetColumnError("IButtonId", string.Format(FM6300Configurator.Configuration.Properties.Resources.iButtonLengthShouldBe_Format, IButtonsUtilities.DefaultIButtonIdLength));
                return;
            }

            // Only values that pass both checks reach this point, so correcting a cell removes its
            // earlier marker.
            if (row.HasErrors)
                row.ClearErrors();
        }

        /// <summary>
        /// Validates every row already in the profile's table, including rows that still hold the
        /// placeholder.
        /// </summary>
        private void CheckAllIButtons()
        {
            foreach (DataRow row in Profile.IButtonList.Rows)
            {
                CheckIButton(Convert.ToString(row["IButtonId"]), row);
            }
        }

        /// <summary>
        /// Runs after the user picks a file; a cancelled dialog or a failed read leaves the grid as
        /// it is.
        /// </summary>
        private void readFromFileButton_Click(object sender, EventArgs e)
        {
            // ReadFromFile already pads or trims the table to its fixed size; rebinding refreshes
            // the grid and revalidates every row.
            if (!IButtonsUtilities.ReadFromFile(_profile.IButtonList))
                return;

            // refresh
            SetDataBindings(0);
        }

        private void saveToFileButton_Click(object sender, EventArgs e)
        {
            // The table is written as it stands, including rows that still carry errors.
            IButtonsUtilities.SaveToFile(_profile.IButtonList);
        }

        private void copyiButtonIdButton_Click(object sender, EventArgs e)
        {
            // Copies whatever the text box shows, which is either the last reported ID or the
            // placeholder.
            Clipboard.SetText(iButtonIDTextBox.Text);
        }

        private void Instance_iButtonIDReceived(object sender, MessageEventArgs e)
        {
            setiButtonIdText(e.Message);
        }

        private void setiButtonIdText(string text)
        {
            // Invoke blocks the device thread until the text box has been updated on the UI
            // thread.
            if (iButtonIDTextBox.InvokeRequired)
            {
                var d = new SetTextCallback(setiButtonIdText);
                // Invoke runs on the control's own UI thread, where InvokeRequired is false, so
                // the next call takes the else branch.
                Invoke(d, new object[] { text });

            }
            else
            {
                iButtonIDTextBox.Text = text;
            }
        }

        private IContainer components;
        /// <summary>
        /// Replaced with a new instance on every SetDataBindings call.
        /// </summary>
        private BindingSource iButtonListBindingSource;

        /// <summary>
        /// The components container is disposed only during explicit disposal, before the base
        /// cleanup runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(IButtonListUserControl));
            this.attentionGroupBox = new System.Windows.Forms.GroupBox();
            this.iButtonUsageLabel = new System.Windows.Forms.Label();
            this.iButtonListNumberedDataGridView = new FM6300Configurator.Configuration.ControlsEx.NumberedDataGridView();
            this.iButtonId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.picturePanel = new System.Windows.Forms.Panel();
            this.iButtonExampleLabel = new System.Windows.Forms.Label();
            this.mainTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.iButtonIDTextBox = new System.Windows.Forms.TextBox();
            this.saveToFileButton = new System.Windows.Forms.Button();
            this.readFromFileButton = new System.Windows.Forms.Button();
            this.copyiButtonIdButton = new System.Windows.Forms.Button();
            this.mainGroupBox.SuspendLayout();
            this.attentionGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.iButtonListNumberedDataGridView)).BeginInit();
            this.mainTableLayoutPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainGroupBox
            // 
            this.mainGroupBox.Controls.Add(this.mainTableLayoutPanel);
            resources.ApplyResources(this.mainGroupBox, "mainGroupBox");
            // 
            // attentionGroupBox
            // 
            resources.ApplyResources(this.attentionGroupBox, "attentionGroupBox");
            this.mainTableLayoutPanel.SetColumnSpan(this.attentionGroupBox, 2);
            this.attentionGroupBox.Controls.Add(this.iButtonUsageLabel);
            this.attentionGroupBox.Name = "attentionGroupBox";
            this.attentionGroupBox.TabStop = false;
            // 
            // iButtonUsageLabel
            // 
            resources.ApplyResources(this.iButtonUsageLabel, "iButtonUsageLabel");
            this.iButtonUsageLabel.Name = "iButtonUsageLabel";
            // 
            // iButtonListNumberedDataGridView
            // 
            this.iButtonListNumberedDataGridView.AllowUserToAddRows = false;
            this.iButtonListNumberedDataGridView.AllowUserToDeleteRows = false;
            this.iButtonListNumberedDataGridView.AllowUserToResizeColumns = false;
            this.iButtonListNumberedDataGridView.AllowUserToResizeRows = false;
            resources.ApplyResources(this.iButtonListNumberedDataGridView, "iButtonListNumberedDataGridView");
            this.iButtonListNumberedDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.iButtonListNumberedDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.iButtonId});
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Consolas", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.iButtonListNumberedDataGridView.DefaultCellStyle = dataGridViewCellStyle1;
            this.iButtonListNumberedDataGridView.Name = "iButtonListNumberedDataGridView";
            this.mainTableLayoutPanel.SetRowSpan(this.iButtonListNumberedDataGridView, 6);
            this.iButtonListNumberedDataGridView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.iButtonListNumberedDataGridView_KeyDown);
            // 
            // iButtonId
            // 
            this.iButtonId.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.iButtonId.DataPropertyName = "IButtonId";
            resources.ApplyResources(this.iButtonId, "iButtonId");
            this.iButtonId.MaxInputLength = 16;
            this.iButtonId.Name = "iButtonId";
            this.iButtonId.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // picturePanel
            // 
            resources.ApplyResources(this.picturePanel, "picturePanel");
            this.picturePanel.BackgroundImage = global::FM6300Configurator.Configuration.Properties.Resources.iButtonImg;
            this.picturePanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.picturePanel.Name = "picturePanel";
            // 
            // iButtonExampleLabel
            // 
            resources.ApplyResources(this.iButtonExampleLabel, "iButtonExampleLabel");
            this.iButtonExampleLabel.Name = "iButtonExampleLabel";
            // 
            // mainTableLayoutPanel
            // 
            resources.ApplyResources(this.mainTableLayoutPanel, "mainTableLayoutPanel");
            this.mainTableLayoutPanel.Controls.Add(this.attentionGroupBox, 0, 0);
            this.mainTableLayoutPanel.Controls.Add(this.iButtonListNumberedDataGridView, 0, 1);
            this.mainTableLayoutPanel.Controls.Add(this.iButtonIDTextBox, 1, 2);
            this.mainTableLayoutPanel.Controls.Add(this.iButtonExampleLabel, 1, 1);
            this.mainTableLayoutPanel.Controls.Add(this.picturePanel, 1, 6);
            this.mainTableLayoutPanel.Controls.Add(this.saveToFileButton, 1, 5);
            this.mainTableLayoutPanel.Controls.Add(this.readFromFileButton, 1, 4);
            this.mainTableLayoutPanel.Controls.Add(this.copyiButtonIdButton, 1, 3);
            this.mainTableLayoutPanel.Name = "mainTableLayoutPanel";
            // 
            // iButtonIDTextBox
            // 
            resources.ApplyResources(this.iButtonIDTextBox, "iButtonIDTextBox");
            this.iButtonIDTextBox.Name = "iButtonIDTextBox";
            this.iButtonIDTextBox.ReadOnly = true;
            // 
            // saveToFileButton
            // 
            resources.ApplyResources(this.saveToFileButton, "saveToFileButton");
            this.saveToFileButton.Name = "saveToFileButton";
            this.saveToFileButton.UseVisualStyleBackColor = true;
            this.saveToFileButton.Click += new System.EventHandler(this.saveToFileButton_Click);
            // 
            // readFromFileButton
            // 
            resources.ApplyResources(this.readFromFileButton, "readFromFileButton");
            this.readFromFileButton.Name = "readFromFileButton";
            this.readFromFileButton.UseVisualStyleBackColor = true;
            this.readFromFileButton.Click += new System.EventHandler(this.readFromFileButton_Click);
            // 
            // copyiButtonIdButton
            // 
            resources.ApplyResources(this.copyiButtonIdButton, "copyiButtonIdButton");
            this.copyiButtonIdButton.Name = "copyiButtonIdButton";
            this.copyiButtonIdButton.UseVisualStyleBackColor = true;
            // 
            // IButtonListUserControl
            // 
            resources.ApplyResources(this, "$this");
            this.Name = "IButtonListUserControl";
            this.mainGroupBox.ResumeLayout(false);
            this.attentionGroupBox.ResumeLayout(false);
            this.attentionGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.iButtonListNumberedDataGridView)).EndInit();
            this.mainTableLayoutPanel.ResumeLayout(false);
            this.mainTableLayoutPanel.PerformLayout();
            this.ResumeLayout(false);

        }

        private Panel picturePanel;
        private TableLayoutPanel mainTableLayoutPanel;
        /// <summary>
        /// The column accepts at most 16 typed characters and cannot be sorted, so grid rows stay
        /// in the table's order, which paste relies on.
        /// </summary>
        private DataGridViewTextBoxColumn iButtonId;
        private ControlsEx.NumberedDataGridView iButtonListNumberedDataGridView;
        private GroupBox attentionGroupBox;
        private Label iButtonUsageLabel;
        private Label iButtonExampleLabel;
        private Button readFromFileButton;
        private Button saveToFileButton;
        /// <summary>
        /// Read-only; only the constructor and setiButtonIdText set its text.
        /// </summary>
        private TextBox iButtonIDTextBox;
        private Button copyiButtonIdButton;
    }
}
