namespace FM6300Configurator.Configuration.GSMControls
{
	partial class SmsUserControl
	{
		private System.ComponentModel.IContainer components;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SmsUserControl));
			this.smsAccountTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
			this.smsWeekTimeButton = new System.Windows.Forms.Button();
			this.smsLoginCaptionLabel = new System.Windows.Forms.Label();
			this.smsSendingComboBox = new System.Windows.Forms.ComboBox();
			this.mainGroupBox.SuspendLayout();
			this.smsAccountTableLayoutPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// mainGroupBox
			// 
			this.mainGroupBox.Controls.Add(this.smsAccountTableLayoutPanel);
			resources.ApplyResources(this.mainGroupBox, "mainGroupBox");
			// 
			// smsAccountTableLayoutPanel
			// 
			resources.ApplyResources(this.smsAccountTableLayoutPanel, "smsAccountTableLayoutPanel");
			this.smsAccountTableLayoutPanel.Controls.Add(this.smsWeekTimeButton, 0, 3);
			this.smsAccountTableLayoutPanel.Controls.Add(this.smsLoginCaptionLabel, 0, 1);
			this.smsAccountTableLayoutPanel.Controls.Add(this.smsSendingComboBox, 2, 1);
			this.smsAccountTableLayoutPanel.Name = "smsAccountTableLayoutPanel";
			// 
			// smsWeekTimeButton
			// 
			resources.ApplyResources(this.smsWeekTimeButton, "smsWeekTimeButton");
			this.smsWeekTimeButton.Name = "smsWeekTimeButton";
			this.smsWeekTimeButton.UseVisualStyleBackColor = true;
			this.smsWeekTimeButton.Click += new System.EventHandler(this.smsWeekTimeButton_Click);
			// 
			// smsLoginCaptionLabel
			// 
			resources.ApplyResources(this.smsLoginCaptionLabel, "smsLoginCaptionLabel");
			this.smsLoginCaptionLabel.Name = "smsLoginCaptionLabel";
			// 
			// smsSendingComboBox
			// 
			this.smsSendingComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.smsSendingComboBox.FormattingEnabled = true;
			resources.ApplyResources(this.smsSendingComboBox, "smsSendingComboBox");
			this.smsSendingComboBox.Name = "smsSendingComboBox";
			// 
			// SmsUserControl
			// 
			resources.ApplyResources(this, "$this");
			this.Name = "SmsUserControl";
			this.mainGroupBox.ResumeLayout(false);
			this.smsAccountTableLayoutPanel.ResumeLayout(false);
			this.smsAccountTableLayoutPanel.PerformLayout();
			this.ResumeLayout(false);
		}

		private System.Windows.Forms.TableLayoutPanel smsAccountTableLayoutPanel;
		private System.Windows.Forms.Label smsLoginCaptionLabel;
		private System.Windows.Forms.Button smsWeekTimeButton;
		private System.Windows.Forms.ComboBox smsSendingComboBox;
	}
}
