namespace FM6300Configurator.Configuration.GSMControls
{
    partial class OperatorListUserControl
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OperatorListUserControl));
            this.operatorListCaptionLabel = new System.Windows.Forms.Label();
            this.homeOperatorToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.operatorsNumberedDataGridView = new FM6300Configurator.Configuration.ControlsEx.NumberedDataGridView();
            this.Code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OperatorBlackListDataGridView = new FM6300Configurator.Configuration.ControlsEx.NumberedDataGridView();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OperatorBlackListLabel = new System.Windows.Forms.Label();
            this.homeOperatorPanel = new System.Windows.Forms.Panel();
            this.opListHead1TableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.label2 = new System.Windows.Forms.Label();
            this.homeOperatorLabel = new System.Windows.Forms.Label();
            this.Sim1HomeOperatorCodeTextBox = new System.Windows.Forms.TextBox();
            this.Sim2HomeOperatorCodeTextBox = new System.Windows.Forms.TextBox();
            this.mainGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.operatorsNumberedDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OperatorBlackListDataGridView)).BeginInit();
            this.homeOperatorPanel.SuspendLayout();
            this.opListHead1TableLayoutPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainGroupBox
            // 
            this.mainGroupBox.Controls.Add(this.homeOperatorPanel);
            this.mainGroupBox.Controls.Add(this.OperatorBlackListDataGridView);
            this.mainGroupBox.Controls.Add(this.OperatorBlackListLabel);
            this.mainGroupBox.Controls.Add(this.operatorsNumberedDataGridView);
            this.mainGroupBox.Controls.Add(this.operatorListCaptionLabel);
            resources.ApplyResources(this.mainGroupBox, "mainGroupBox");
            // 
            // operatorListCaptionLabel
            // 
            resources.ApplyResources(this.operatorListCaptionLabel, "operatorListCaptionLabel");
            this.operatorListCaptionLabel.Name = "operatorListCaptionLabel";
            // 
            // operatorsNumberedDataGridView
            // 
            this.operatorsNumberedDataGridView.AllowUserToAddRows = false;
            this.operatorsNumberedDataGridView.AllowUserToDeleteRows = false;
            this.operatorsNumberedDataGridView.AllowUserToResizeColumns = false;
            this.operatorsNumberedDataGridView.AllowUserToResizeRows = false;
            resources.ApplyResources(this.operatorsNumberedDataGridView, "operatorsNumberedDataGridView");
            this.operatorsNumberedDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.operatorsNumberedDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Code});
            this.operatorsNumberedDataGridView.Name = "operatorsNumberedDataGridView";
            this.operatorsNumberedDataGridView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.operatorsNumberedDataGridView_KeyDown);
            // 
            // Code
            // 
            this.Code.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Code.DataPropertyName = "Code";
            resources.ApplyResources(this.Code, "Code");
            this.Code.MaxInputLength = 8;
            this.Code.Name = "Code";
            this.Code.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Code.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // OperatorBlackListDataGridView
            // 
            this.OperatorBlackListDataGridView.AllowUserToAddRows = false;
            this.OperatorBlackListDataGridView.AllowUserToDeleteRows = false;
            this.OperatorBlackListDataGridView.AllowUserToResizeColumns = false;
            this.OperatorBlackListDataGridView.AllowUserToResizeRows = false;
            resources.ApplyResources(this.OperatorBlackListDataGridView, "OperatorBlackListDataGridView");
            this.OperatorBlackListDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.OperatorBlackListDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1});
            this.OperatorBlackListDataGridView.Name = "OperatorBlackListDataGridView";
            this.OperatorBlackListDataGridView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.blackOperatorsNumberedDataGridView_KeyDown);
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn1.DataPropertyName = "Code";
            resources.ApplyResources(this.dataGridViewTextBoxColumn1, "dataGridViewTextBoxColumn1");
            this.dataGridViewTextBoxColumn1.MaxInputLength = 8;
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // OperatorBlackListLabel
            // 
            resources.ApplyResources(this.OperatorBlackListLabel, "OperatorBlackListLabel");
            this.OperatorBlackListLabel.Name = "OperatorBlackListLabel";
            // 
            // homeOperatorPanel
            // 
            resources.ApplyResources(this.homeOperatorPanel, "homeOperatorPanel");
            this.homeOperatorPanel.Controls.Add(this.opListHead1TableLayoutPanel);
            this.homeOperatorPanel.Name = "homeOperatorPanel";
            // 
            // opListHead1TableLayoutPanel
            // 
            resources.ApplyResources(this.opListHead1TableLayoutPanel, "opListHead1TableLayoutPanel");
            this.opListHead1TableLayoutPanel.Controls.Add(this.label2, 0, 1);
            this.opListHead1TableLayoutPanel.Controls.Add(this.homeOperatorLabel, 0, 0);
            this.opListHead1TableLayoutPanel.Controls.Add(this.Sim1HomeOperatorCodeTextBox, 1, 0);
            this.opListHead1TableLayoutPanel.Controls.Add(this.Sim2HomeOperatorCodeTextBox, 1, 1);
            this.opListHead1TableLayoutPanel.Name = "opListHead1TableLayoutPanel";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // homeOperatorLabel
            // 
            resources.ApplyResources(this.homeOperatorLabel, "homeOperatorLabel");
            this.homeOperatorLabel.Name = "homeOperatorLabel";
            // 
            // Sim1HomeOperatorCodeTextBox
            // 
            resources.ApplyResources(this.Sim1HomeOperatorCodeTextBox, "Sim1HomeOperatorCodeTextBox");
            this.Sim1HomeOperatorCodeTextBox.Name = "Sim1HomeOperatorCodeTextBox";
            // 
            // Sim2HomeOperatorCodeTextBox
            // 
            resources.ApplyResources(this.Sim2HomeOperatorCodeTextBox, "Sim2HomeOperatorCodeTextBox");
            this.Sim2HomeOperatorCodeTextBox.Name = "Sim2HomeOperatorCodeTextBox";
            // 
            // OperatorListUserControl
            // 
            resources.ApplyResources(this, "$this");
            this.Name = "OperatorListUserControl";
            this.mainGroupBox.ResumeLayout(false);
            this.mainGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.operatorsNumberedDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OperatorBlackListDataGridView)).EndInit();
            this.homeOperatorPanel.ResumeLayout(false);
            this.opListHead1TableLayoutPanel.ResumeLayout(false);
            this.opListHead1TableLayoutPanel.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label operatorListCaptionLabel;
        private System.Windows.Forms.ToolTip homeOperatorToolTip;
        private FM6300Configurator.Configuration.ControlsEx.NumberedDataGridView operatorsNumberedDataGridView;
        private System.Windows.Forms.DataGridViewTextBoxColumn Code;
        private FM6300Configurator.Configuration.ControlsEx.NumberedDataGridView OperatorBlackListDataGridView;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.Label OperatorBlackListLabel;
        private System.Windows.Forms.Panel homeOperatorPanel;
        private System.Windows.Forms.TableLayoutPanel opListHead1TableLayoutPanel;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label homeOperatorLabel;
        private System.Windows.Forms.TextBox Sim1HomeOperatorCodeTextBox;
        private System.Windows.Forms.TextBox Sim2HomeOperatorCodeTextBox;
    }
}
