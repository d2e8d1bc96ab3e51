namespace FM6300Configurator.Configuration.ControlsEx
{
    partial class VechicleMovUserControl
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VechicleMovUserControl));
            this.parametersTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.minAngleUnitsLabel = new System.Windows.Forms.Label();
            this.minSpeedCaptionLabel = new System.Windows.Forms.Label();
            this.minDistanceUnitsLabel = new System.Windows.Forms.Label();
            this.minPeriodUnitsLabel = new System.Windows.Forms.Label();
            this.minPeriodCaptionLabel = new System.Windows.Forms.Label();
            this.minDistanceCaptionLabel = new System.Windows.Forms.Label();
            this.minAngleCaptionLabel = new System.Windows.Forms.Label();
            this.minSavedRecordsCaptionLabel = new System.Windows.Forms.Label();
            this.sendPeriodCaptionLabel = new System.Windows.Forms.Label();
            this.minPeriodNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.minDistanceNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.minAngleNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.minSavedRecordsNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.sendPeriodNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.sendPeriodUnitsLabel = new System.Windows.Forms.Label();
            this.minSpeedUnitsLabel = new System.Windows.Forms.Label();
            this.minSpeednumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.minSpeedSourceComboBox = new System.Windows.Forms.ComboBox();
            this.minSpeedSourceCaptionLabel = new System.Windows.Forms.Label();
            this.defaultToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.parametersTableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.minPeriodNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.minDistanceNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.minAngleNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.minSavedRecordsNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sendPeriodNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.minSpeednumericUpDown)).BeginInit();
            this.SuspendLayout();
            // 
            // parametersTableLayoutPanel
            // 
            resources.ApplyResources(this.parametersTableLayoutPanel, "parametersTableLayoutPanel");
            this.parametersTableLayoutPanel.Controls.Add(this.minAngleUnitsLabel, 2, 2);
            this.parametersTableLayoutPanel.Controls.Add(this.minSpeedCaptionLabel, 0, 5);
            this.parametersTableLayoutPanel.Controls.Add(this.minDistanceUnitsLabel, 2, 1);
            this.parametersTableLayoutPanel.Controls.Add(this.minPeriodUnitsLabel, 2, 0);
            this.parametersTableLayoutPanel.Controls.Add(this.minPeriodCaptionLabel, 0, 0);
            this.parametersTableLayoutPanel.Controls.Add(this.minDistanceCaptionLabel, 0, 1);
            this.parametersTableLayoutPanel.Controls.Add(this.minAngleCaptionLabel, 0, 2);
            this.parametersTableLayoutPanel.Controls.Add(this.minSavedRecordsCaptionLabel, 0, 3);
            this.parametersTableLayoutPanel.Controls.Add(this.sendPeriodCaptionLabel, 0, 4);
            this.parametersTableLayoutPanel.Controls.Add(this.minPeriodNumericUpDown, 1, 0);
            this.parametersTableLayoutPanel.Controls.Add(this.minDistanceNumericUpDown, 1, 1);
            this.parametersTableLayoutPanel.Controls.Add(this.minAngleNumericUpDown, 1, 2);
            this.parametersTableLayoutPanel.Controls.Add(this.minSavedRecordsNumericUpDown, 1, 3);
            this.parametersTableLayoutPanel.Controls.Add(this.sendPeriodNumericUpDown, 1, 4);
            this.parametersTableLayoutPanel.Controls.Add(this.sendPeriodUnitsLabel, 2, 4);
            this.parametersTableLayoutPanel.Controls.Add(this.minSpeedUnitsLabel, 2, 5);
            this.parametersTableLayoutPanel.Controls.Add(this.minSpeednumericUpDown, 1, 5);
            this.parametersTableLayoutPanel.Controls.Add(this.minSpeedSourceComboBox, 1, 6);
            this.parametersTableLayoutPanel.Controls.Add(this.minSpeedSourceCaptionLabel, 0, 6);
            this.parametersTableLayoutPanel.Name = "parametersTableLayoutPanel";
            // 
            // minAngleUnitsLabel
            // 
            resources.ApplyResources(this.minAngleUnitsLabel, "minAngleUnitsLabel");
            this.minAngleUnitsLabel.Name = "minAngleUnitsLabel";
            // 
            // minSpeedCaptionLabel
            // 
            resources.ApplyResources(this.minSpeedCaptionLabel, "minSpeedCaptionLabel");
            this.minSpeedCaptionLabel.Name = "minSpeedCaptionLabel";
            // 
            // minDistanceUnitsLabel
            // 
            resources.ApplyResources(this.minDistanceUnitsLabel, "minDistanceUnitsLabel");
            this.minDistanceUnitsLabel.Name = "minDistanceUnitsLabel";
            // 
            // minPeriodUnitsLabel
            // 
            resources.ApplyResources(this.minPeriodUnitsLabel, "minPeriodUnitsLabel");
            this.minPeriodUnitsLabel.Name = "minPeriodUnitsLabel";
            // 
            // minPeriodCaptionLabel
            // 
            resources.ApplyResources(this.minPeriodCaptionLabel, "minPeriodCaptionLabel");
            this.minPeriodCaptionLabel.Name = "minPeriodCaptionLabel";
            // 
            // minDistanceCaptionLabel
            // 
            resources.ApplyResources(this.minDistanceCaptionLabel, "minDistanceCaptionLabel");
            this.minDistanceCaptionLabel.Name = "minDistanceCaptionLabel";
            // 
            // minAngleCaptionLabel
            // 
            resources.ApplyResources(this.minAngleCaptionLabel, "minAngleCaptionLabel");
            this.minAngleCaptionLabel.Name = "minAngleCaptionLabel";
            // 
            // minSavedRecordsCaptionLabel
            // 
            resources.ApplyResources(this.minSavedRecordsCaptionLabel, "minSavedRecordsCaptionLabel");
            this.minSavedRecordsCaptionLabel.Name = "minSavedRecordsCaptionLabel";
            // 
            // sendPeriodCaptionLabel
            // 
            resources.ApplyResources(this.sendPeriodCaptionLabel, "sendPeriodCaptionLabel");
            this.sendPeriodCaptionLabel.Name = "sendPeriodCaptionLabel";
            // 
            // minPeriodNumericUpDown
            // 
            resources.ApplyResources(this.minPeriodNumericUpDown, "minPeriodNumericUpDown");
            this.minPeriodNumericUpDown.Maximum = new decimal(new int[] {
            360000,
            0,
            0,
            0});
            this.minPeriodNumericUpDown.Name = "minPeriodNumericUpDown";
            // 
            // minDistanceNumericUpDown
            // 
            resources.ApplyResources(this.minDistanceNumericUpDown, "minDistanceNumericUpDown");
            this.minDistanceNumericUpDown.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.minDistanceNumericUpDown.Name = "minDistanceNumericUpDown";
            // 
            // minAngleNumericUpDown
            // 
            resources.ApplyResources(this.minAngleNumericUpDown, "minAngleNumericUpDown");
            this.minAngleNumericUpDown.Maximum = new decimal(new int[] {
            180,
            0,
            0,
            0});
            this.minAngleNumericUpDown.Name = "minAngleNumericUpDown";
            // 
            // minSavedRecordsNumericUpDown
            // 
            resources.ApplyResources(this.minSavedRecordsNumericUpDown, "minSavedRecordsNumericUpDown");
            this.minSavedRecordsNumericUpDown.Maximum = new decimal(new int[] {
            25,
            0,
            0,
            0});
            this.minSavedRecordsNumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.minSavedRecordsNumericUpDown.Name = "minSavedRecordsNumericUpDown";
            this.minSavedRecordsNumericUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // sendPeriodNumericUpDown
            // 
            resources.ApplyResources(this.sendPeriodNumericUpDown, "sendPeriodNumericUpDown");
            this.sendPeriodNumericUpDown.Maximum = new decimal(new int[] {
            360000,
            0,
            0,
            0});
            this.sendPeriodNumericUpDown.Name = "sendPeriodNumericUpDown";
            // 
            // sendPeriodUnitsLabel
            // 
            resources.ApplyResources(this.sendPeriodUnitsLabel, "sendPeriodUnitsLabel");
            this.sendPeriodUnitsLabel.Name = "sendPeriodUnitsLabel";
            // 
            // minSpeedUnitsLabel
            // 
            resources.ApplyResources(this.minSpeedUnitsLabel, "minSpeedUnitsLabel");
            this.minSpeedUnitsLabel.Name = "minSpeedUnitsLabel";
            // 
            // minSpeednumericUpDown
            // 
            resources.ApplyResources(this.minSpeednumericUpDown, "minSpeednumericUpDown");
            this.minSpeednumericUpDown.Maximum = new decimal(new int[] {
            400,
            0,
            0,
            0});
            this.minSpeednumericUpDown.Name = "minSpeednumericUpDown";
            // 
            // minSpeedSourceComboBox
            // 
            this.minSpeedSourceComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.minSpeedSourceComboBox.FormattingEnabled = true;
            this.minSpeedSourceComboBox.Items.AddRange(new object[] {
            resources.GetString("minSpeedSourceComboBox.Items"),
            resources.GetString("minSpeedSourceComboBox.Items1")});
            resources.ApplyResources(this.minSpeedSourceComboBox, "minSpeedSourceComboBox");
            this.minSpeedSourceComboBox.Name = "minSpeedSourceComboBox";
            // 
            // minSpeedSourceCaptionLabel
            // 
            resources.ApplyResources(this.minSpeedSourceCaptionLabel, "minSpeedSourceCaptionLabel");
            this.minSpeedSourceCaptionLabel.Name = "minSpeedSourceCaptionLabel";
            // 
            // VechicleMovUserControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.parametersTableLayoutPanel);
            this.Name = "VechicleMovUserControl";
            this.parametersTableLayoutPanel.ResumeLayout(false);
            this.parametersTableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.minPeriodNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.minDistanceNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.minAngleNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.minSavedRecordsNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sendPeriodNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.minSpeednumericUpDown)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel parametersTableLayoutPanel;
        private System.Windows.Forms.Label minAngleUnitsLabel;
        private System.Windows.Forms.Label minDistanceUnitsLabel;
        private System.Windows.Forms.Label minPeriodUnitsLabel;
        private System.Windows.Forms.Label minPeriodCaptionLabel;
        private System.Windows.Forms.Label minDistanceCaptionLabel;
        private System.Windows.Forms.Label minAngleCaptionLabel;
        private System.Windows.Forms.Label minSavedRecordsCaptionLabel;
        private System.Windows.Forms.Label sendPeriodCaptionLabel;
        private System.Windows.Forms.Label sendPeriodUnitsLabel;
        protected internal System.Windows.Forms.NumericUpDown minPeriodNumericUpDown;
        protected internal System.Windows.Forms.NumericUpDown minDistanceNumericUpDown;
        protected internal System.Windows.Forms.NumericUpDown minAngleNumericUpDown;
        protected internal System.Windows.Forms.NumericUpDown minSavedRecordsNumericUpDown;
        protected internal System.Windows.Forms.NumericUpDown sendPeriodNumericUpDown;
        private System.Windows.Forms.ToolTip defaultToolTip;
        private System.Windows.Forms.Label minSpeedCaptionLabel;
        protected internal System.Windows.Forms.NumericUpDown minSpeednumericUpDown;
        private System.Windows.Forms.Label minSpeedSourceCaptionLabel;
        private System.Windows.Forms.Label minSpeedUnitsLabel;
        protected internal System.Windows.Forms.ComboBox minSpeedSourceComboBox;
    }
}
