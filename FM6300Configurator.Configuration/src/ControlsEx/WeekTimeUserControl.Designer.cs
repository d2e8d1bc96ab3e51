namespace FM6300Configurator.Configuration.ControlsEx
{
    partial class WeekTimeUserControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if ( disposing && (components != null) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WeekTimeUserControl));
            this.mainTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.weekDaysCaptionLabel = new System.Windows.Forms.Label();
            this.daysCheckedListBox = new System.Windows.Forms.CheckedListBox();
            this.timeOfDayCaptionLabel = new System.Windows.Forms.Label();
            this.timeTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.timeGridView = new System.Windows.Forms.DataGridView();
            this.Bit = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Time = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.checkAllLinkLabel = new System.Windows.Forms.LinkLabel();
            this.clearAllLinkLabel = new System.Windows.Forms.LinkLabel();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mainTableLayoutPanel.SuspendLayout();
            this.timeTableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.timeGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // mainTableLayoutPanel
            // 
            resources.ApplyResources(this.mainTableLayoutPanel, "mainTableLayoutPanel");
            this.mainTableLayoutPanel.Controls.Add(this.weekDaysCaptionLabel, 0, 0);
            this.mainTableLayoutPanel.Controls.Add(this.daysCheckedListBox, 0, 1);
            this.mainTableLayoutPanel.Controls.Add(this.timeOfDayCaptionLabel, 1, 0);
            this.mainTableLayoutPanel.Controls.Add(this.timeTableLayoutPanel, 1, 1);
            this.mainTableLayoutPanel.Name = "mainTableLayoutPanel";
            // 
            // weekDaysCaptionLabel
            // 
            resources.ApplyResources(this.weekDaysCaptionLabel, "weekDaysCaptionLabel");
            this.weekDaysCaptionLabel.Name = "weekDaysCaptionLabel";
            // 
            // daysCheckedListBox
            // 
            this.daysCheckedListBox.CheckOnClick = true;
            resources.ApplyResources(this.daysCheckedListBox, "daysCheckedListBox");
            this.daysCheckedListBox.FormattingEnabled = true;
            this.daysCheckedListBox.Items.AddRange(new object[] {
            resources.GetString("daysCheckedListBox.Items"),
            resources.GetString("daysCheckedListBox.Items1"),
            resources.GetString("daysCheckedListBox.Items2"),
            resources.GetString("daysCheckedListBox.Items3"),
            resources.GetString("daysCheckedListBox.Items4"),
            resources.GetString("daysCheckedListBox.Items5"),
            resources.GetString("daysCheckedListBox.Items6")});
            this.daysCheckedListBox.Name = "daysCheckedListBox";
            this.daysCheckedListBox.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.daysCheckedListBox_ItemCheck);
            // 
            // timeOfDayCaptionLabel
            // 
            resources.ApplyResources(this.timeOfDayCaptionLabel, "timeOfDayCaptionLabel");
            this.timeOfDayCaptionLabel.Name = "timeOfDayCaptionLabel";
            // 
            // timeTableLayoutPanel
            // 
            resources.ApplyResources(this.timeTableLayoutPanel, "timeTableLayoutPanel");
            this.timeTableLayoutPanel.Controls.Add(this.timeGridView, 0, 1);
            this.timeTableLayoutPanel.Controls.Add(this.checkAllLinkLabel, 0, 0);
            this.timeTableLayoutPanel.Controls.Add(this.clearAllLinkLabel, 1, 0);
            this.timeTableLayoutPanel.Name = "timeTableLayoutPanel";
            // 
            // timeGridView
            // 
            this.timeGridView.AllowUserToAddRows = false;
            this.timeGridView.AllowUserToDeleteRows = false;
            resources.ApplyResources(this.timeGridView, "timeGridView");
            this.timeGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.timeGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Bit,
            this.Time});
            this.timeTableLayoutPanel.SetColumnSpan(this.timeGridView, 2);
            this.timeGridView.Name = "timeGridView";
            this.timeGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // 
            // Bit
            // 
            this.Bit.DataPropertyName = "Bit";
            this.Bit.Frozen = true;
            resources.ApplyResources(this.Bit, "Bit");
            this.Bit.Name = "Bit";
            this.Bit.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Bit.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // Time
            // 
            this.Time.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Time.DataPropertyName = "Time";
            this.Time.FillWeight = 30F;
            resources.ApplyResources(this.Time, "Time");
            this.Time.Name = "Time";
            this.Time.ReadOnly = true;
            // 
            // checkAllLinkLabel
            // 
            resources.ApplyResources(this.checkAllLinkLabel, "checkAllLinkLabel");
            this.checkAllLinkLabel.Name = "checkAllLinkLabel";
            this.checkAllLinkLabel.TabStop = true;
            this.checkAllLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.checkAllLinkLabel_LinkClicked);
            // 
            // clearAllLinkLabel
            // 
            resources.ApplyResources(this.clearAllLinkLabel, "clearAllLinkLabel");
            this.clearAllLinkLabel.Name = "clearAllLinkLabel";
            this.clearAllLinkLabel.TabStop = true;
            this.clearAllLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.clearAllLinkLabel_LinkClicked);
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn1.DataPropertyName = "Time";
            resources.ApplyResources(this.dataGridViewTextBoxColumn1, "dataGridViewTextBoxColumn1");
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // WeekTimeUserControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.mainTableLayoutPanel);
            this.Name = "WeekTimeUserControl";
            this.mainTableLayoutPanel.ResumeLayout(false);
            this.mainTableLayoutPanel.PerformLayout();
            this.timeTableLayoutPanel.ResumeLayout(false);
            this.timeTableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.timeGridView)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel mainTableLayoutPanel;
        private System.Windows.Forms.Label weekDaysCaptionLabel;
        private System.Windows.Forms.CheckedListBox daysCheckedListBox;
        private System.Windows.Forms.Label timeOfDayCaptionLabel;
        private System.Windows.Forms.DataGridView timeGridView;
        private System.Windows.Forms.TableLayoutPanel timeTableLayoutPanel;
        private System.Windows.Forms.LinkLabel checkAllLinkLabel;
        private System.Windows.Forms.LinkLabel clearAllLinkLabel;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Bit;
        private System.Windows.Forms.DataGridViewTextBoxColumn Time;
    }
}
