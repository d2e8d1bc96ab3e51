using System.Windows.Forms;

namespace FM6300Configurator.Configuration.FeaturesControls
{
    partial class AutogeofencingUserControl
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
            this.autoGeofencingGroupBox = new System.Windows.Forms.GroupBox();
            this.autoGeofencingTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.autoRadiusUnitsLabel = new System.Windows.Forms.Label();
            this.autoActivationTimeoutLabel = new System.Windows.Forms.Label();
            this.autoGeofencingRadiusNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.autoRadiusLabel = new System.Windows.Forms.Label();
            this.autoGeofencingActivationTimoutNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.autoDeactivateLabel = new System.Windows.Forms.Label();
            this.autoGeofencingDeactivateByComboBox = new System.Windows.Forms.ComboBox();
            this.iButtonsLabel = new System.Windows.Forms.Label();
            this.iButtonButton = new System.Windows.Forms.Button();
            this.autoPriorityLabel = new System.Windows.Forms.Label();
            this.autoGeofencingPriorityComboBox = new System.Windows.Forms.ComboBox();
            this.autoEventLabel = new System.Windows.Forms.Label();
            this.autoGeofencingEventComboBox = new System.Windows.Forms.ComboBox();
            this.AutoGeofenceTimeoutLabel = new System.Windows.Forms.Label();
            this.pictureAutoGeofencing = new System.Windows.Forms.TableLayoutPanel();

