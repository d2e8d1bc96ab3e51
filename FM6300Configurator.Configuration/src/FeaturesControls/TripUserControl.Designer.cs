namespace FM6300Configurator.Configuration.FeaturesControls
{
    using System.Collections.Generic;

    partial class TripUserControl
    {
        private static readonly KeyValuePair<string, byte>[] TripStatus = new[]
        {
            new KeyValuePair<string, byte>(Properties.Resources.Disable, 0x00),
            new KeyValuePair<string, byte>(Properties.Resources.Enable, 0x01)
        };

        private static readonly KeyValuePair<string, byte>[] RememberIButton = new[]
        {
            new KeyValuePair<string, byte>(Properties.Resources.Disable, 0x00),
            new KeyValuePair<string, byte>(Properties.Resources.Enable, 0x01)
        };

        private static readonly KeyValuePair<string, byte>[] OdometerMode = new[]
        {
            new KeyValuePair<string, byte>("Between Records", 0x00),
            new KeyValuePair<string, byte>("Continious", 0x01)
        };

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
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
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
            this.tripTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.tripDetectionStatusComboBox = new System.Windows.Forms.ComboBox();
            this.startSpeedNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.ignitionOffTimoutNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.startSpeedCaptionLabel = new System.Windows.Forms.Label();
            this.ignitionOffTimeoutCaptionLabel = new System.Windows.Forms.Label();
            this.startSpeedUnitsLabel = new System.Windows.Forms.Label();
            this.ignitionOffTimeoutUnitsLabel = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.RememberiButtonComboBox = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.TripOdometerModecomboBox = new System.Windows.Forms.ComboBox();
            this.startStopDetectionCaptionLabel = new System.Windows.Forms.Label();
            this.ioOdometerGroupBox = new System.Windows.Forms.GroupBox();
            this.ioElementsButton = new System.Windows.Forms.Button();
            this.ioOdometerCaptionLabel = new System.Windows.Forms.Label();
            this.tripStartGenerationConditionsLabel = new System.Windows.Forms.Label();
            this.tripStopGeneratationConditionsLabel = new System.Windows.Forms.Label();
            this.mainGroupBox.SuspendLayout();
            this.tripTableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.startSpeedNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ignitionOffTimoutNumericUpDown)).BeginInit();
            this.ioOdometerGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainGroupBox
            // 
            this.mainGroupBox.Controls.Add(this.tripStopGeneratationConditionsLabel);
            this.mainGroupBox.Controls.Add(this.tripStartGenerationConditionsLabel);
            this.mainGroupBox.Controls.Add(this.ioOdometerGroupBox);
            this.mainGroupBox.Controls.Add(this.startStopDetectionCaptionLabel);
            this.mainGroupBox.Controls.Add(this.tripTableLayoutPanel);
            this.mainGroupBox.Size = new System.Drawing.Size(518, 295);
            this.mainGroupBox.Text = "Features: TRIP";
            // 
            // tripTableLayoutPanel
            // 
            this.tripTableLayoutPanel.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Inset;
            this.tripTableLayoutPanel.ColumnCount = 3;
            this.tripTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tripTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tripTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tripTableLayoutPanel.Controls.Add(this.tripDetectionStatusComboBox, 1, 0);
            this.tripTableLayoutPanel.Controls.Add(this.startSpeedNumericUpDown, 1, 1);
            this.tripTableLayoutPanel.Controls.Add(this.ignitionOffTimoutNumericUpDown, 1, 2);
            this.tripTableLayoutPanel.Controls.Add(this.startSpeedCaptionLabel, 0, 1);
            this.tripTableLayoutPanel.Controls.Add(this.ignitionOffTimeoutCaptionLabel, 0, 2);
            this.tripTableLayoutPanel.Controls.Add(this.startSpeedUnitsLabel, 2, 1);
            this.tripTableLayoutPanel.Controls.Add(this.ignitionOffTimeoutUnitsLabel, 2, 2);
            this.tripTableLayoutPanel.Controls.Add(this.label1, 0, 3);
            this.tripTableLayoutPanel.Controls.Add(this.RememberiButtonComboBox, 1, 3);
            this.tripTableLayoutPanel.Controls.Add(this.label2, 0, 4);
            this.tripTableLayoutPanel.Controls.Add(this.TripOdometerModecomboBox, 1, 4);
            this.tripTableLayoutPanel.Location = new System.Drawing.Point(19, 42);
            this.tripTableLayoutPanel.Name = "tripTableLayoutPanel";
            this.tripTableLayoutPanel.RowCount = 5;
            this.tripTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tripTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tripTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tripTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tripTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tripTableLayoutPanel.Size = new System.Drawing.Size(273, 143);
            this.tripTableLayoutPanel.TabIndex = 0;
            // 
            // tripDetectionStatusComboBox
            // 
            this.tripDetectionStatusComboBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.tripDetectionStatusComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tripDetectionStatusComboBox.FormattingEnabled = true;
            this.tripDetectionStatusComboBox.Location = new System.Drawing.Point(127, 5);
            this.tripDetectionStatusComboBox.Name = "tripDetectionStatusComboBox";
            this.tripDetectionStatusComboBox.Size = new System.Drawing.Size(100, 21);
            this.tripDetectionStatusComboBox.TabIndex = 0;
            this.tripDetectionStatusComboBox.SelectedIndexChanged += new System.EventHandler(this.trinDetectionStatusComboBox_SelectedIndexChanged);
            // 
            // startSpeedNumericUpDown
            // 
            this.startSpeedNumericUpDown.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.startSpeedNumericUpDown.Location = new System.Drawing.Point(127, 34);
            this.startSpeedNumericUpDown.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.startSpeedNumericUpDown.Name = "startSpeedNumericUpDown";
            this.startSpeedNumericUpDown.Size = new System.Drawing.Size(100, 20);
            this.startSpeedNumericUpDown.TabIndex = 1;
            this.startSpeedNumericUpDown.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // ignitionOffTimoutNumericUpDown
            // 
            this.ignitionOffTimoutNumericUpDown.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.ignitionOffTimoutNumericUpDown.Location = new System.Drawing.Point(127, 62);
            this.ignitionOffTimoutNumericUpDown.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.ignitionOffTimoutNumericUpDown.Name = "ignitionOffTimoutNumericUpDown";
            this.ignitionOffTimoutNumericUpDown.Size = new System.Drawing.Size(100, 20);
            this.ignitionOffTimoutNumericUpDown.TabIndex = 2;
            this.ignitionOffTimoutNumericUpDown.Value = new decimal(new int[] {
            60,
            0,
            0,
            0});
            // 
            // startSpeedCaptionLabel
            // 
            this.startSpeedCaptionLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.startSpeedCaptionLabel.AutoSize = true;
            this.startSpeedCaptionLabel.Location = new System.Drawing.Point(5, 37);
            this.startSpeedCaptionLabel.Name = "startSpeedCaptionLabel";
            this.startSpeedCaptionLabel.Size = new System.Drawing.Size(66, 13);
            this.startSpeedCaptionLabel.TabIndex = 3;
            this.startSpeedCaptionLabel.Text = "Start Speed:";
            // 
            // ignitionOffTimeoutCaptionLabel
            // 
            this.ignitionOffTimeoutCaptionLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.ignitionOffTimeoutCaptionLabel.AutoSize = true;
            this.ignitionOffTimeoutCaptionLabel.Location = new System.Drawing.Point(5, 65);
            this.ignitionOffTimeoutCaptionLabel.Name = "ignitionOffTimeoutCaptionLabel";
            this.ignitionOffTimeoutCaptionLabel.Size = new System.Drawing.Size(99, 13);
            this.ignitionOffTimeoutCaptionLabel.TabIndex = 4;
            this.ignitionOffTimeoutCaptionLabel.Text = "Ignition Off Timeout";
            // 
            // startSpeedUnitsLabel
            // 
            this.startSpeedUnitsLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.startSpeedUnitsLabel.AutoSize = true;
            this.startSpeedUnitsLabel.Location = new System.Drawing.Point(235, 37);
            this.startSpeedUnitsLabel.Name = "startSpeedUnitsLabel";
            this.startSpeedUnitsLabel.Size = new System.Drawing.Size(32, 13);
            this.startSpeedUnitsLabel.TabIndex = 5;
            this.startSpeedUnitsLabel.Text = "km/h";
            // 
            // ignitionOffTimeoutUnitsLabel
            // 
            this.ignitionOffTimeoutUnitsLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.ignitionOffTimeoutUnitsLabel.AutoSize = true;
            this.ignitionOffTimeoutUnitsLabel.Location = new System.Drawing.Point(235, 65);
            this.ignitionOffTimeoutUnitsLabel.Name = "ignitionOffTimeoutUnitsLabel";
            this.ignitionOffTimeoutUnitsLabel.Size = new System.Drawing.Size(24, 13);
            this.ignitionOffTimeoutUnitsLabel.TabIndex = 6;
            this.ignitionOffTimeoutUnitsLabel.Text = "sec";
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(5, 87);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(114, 20);
            this.label1.TabIndex = 7;
            this.label1.Text = "Remember iButton ID, while Trip detected";
            // 
            // RememberiButtonComboBox
            // 
            this.RememberiButtonComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.RememberiButtonComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.RememberiButtonComboBox.FormattingEnabled = true;
            this.RememberiButtonComboBox.Location = new System.Drawing.Point(127, 90);
            this.RememberiButtonComboBox.Name = "RememberiButtonComboBox";
            this.RememberiButtonComboBox.Size = new System.Drawing.Size(100, 21);
            this.RememberiButtonComboBox.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(5, 118);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(114, 13);
            this.label2.TabIndex = 9;
            this.label2.Text = "Odometer Trip Mode";
            // 
            // TripOdometerModecomboBox
            // 
            this.TripOdometerModecomboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.TripOdometerModecomboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TripOdometerModecomboBox.FormattingEnabled = true;
            this.TripOdometerModecomboBox.Location = new System.Drawing.Point(127, 114);
            this.TripOdometerModecomboBox.Name = "TripOdometerModecomboBox";
            this.TripOdometerModecomboBox.Size = new System.Drawing.Size(100, 21);
            this.TripOdometerModecomboBox.TabIndex = 4;
            // 
            // startStopDetectionCaptionLabel
            // 
            this.startStopDetectionCaptionLabel.AutoSize = true;
            this.startStopDetectionCaptionLabel.Location = new System.Drawing.Point(24, 26);
            this.startStopDetectionCaptionLabel.Margin = new System.Windows.Forms.Padding(3, 10, 3, 0);
            this.startStopDetectionCaptionLabel.Name = "startStopDetectionCaptionLabel";
            this.startStopDetectionCaptionLabel.Size = new System.Drawing.Size(168, 13);
            this.startStopDetectionCaptionLabel.TabIndex = 5;
            this.startStopDetectionCaptionLabel.Text = "TRIP START STOP DETECTION";
            // 
            // ioOdometerGroupBox
            // 
            this.ioOdometerGroupBox.Controls.Add(this.ioElementsButton);
            this.ioOdometerGroupBox.Controls.Add(this.ioOdometerCaptionLabel);
            this.ioOdometerGroupBox.Location = new System.Drawing.Point(298, 37);
            this.ioOdometerGroupBox.Name = "ioOdometerGroupBox";
            this.ioOdometerGroupBox.Size = new System.Drawing.Size(200, 92);
            this.ioOdometerGroupBox.TabIndex = 1;
            this.ioOdometerGroupBox.TabStop = false;
            // 
            // ioElementsButton
            // 
            this.ioElementsButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(186)));
            this.ioElementsButton.Location = new System.Drawing.Point(58, 63);
            this.ioElementsButton.Name = "ioElementsButton";
            this.ioElementsButton.Size = new System.Drawing.Size(84, 23);
            this.ioElementsButton.TabIndex = 0;
            this.ioElementsButton.Text = "IO elements";
            this.ioElementsButton.UseVisualStyleBackColor = true;
            this.ioElementsButton.Click += new System.EventHandler(this.ioElementsButton_Click);
            // 
            // ioOdometerCaptionLabel
            // 
            this.ioOdometerCaptionLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(186)));
            this.ioOdometerCaptionLabel.Location = new System.Drawing.Point(34, 11);
            this.ioOdometerCaptionLabel.Name = "ioOdometerCaptionLabel";
            this.ioOdometerCaptionLabel.Size = new System.Drawing.Size(134, 48);
            this.ioOdometerCaptionLabel.TabIndex = 0;
            this.ioOdometerCaptionLabel.Text = "For distance counting IO odometer must be enabled";
            this.ioOdometerCaptionLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // tripStartGenerationConditionsLabel
            // 
            this.tripStartGenerationConditionsLabel.AutoSize = true;
            this.tripStartGenerationConditionsLabel.Location = new System.Drawing.Point(143, 211);
            this.tripStartGenerationConditionsLabel.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.tripStartGenerationConditionsLabel.Name = "tripStartGenerationConditionsLabel";
            this.tripStartGenerationConditionsLabel.Size = new System.Drawing.Size(188, 39);
            this.tripStartGenerationConditionsLabel.TabIndex = 8;
            this.tripStartGenerationConditionsLabel.Text = "Trip Start is generated when\r\n1. Ignition is detected\r\n2. Start Speed is more than " +
    "configured";
            // 
            // tripStopGeneratationConditionsLabel
            // 
            this.tripStopGeneratationConditionsLabel.AutoSize = true;
            this.tripStopGeneratationConditionsLabel.Location = new System.Drawing.Point(143, 252);
            this.tripStopGeneratationConditionsLabel.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.tripStopGeneratationConditionsLabel.Name = "tripStopGeneratationConditionsLabel";
            this.tripStopGeneratationConditionsLabel.Size = new System.Drawing.Size(164, 39);
            this.tripStopGeneratationConditionsLabel.TabIndex = 11;
            this.tripStopGeneratationConditionsLabel.Text = "Trip Stop is generated when\r\n1. Ignition is Off\r\n2. Ignition Off Timeout has ended";
            // 
            // TripUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Name = "TripUserControl";
            this.Size = new System.Drawing.Size(518, 295);
            this.mainGroupBox.ResumeLayout(false);
            this.mainGroupBox.PerformLayout();
            this.tripTableLayoutPanel.ResumeLayout(false);
            this.tripTableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.startSpeedNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ignitionOffTimoutNumericUpDown)).EndInit();
            this.ioOdometerGroupBox.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label startStopDetectionCaptionLabel;
        private System.Windows.Forms.TableLayoutPanel tripTableLayoutPanel;
        private System.Windows.Forms.ComboBox tripDetectionStatusComboBox;
        private System.Windows.Forms.NumericUpDown startSpeedNumericUpDown;
        private System.Windows.Forms.NumericUpDown ignitionOffTimoutNumericUpDown;
        private System.Windows.Forms.Label startSpeedCaptionLabel;
        private System.Windows.Forms.Label ignitionOffTimeoutCaptionLabel;
        private System.Windows.Forms.Label startSpeedUnitsLabel;
        private System.Windows.Forms.Label ignitionOffTimeoutUnitsLabel;
        private System.Windows.Forms.GroupBox ioOdometerGroupBox;
        private System.Windows.Forms.Button ioElementsButton;
        private System.Windows.Forms.Label ioOdometerCaptionLabel;
        private System.Windows.Forms.Label tripStopGeneratationConditionsLabel;
        private System.Windows.Forms.Label tripStartGenerationConditionsLabel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox RememberiButtonComboBox;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox TripOdometerModecomboBox;
    }
}
