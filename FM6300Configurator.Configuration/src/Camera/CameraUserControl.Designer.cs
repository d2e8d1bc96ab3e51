namespace FM6300Configurator.Configuration.Camera
{
    partial class CameraUserControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label onEventlabel;
        private System.Windows.Forms.CheckBox DIN1checkBox;
        private System.Windows.Forms.CheckBox DIN2checkBox;
        private System.Windows.Forms.CheckBox DIN3checkBox;
        private System.Windows.Forms.CheckBox DIN4checkBox;
        private System.Windows.Forms.CheckBox TimeoutcheckBox;
        private System.Windows.Forms.NumericUpDown timeoutNumericUpDown;
        private System.Windows.Forms.Label secondsLabel;
        private System.Windows.Forms.Label cameraPowerLabel;
        private System.Windows.Forms.ComboBox cameraPowerComboBox;
        private System.Windows.Forms.CheckBox ECOGREENcheckBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown CameraBurstNumericUpDown;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.ECOGREENcheckBox = new System.Windows.Forms.CheckBox();
            this.DIN4checkBox = new System.Windows.Forms.CheckBox();
            this.DIN3checkBox = new System.Windows.Forms.CheckBox();
            this.DIN2checkBox = new System.Windows.Forms.CheckBox();
            this.DIN1checkBox = new System.Windows.Forms.CheckBox();
            this.secondsLabel = new System.Windows.Forms.Label();
            this.CameraBurstNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.TimeoutcheckBox = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.timeoutNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.onEventlabel = new System.Windows.Forms.Label();
            this.cameraPowerLabel = new System.Windows.Forms.Label();
            this.cameraPowerComboBox = new System.Windows.Forms.ComboBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.cameraControlLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.cameraEventsLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.label2 = new System.Windows.Forms.Label();
            this.idlingCheckBox = new System.Windows.Forms.CheckBox();
            this.overspeedCheckBox = new System.Windows.Forms.CheckBox();
            this.roamingSendComboBox = new System.Windows.Forms.CheckBox();
            this.CrashComboBox = new System.Windows.Forms.CheckBox();
            this.TowingComboBox = new System.Windows.Forms.CheckBox();
            this.CameraBurstDiffNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.mainGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CameraBurstNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeoutNumericUpDown)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.cameraControlLayoutPanel.SuspendLayout();
            this.cameraEventsLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CameraBurstDiffNumericUpDown)).BeginInit();
            this.SuspendLayout();
            // 
            // mainGroupBox
            // 
            this.mainGroupBox.Controls.Add(this.tableLayoutPanel1);
            this.mainGroupBox.Size = new System.Drawing.Size(651, 427);
            this.mainGroupBox.Text = "Camera Settings";
            // 
            // ECOGREENcheckBox
            // 
            this.ECOGREENcheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.ECOGREENcheckBox.AutoSize = true;
            this.ECOGREENcheckBox.BackColor = System.Drawing.SystemColors.Control;
            this.ECOGREENcheckBox.Location = new System.Drawing.Point(7, 149);
            this.ECOGREENcheckBox.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
            this.ECOGREENcheckBox.Name = "ECOGREENcheckBox";
            this.ECOGREENcheckBox.Size = new System.Drawing.Size(146, 16);
            this.ECOGREENcheckBox.TabIndex = 6;
            this.ECOGREENcheckBox.Text = "ECO/Green driving event";
            this.ECOGREENcheckBox.UseVisualStyleBackColor = false;
            // 
            // DIN4checkBox
            // 
            this.DIN4checkBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.DIN4checkBox.AutoSize = true;
            this.DIN4checkBox.BackColor = System.Drawing.SystemColors.Control;
            this.DIN4checkBox.Location = new System.Drawing.Point(7, 125);
            this.DIN4checkBox.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
            this.DIN4checkBox.Name = "DIN4checkBox";
            this.DIN4checkBox.Size = new System.Drawing.Size(146, 16);
            this.DIN4checkBox.TabIndex = 5;
            this.DIN4checkBox.Text = "DIN4 event";
            this.DIN4checkBox.UseVisualStyleBackColor = false;
            // 
            // DIN3checkBox
            // 
            this.DIN3checkBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.DIN3checkBox.AutoSize = true;
            this.DIN3checkBox.Location = new System.Drawing.Point(7, 101);
            this.DIN3checkBox.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
            this.DIN3checkBox.Name = "DIN3checkBox";
            this.DIN3checkBox.Size = new System.Drawing.Size(146, 16);
            this.DIN3checkBox.TabIndex = 4;
            this.DIN3checkBox.Text = "DIN3 event";
            this.DIN3checkBox.UseVisualStyleBackColor = true;
            // 
            // DIN2checkBox
            // 
            this.DIN2checkBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.DIN2checkBox.AutoSize = true;
            this.DIN2checkBox.Location = new System.Drawing.Point(7, 77);
            this.DIN2checkBox.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
            this.DIN2checkBox.Name = "DIN2checkBox";
            this.DIN2checkBox.Size = new System.Drawing.Size(146, 16);
            this.DIN2checkBox.TabIndex = 3;
            this.DIN2checkBox.Text = "DIN2 event";
            this.DIN2checkBox.UseVisualStyleBackColor = true;
            // 
            // DIN1checkBox
            // 
            this.DIN1checkBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.DIN1checkBox.AutoSize = true;
            this.DIN1checkBox.Location = new System.Drawing.Point(7, 53);
            this.DIN1checkBox.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
            this.DIN1checkBox.Name = "DIN1checkBox";
            this.DIN1checkBox.Size = new System.Drawing.Size(146, 16);
            this.DIN1checkBox.TabIndex = 2;
            this.DIN1checkBox.Text = "DIN1 event";
            this.DIN1checkBox.UseVisualStyleBackColor = true;
            // 
            // secondsLabel
            // 
            this.secondsLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.secondsLabel.AutoSize = true;
            this.secondsLabel.Location = new System.Drawing.Point(268, 30);
            this.secondsLabel.Name = "secondsLabel";
            this.secondsLabel.Size = new System.Drawing.Size(18, 13);
            this.secondsLabel.TabIndex = 8;
            this.secondsLabel.Text = "s.";
            // 
            // CameraBurstNumericUpDown
            // 
            this.CameraBurstNumericUpDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.CameraBurstNumericUpDown.Location = new System.Drawing.Point(161, 297);
            this.CameraBurstNumericUpDown.Name = "CameraBurstNumericUpDown";
            this.CameraBurstNumericUpDown.Size = new System.Drawing.Size(99, 20);
            this.CameraBurstNumericUpDown.TabIndex = 12;
            // 
            // TimeoutcheckBox
            // 
            this.TimeoutcheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.TimeoutcheckBox.AutoSize = true;
            this.TimeoutcheckBox.Location = new System.Drawing.Point(7, 29);
            this.TimeoutcheckBox.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
            this.TimeoutcheckBox.Name = "TimeoutcheckBox";
            this.TimeoutcheckBox.Size = new System.Drawing.Size(146, 16);
            this.TimeoutcheckBox.TabIndex = 0;
            this.TimeoutcheckBox.Text = "Timeout";
            this.TimeoutcheckBox.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(5, 298);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(148, 13);
            this.label1.TabIndex = 11;
            this.label1.Text = "Picture Burst";
            // 
            // timeoutNumericUpDown
            // 
            this.timeoutNumericUpDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.timeoutNumericUpDown.Location = new System.Drawing.Point(161, 29);
            this.timeoutNumericUpDown.Name = "timeoutNumericUpDown";
            this.timeoutNumericUpDown.Size = new System.Drawing.Size(99, 20);
            this.timeoutNumericUpDown.TabIndex = 1;
            // 
            // onEventlabel
            // 
            this.onEventlabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.onEventlabel.AutoSize = true;
            this.onEventlabel.Location = new System.Drawing.Point(5, 6);
            this.onEventlabel.Name = "onEventlabel";
            this.onEventlabel.Size = new System.Drawing.Size(148, 13);
            this.onEventlabel.TabIndex = 0;
            this.onEventlabel.Text = "Take picture on";
            // 
            // cameraPowerLabel
            // 
            this.cameraPowerLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cameraPowerLabel.AutoSize = true;
            this.cameraPowerLabel.Location = new System.Drawing.Point(5, 10);
            this.cameraPowerLabel.Name = "cameraPowerLabel";
            this.cameraPowerLabel.Size = new System.Drawing.Size(109, 13);
            this.cameraPowerLabel.TabIndex = 9;
            this.cameraPowerLabel.Text = "Camera power DOUT";
            // 
            // cameraPowerComboBox
            // 
            this.cameraPowerComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cameraPowerComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cameraPowerComboBox.FormattingEnabled = true;
            this.cameraPowerComboBox.Location = new System.Drawing.Point(122, 6);
            this.cameraPowerComboBox.Name = "cameraPowerComboBox";
            this.cameraPowerComboBox.Size = new System.Drawing.Size(131, 21);
            this.cameraPowerComboBox.TabIndex = 0;
            this.cameraPowerComboBox.SelectedIndexChanged += new System.EventHandler(this.cameraPowerComboBox_SelectedIndexChanged_1);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.cameraControlLayoutPanel, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.cameraEventsLayoutPanel, 0, 1);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(6, 19);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.Padding = new System.Windows.Forms.Padding(2);
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(295, 405);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // cameraControlLayoutPanel
            // 
            this.cameraControlLayoutPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cameraControlLayoutPanel.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Inset;
            this.cameraControlLayoutPanel.ColumnCount = 3;
            this.cameraControlLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.cameraControlLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 82F));
            this.cameraControlLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 18F));
            this.cameraControlLayoutPanel.Controls.Add(this.cameraPowerLabel, 0, 0);
            this.cameraControlLayoutPanel.Controls.Add(this.cameraPowerComboBox, 1, 0);
            this.cameraControlLayoutPanel.Location = new System.Drawing.Point(2, 2);
            this.cameraControlLayoutPanel.Margin = new System.Windows.Forms.Padding(0);
            this.cameraControlLayoutPanel.Name = "cameraControlLayoutPanel";
            this.cameraControlLayoutPanel.RowCount = 1;
            this.cameraControlLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.cameraControlLayoutPanel.Size = new System.Drawing.Size(291, 34);
            this.cameraControlLayoutPanel.TabIndex = 0;
            // 
            // cameraEventsLayoutPanel
            // 
            this.cameraEventsLayoutPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cameraEventsLayoutPanel.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Inset;
            this.cameraEventsLayoutPanel.ColumnCount = 3;
            this.cameraEventsLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.cameraEventsLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 82F));
            this.cameraEventsLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 18F));
            this.cameraEventsLayoutPanel.Controls.Add(this.label2, 0, 13);
            this.cameraEventsLayoutPanel.Controls.Add(this.ECOGREENcheckBox, 0, 6);
            this.cameraEventsLayoutPanel.Controls.Add(this.DIN4checkBox, 0, 5);
            this.cameraEventsLayoutPanel.Controls.Add(this.DIN3checkBox, 0, 4);
            this.cameraEventsLayoutPanel.Controls.Add(this.DIN2checkBox, 0, 3);
            this.cameraEventsLayoutPanel.Controls.Add(this.DIN1checkBox, 0, 2);
            this.cameraEventsLayoutPanel.Controls.Add(this.TimeoutcheckBox, 0, 1);
            this.cameraEventsLayoutPanel.Controls.Add(this.onEventlabel, 0, 0);
            this.cameraEventsLayoutPanel.Controls.Add(this.timeoutNumericUpDown, 1, 1);
            this.cameraEventsLayoutPanel.Controls.Add(this.secondsLabel, 2, 1);
            this.cameraEventsLayoutPanel.Controls.Add(this.idlingCheckBox, 0, 7);
            this.cameraEventsLayoutPanel.Controls.Add(this.overspeedCheckBox, 0, 8);
            this.cameraEventsLayoutPanel.Controls.Add(this.roamingSendComboBox, 0, 9);
            this.cameraEventsLayoutPanel.Controls.Add(this.CrashComboBox, 0, 10);
            this.cameraEventsLayoutPanel.Controls.Add(this.TowingComboBox, 0, 11);
            this.cameraEventsLayoutPanel.Controls.Add(this.label1, 0, 12);
            this.cameraEventsLayoutPanel.Controls.Add(this.CameraBurstNumericUpDown, 1, 12);
            this.cameraEventsLayoutPanel.Controls.Add(this.CameraBurstDiffNumericUpDown, 1, 13);
            this.cameraEventsLayoutPanel.Controls.Add(this.label3, 2, 13);
            this.cameraEventsLayoutPanel.Location = new System.Drawing.Point(2, 36);
            this.cameraEventsLayoutPanel.Margin = new System.Windows.Forms.Padding(0);
            this.cameraEventsLayoutPanel.Name = "cameraEventsLayoutPanel";
            this.cameraEventsLayoutPanel.RowCount = 14;
            this.cameraEventsLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.692307F));
            this.cameraEventsLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.692307F));
            this.cameraEventsLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.692307F));
            this.cameraEventsLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.692307F));
            this.cameraEventsLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.692307F));
            this.cameraEventsLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.692307F));
            this.cameraEventsLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.692307F));
            this.cameraEventsLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.692307F));
            this.cameraEventsLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.692307F));
            this.cameraEventsLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.692307F));
            this.cameraEventsLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.692307F));
            this.cameraEventsLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.cameraEventsLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.692307F));
            this.cameraEventsLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.692307F));
            this.cameraEventsLayoutPanel.Size = new System.Drawing.Size(291, 355);
            this.cameraEventsLayoutPanel.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(5, 329);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(148, 13);
            this.label2.TabIndex = 18;
            this.label2.Text = "Time Between Burst Events";
            // 
            // idlingCheckBox
            // 
            this.idlingCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.idlingCheckBox.AutoSize = true;
            this.idlingCheckBox.Location = new System.Drawing.Point(7, 173);
            this.idlingCheckBox.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
            this.idlingCheckBox.Name = "idlingCheckBox";
            this.idlingCheckBox.Size = new System.Drawing.Size(146, 16);
            this.idlingCheckBox.TabIndex = 7;
            this.idlingCheckBox.Text = "Excessive idling";
            this.idlingCheckBox.UseVisualStyleBackColor = true;
            // 
            // overspeedCheckBox
            // 
            this.overspeedCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.overspeedCheckBox.AutoSize = true;
            this.overspeedCheckBox.Location = new System.Drawing.Point(7, 197);
            this.overspeedCheckBox.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
            this.overspeedCheckBox.Name = "overspeedCheckBox";
            this.overspeedCheckBox.Size = new System.Drawing.Size(146, 16);
            this.overspeedCheckBox.TabIndex = 8;
            this.overspeedCheckBox.Text = "Overspeeding";
            this.overspeedCheckBox.UseVisualStyleBackColor = true;
            // 
            // roamingSendComboBox
            // 
            this.roamingSendComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.roamingSendComboBox.AutoSize = true;
            this.roamingSendComboBox.Location = new System.Drawing.Point(7, 221);
            this.roamingSendComboBox.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
            this.roamingSendComboBox.Name = "roamingSendComboBox";
            this.roamingSendComboBox.Size = new System.Drawing.Size(146, 16);
            this.roamingSendComboBox.TabIndex = 9;
            this.roamingSendComboBox.Text = "Send In Roaming";
            this.roamingSendComboBox.UseVisualStyleBackColor = true;
            // 
            // CrashComboBox
            // 
            this.CrashComboBox.AutoSize = true;
            this.CrashComboBox.Location = new System.Drawing.Point(5, 245);
            this.CrashComboBox.Name = "CrashComboBox";
            this.CrashComboBox.Size = new System.Drawing.Size(53, 16);
            this.CrashComboBox.TabIndex = 10;
            this.CrashComboBox.Text = "Crash";
            this.CrashComboBox.UseVisualStyleBackColor = true;
            // 
            // TowingComboBox
            // 
            this.TowingComboBox.AutoSize = true;
            this.TowingComboBox.Location = new System.Drawing.Point(5, 269);
            this.TowingComboBox.Name = "TowingComboBox";
            this.TowingComboBox.Size = new System.Drawing.Size(61, 17);
            this.TowingComboBox.TabIndex = 11;
            this.TowingComboBox.Text = "Towing";
            this.TowingComboBox.UseVisualStyleBackColor = true;
            // 
            // CameraBurstDiffNumericUpDown
            // 
            this.CameraBurstDiffNumericUpDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.CameraBurstDiffNumericUpDown.Location = new System.Drawing.Point(161, 325);
            this.CameraBurstDiffNumericUpDown.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.CameraBurstDiffNumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.CameraBurstDiffNumericUpDown.Name = "CameraBurstDiffNumericUpDown";
            this.CameraBurstDiffNumericUpDown.Size = new System.Drawing.Size(99, 20);
            this.CameraBurstDiffNumericUpDown.TabIndex = 13;
            this.CameraBurstDiffNumericUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(268, 329);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(18, 13);
            this.label3.TabIndex = 20;
            this.label3.Text = "s.";
            // 
            // CameraUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "CameraUserControl";
            this.Size = new System.Drawing.Size(651, 427);
            this.mainGroupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.CameraBurstNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeoutNumericUpDown)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.cameraControlLayoutPanel.ResumeLayout(false);
            this.cameraControlLayoutPanel.PerformLayout();
            this.cameraEventsLayoutPanel.ResumeLayout(false);
            this.cameraEventsLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CameraBurstDiffNumericUpDown)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel cameraControlLayoutPanel;
        private System.Windows.Forms.TableLayoutPanel cameraEventsLayoutPanel;
        private System.Windows.Forms.CheckBox idlingCheckBox;
        private System.Windows.Forms.CheckBox overspeedCheckBox;
        private System.Windows.Forms.CheckBox roamingSendComboBox;
        private System.Windows.Forms.CheckBox CrashComboBox;
        private System.Windows.Forms.CheckBox TowingComboBox;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown CameraBurstDiffNumericUpDown;
        private System.Windows.Forms.Label label3;
    }
}