            this.mainGroupBox.SuspendLayout();
            this.autoGeofencingGroupBox.SuspendLayout();
            this.autoGeofencingTableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.autoGeofencingRadiusNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoGeofencingActivationTimoutNumericUpDown)).BeginInit();
            this.SuspendLayout();
 
            // 
            // mainGroupBox
            // 
            this.mainGroupBox.Controls.Add(this.autoGeofencingGroupBox);
            this.mainGroupBox.Size = new System.Drawing.Size(518, 285);
            this.mainGroupBox.Text = "FEATURES: Auto Geofencing";
            // 
            // autoGeofencingGroupBox
            // 
            this.autoGeofencingGroupBox.Controls.Add(this.autoGeofencingTableLayoutPanel);
            this.autoGeofencingGroupBox.Controls.Add(this.pictureAutoGeofencing);
            this.autoGeofencingGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.autoGeofencingGroupBox.Location = new System.Drawing.Point(3, 16);
            this.autoGeofencingGroupBox.Name = "autoGeofencingGroupBox";
            this.autoGeofencingGroupBox.Size = new System.Drawing.Size(512, 266);
            this.autoGeofencingGroupBox.TabIndex = 10;
            this.autoGeofencingGroupBox.TabStop = false;
            this.pictureAutoGeofencing.Location = new System.Drawing.Point(261, 13);
            // 
            // autoGeofencingTableLayoutPanel
            // 
            this.autoGeofencingTableLayoutPanel.CellBorderStyle = TableLayoutPanelCellBorderStyle.Inset;
            this.autoGeofencingTableLayoutPanel.ColumnCount = 3;
            this.autoGeofencingTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.autoGeofencingTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.autoGeofencingTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.autoGeofencingTableLayoutPanel.Controls.Add(this.autoRadiusUnitsLabel, 2, 5);            
            this.autoGeofencingTableLayoutPanel.Controls.Add(this.autoActivationTimeoutLabel, 0, 1);
            this.autoGeofencingTableLayoutPanel.Controls.Add(this.autoGeofencingRadiusNumericUpDown, 1, 5);            
            this.autoGeofencingTableLayoutPanel.Controls.Add(this.autoRadiusLabel, 0, 5);
            this.autoGeofencingTableLayoutPanel.Controls.Add(this.autoGeofencingActivationTimoutNumericUpDown, 1, 1);
            this.autoGeofencingTableLayoutPanel.Controls.Add(this.autoDeactivateLabel, 0, 2);
            this.autoGeofencingTableLayoutPanel.Controls.Add(this.autoGeofencingDeactivateByComboBox, 1, 2);
            this.autoGeofencingTableLayoutPanel.Controls.Add(this.iButtonsLabel, 0, 3);
            this.autoGeofencingTableLayoutPanel.Controls.Add(this.iButtonButton, 1, 3);
            this.autoGeofencingTableLayoutPanel.Controls.Add(this.autoPriorityLabel, 0, 0);
            this.autoGeofencingTableLayoutPanel.Controls.Add(this.autoGeofencingPriorityComboBox, 1, 0);
            this.autoGeofencingTableLayoutPanel.Controls.Add(this.autoEventLabel, 0, 4);
            this.autoGeofencingTableLayoutPanel.Controls.Add(this.autoGeofencingEventComboBox, 1, 4);
            this.autoGeofencingTableLayoutPanel.Controls.Add(this.AutoGeofenceTimeoutLabel, 2, 1);
            this.autoGeofencingTableLayoutPanel.Location = new System.Drawing.Point(6, 19);
            this.autoGeofencingTableLayoutPanel.Name = "autoGeofencingTableLayoutPanel";
            this.autoGeofencingTableLayoutPanel.RowCount = 6;
            this.autoGeofencingTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.autoGeofencingTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.autoGeofencingTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.autoGeofencingTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.autoGeofencingTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.autoGeofencingTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.autoGeofencingTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.autoGeofencingTableLayoutPanel.Size = new System.Drawing.Size(227, 176);
            this.autoGeofencingTableLayoutPanel.TabIndex = 0;
            // 
            // autoRadiusUnitsLabel
            // 
            this.autoRadiusUnitsLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.autoRadiusUnitsLabel.AutoSize = true;
            this.autoRadiusUnitsLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.autoRadiusUnitsLabel.Location = new System.Drawing.Point(204, 154);
            this.autoRadiusUnitsLabel.Name = "autoRadiusUnitsLabel";
            this.autoRadiusUnitsLabel.Size = new System.Drawing.Size(15, 13);
            this.autoRadiusUnitsLabel.TabIndex = 3;
            this.autoRadiusUnitsLabel.Text = "m";
            // 
            // autoActivationTimeoutLabel
            // 
            this.autoActivationTimeoutLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.autoActivationTimeoutLabel.AutoSize = true;
            this.autoActivationTimeoutLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.autoActivationTimeoutLabel.Location = new System.Drawing.Point(5, 37);
            this.autoActivationTimeoutLabel.Name = "autoActivationTimeoutLabel";
            this.autoActivationTimeoutLabel.Size = new System.Drawing.Size(91, 13);
            this.autoActivationTimeoutLabel.TabIndex = 2;
            this.autoActivationTimeoutLabel.Text = "Activation timeout";
            // 
            // autoGeofencingRadiusNumericUpDown
            // 
            this.autoGeofencingRadiusNumericUpDown.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.autoGeofencingRadiusNumericUpDown.Location = new System.Drawing.Point(107, 151);
            this.autoGeofencingRadiusNumericUpDown.Name = "autoGeofencingRadiusNumericUpDown";
            this.autoGeofencingRadiusNumericUpDown.Size = new System.Drawing.Size(89, 20);
            this.autoGeofencingRadiusNumericUpDown.TabIndex = 5;
            // 
            // autoRadiusLabel
            // 
            this.autoRadiusLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.autoRadiusLabel.AutoSize = true;
            this.autoRadiusLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.autoRadiusLabel.Location = new System.Drawing.Point(5, 154);
            this.autoRadiusLabel.Name = "autoRadiusLabel";
            this.autoRadiusLabel.Size = new System.Drawing.Size(40, 13);
            this.autoRadiusLabel.TabIndex = 8;
            this.autoRadiusLabel.Text = "Radius";
            // 
            // autoGeofencingActivationTimoutNumericUpDown
            // 
            this.autoGeofencingActivationTimoutNumericUpDown.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.autoGeofencingActivationTimoutNumericUpDown.Location = new System.Drawing.Point(107, 34);
            this.autoGeofencingActivationTimoutNumericUpDown.Name = "autoGeofencingActivationTimoutNumericUpDown";
            this.autoGeofencingActivationTimoutNumericUpDown.Size = new System.Drawing.Size(89, 20);
            this.autoGeofencingActivationTimoutNumericUpDown.TabIndex = 1;
            // 
            // autoDeactivateLabel
            // 
            this.autoDeactivateLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.autoDeactivateLabel.AutoSize = true;
            this.autoDeactivateLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.autoDeactivateLabel.Location = new System.Drawing.Point(5, 66);
            this.autoDeactivateLabel.Name = "autoDeactivateLabel";
            this.autoDeactivateLabel.Size = new System.Drawing.Size(74, 13);
            this.autoDeactivateLabel.TabIndex = 1;
            this.autoDeactivateLabel.Text = "Deactivate By";
            // 
            // autoGeofencingDeactivateByComboBox
            // 
            this.autoGeofencingDeactivateByComboBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.autoGeofencingDeactivateByComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.autoGeofencingDeactivateByComboBox.FormattingEnabled = true;
            this.autoGeofencingDeactivateByComboBox.Location = new System.Drawing.Point(107, 62);
            this.autoGeofencingDeactivateByComboBox.Name = "autoGeofencingDeactivateByComboBox";
            this.autoGeofencingDeactivateByComboBox.Size = new System.Drawing.Size(89, 21);
            this.autoGeofencingDeactivateByComboBox.TabIndex = 2;
            // 
            // iButtonsLabel
            // 
            this.iButtonsLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.iButtonsLabel.AutoSize = true;
            this.iButtonsLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.iButtonsLabel.Location = new System.Drawing.Point(5, 96);
            this.iButtonsLabel.Name = "iButtonsLabel";
            this.iButtonsLabel.Size = new System.Drawing.Size(85, 13);
            this.iButtonsLabel.TabIndex = 3;
            this.iButtonsLabel.Text = "Edit iButtons List";
            // 
            // iButtonButton
            // 
            this.iButtonButton.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.iButtonButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.iButtonButton.Location = new System.Drawing.Point(107, 91);
            this.iButtonButton.Name = "iButtonButton";
            this.iButtonButton.Size = new System.Drawing.Size(89, 23);
            this.iButtonButton.TabIndex = 3;
            this.iButtonButton.Text = "iButtons";
            this.iButtonButton.UseVisualStyleBackColor = true;
            this.iButtonButton.Click += new System.EventHandler(this.OnIButtonClick);
            // 
            // autoPriorityLabel
            // 
            this.autoPriorityLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.autoPriorityLabel.AutoSize = true;
            this.autoPriorityLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.autoPriorityLabel.Location = new System.Drawing.Point(5, 9);
            this.autoPriorityLabel.Name = "autoPriorityLabel";
            this.autoPriorityLabel.Size = new System.Drawing.Size(38, 13);
            this.autoPriorityLabel.TabIndex = 8;
            this.autoPriorityLabel.Text = "Priority";
            // 
            // autoGeofencingPriorityComboBox
            // 
            this.autoGeofencingPriorityComboBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.autoGeofencingPriorityComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.autoGeofencingPriorityComboBox.FormattingEnabled = true;
            this.autoGeofencingPriorityComboBox.Location = new System.Drawing.Point(107, 5);
            this.autoGeofencingPriorityComboBox.Name = "autoGeofencingPriorityComboBox";
            this.autoGeofencingPriorityComboBox.Size = new System.Drawing.Size(89, 21);
            this.autoGeofencingPriorityComboBox.TabIndex = 0;
            this.autoGeofencingPriorityComboBox.SelectedIndexChanged += new System.EventHandler(this.OnAutoGeofencingPriorityComboBoxSelectedIndexChanged);
            // 
            // autoEventLabel
            // 
            this.autoEventLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.autoEventLabel.AutoSize = true;
            this.autoEventLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.autoEventLabel.Location = new System.Drawing.Point(5, 126);
            this.autoEventLabel.Name = "autoEventLabel";
            this.autoEventLabel.Size = new System.Drawing.Size(82, 13);
            this.autoEventLabel.TabIndex = 10;
            this.autoEventLabel.Text = "Generate Event";
            // 
            // autoGeofencingEventComboBox
            // 
            this.autoGeofencingEventComboBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.autoGeofencingEventComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.autoGeofencingEventComboBox.FormattingEnabled = true;
            this.autoGeofencingEventComboBox.Location = new System.Drawing.Point(107, 122);
            this.autoGeofencingEventComboBox.Name = "autoGeofencingEventComboBox";
            this.autoGeofencingEventComboBox.Size = new System.Drawing.Size(89, 21);
            this.autoGeofencingEventComboBox.TabIndex = 4;
            // 
            // AutoGeofenceTimeoutLabel
            // 
            this.AutoGeofenceTimeoutLabel.Anchor = ((AnchorStyles.Left | AnchorStyles.Right));
            this.AutoGeofenceTimeoutLabel.AutoSize = true;
            this.AutoGeofenceTimeoutLabel.Location = new System.Drawing.Point(204, 37);
            this.AutoGeofenceTimeoutLabel.Name = "AutoGeofenceTimeoutLabel";
            this.AutoGeofenceTimeoutLabel.Size = new System.Drawing.Size(18, 13);
            this.AutoGeofenceTimeoutLabel.TabIndex = 17;
            this.AutoGeofenceTimeoutLabel.Text = "s";
            // 
            // pictureAutoGeofencing
            // 
            this.pictureAutoGeofencing.BackgroundImageLayout = ImageLayout.None;
            this.pictureAutoGeofencing.CellBorderStyle = TableLayoutPanelCellBorderStyle.Inset;
            this.pictureAutoGeofencing.ColumnCount = 1;
            this.pictureAutoGeofencing.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.pictureAutoGeofencing.Margin = new System.Windows.Forms.Padding(0);
            this.pictureAutoGeofencing.Name = "pictureAutoGeofencing";
            this.pictureAutoGeofencing.RowCount = 1;
            this.pictureAutoGeofencing.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.pictureAutoGeofencing.Size = new System.Drawing.Size(245, 245);
            this.pictureAutoGeofencing.TabIndex = 1;
            // 
            // AutogeofencingUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Name = "AutogeofencingUserControl";
            this.Size = new System.Drawing.Size(518, 285);
            this.mainGroupBox.ResumeLayout(false);
            this.autoGeofencingGroupBox.ResumeLayout(false);
            this.autoGeofencingTableLayoutPanel.ResumeLayout(false);
            this.autoGeofencingTableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.autoGeofencingRadiusNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoGeofencingActivationTimoutNumericUpDown)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox autoGeofencingGroupBox;
        private System.Windows.Forms.TableLayoutPanel autoGeofencingTableLayoutPanel;
        private System.Windows.Forms.Label autoRadiusUnitsLabel;
        private System.Windows.Forms.Label autoActivationTimeoutLabel;
        private System.Windows.Forms.NumericUpDown autoGeofencingRadiusNumericUpDown;
        private System.Windows.Forms.Label autoRadiusLabel;
        private System.Windows.Forms.NumericUpDown autoGeofencingActivationTimoutNumericUpDown;
        private System.Windows.Forms.Label autoDeactivateLabel;
        private System.Windows.Forms.ComboBox autoGeofencingDeactivateByComboBox;
        private System.Windows.Forms.Label iButtonsLabel;
        private System.Windows.Forms.Button iButtonButton;
        private System.Windows.Forms.Label autoPriorityLabel;
        private System.Windows.Forms.ComboBox autoGeofencingPriorityComboBox;
        private System.Windows.Forms.Label autoEventLabel;
        private System.Windows.Forms.ComboBox autoGeofencingEventComboBox;
        private System.Windows.Forms.TableLayoutPanel pictureAutoGeofencing;
        private System.Windows.Forms.Label AutoGeofenceTimeoutLabel;
    }
}
