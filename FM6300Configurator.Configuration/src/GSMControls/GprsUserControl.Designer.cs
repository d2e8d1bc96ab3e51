namespace FM6300Configurator.Configuration.GSMControls
{
    partial class GprsUserControl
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GprsUserControl));
            this.gprsParametersTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.serverPortNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.serverPortCaptionLabel = new System.Windows.Forms.Label();
            this.domainCaptionLabel = new System.Windows.Forms.Label();
            this.domainTextBox = new System.Windows.Forms.TextBox();
            this.gprsTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.protocolCaptionLabel = new System.Windows.Forms.Label();
            this.gprsActivationContextCaptionLabel = new System.Windows.Forms.Label();
            this.gprsContextActivationComboBox = new System.Windows.Forms.ComboBox();
            this.protocolComboBox = new System.Windows.Forms.ComboBox();
            this.GprsErrorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.serverResoponseTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.serverResponseTmoNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.serverResponseTimeoutUnitsLabel = new System.Windows.Forms.Label();
            this.serverResponseTimeoutCaptionLabel = new System.Windows.Forms.Label();
            this.gprsParametersTableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.domainTextBox2 = new System.Windows.Forms.TextBox();
            this.serverPortNumericUpDown2 = new System.Windows.Forms.NumericUpDown();
            this.Server1Settingsgroupbox = new System.Windows.Forms.GroupBox();
            this.Server2Settingsgroupbox = new System.Windows.Forms.GroupBox();
            this.gprsTableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.gprsContextActivationComboBox2 = new System.Windows.Forms.ComboBox();
            this.protocolComboBox2 = new System.Windows.Forms.ComboBox();
            this.mainGroupBox.SuspendLayout();
            this.gprsParametersTableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.serverPortNumericUpDown)).BeginInit();
            this.gprsTableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GprsErrorProvider)).BeginInit();
            this.serverResoponseTableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.serverResponseTmoNumericUpDown)).BeginInit();
            this.gprsParametersTableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.serverPortNumericUpDown2)).BeginInit();
            this.Server1Settingsgroupbox.SuspendLayout();
            this.Server2Settingsgroupbox.SuspendLayout();
            this.gprsTableLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainGroupBox
            // 
            this.mainGroupBox.Controls.Add(this.Server2Settingsgroupbox);
            this.mainGroupBox.Controls.Add(this.Server1Settingsgroupbox);
            this.mainGroupBox.Controls.Add(this.serverResoponseTableLayoutPanel);
            resources.ApplyResources(this.mainGroupBox, "mainGroupBox");
            // 
            // gprsParametersTableLayoutPanel
            // 
            resources.ApplyResources(this.gprsParametersTableLayoutPanel, "gprsParametersTableLayoutPanel");
            this.gprsParametersTableLayoutPanel.Controls.Add(this.serverPortNumericUpDown, 1, 1);
            this.gprsParametersTableLayoutPanel.Controls.Add(this.serverPortCaptionLabel, 0, 1);
            this.gprsParametersTableLayoutPanel.Controls.Add(this.domainCaptionLabel, 0, 0);
            this.gprsParametersTableLayoutPanel.Controls.Add(this.domainTextBox, 1, 0);
            this.gprsParametersTableLayoutPanel.Name = "gprsParametersTableLayoutPanel";
            // 
            // serverPortNumericUpDown
            // 
            resources.ApplyResources(this.serverPortNumericUpDown, "serverPortNumericUpDown");
            this.serverPortNumericUpDown.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.serverPortNumericUpDown.Name = "serverPortNumericUpDown";
            // 
            // serverPortCaptionLabel
            // 
            resources.ApplyResources(this.serverPortCaptionLabel, "serverPortCaptionLabel");
            this.serverPortCaptionLabel.Name = "serverPortCaptionLabel";
            // 
            // domainCaptionLabel
            // 
            resources.ApplyResources(this.domainCaptionLabel, "domainCaptionLabel");
            this.domainCaptionLabel.Name = "domainCaptionLabel";
            // 
            // domainTextBox
            // 
            resources.ApplyResources(this.domainTextBox, "domainTextBox");
            this.domainTextBox.Name = "domainTextBox";
            // 
            // gprsTableLayoutPanel
            // 
            resources.ApplyResources(this.gprsTableLayoutPanel, "gprsTableLayoutPanel");
            this.gprsTableLayoutPanel.Controls.Add(this.protocolCaptionLabel, 0, 1);
            this.gprsTableLayoutPanel.Controls.Add(this.gprsActivationContextCaptionLabel, 0, 0);
            this.gprsTableLayoutPanel.Controls.Add(this.gprsContextActivationComboBox, 1, 0);
            this.gprsTableLayoutPanel.Controls.Add(this.protocolComboBox, 1, 1);
            this.gprsTableLayoutPanel.Name = "gprsTableLayoutPanel";
            // 
            // protocolCaptionLabel
            // 
            resources.ApplyResources(this.protocolCaptionLabel, "protocolCaptionLabel");
            this.protocolCaptionLabel.Name = "protocolCaptionLabel";
            // 
            // gprsActivationContextCaptionLabel
            // 
            resources.ApplyResources(this.gprsActivationContextCaptionLabel, "gprsActivationContextCaptionLabel");
            this.gprsActivationContextCaptionLabel.Name = "gprsActivationContextCaptionLabel";
            // 
            // gprsContextActivationComboBox
            // 
            resources.ApplyResources(this.gprsContextActivationComboBox, "gprsContextActivationComboBox");
            this.gprsContextActivationComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.gprsContextActivationComboBox.FormattingEnabled = true;
            this.gprsContextActivationComboBox.Name = "gprsContextActivationComboBox";
            this.gprsContextActivationComboBox.SelectedIndexChanged += new System.EventHandler(this.gprsContextActivationComboBox_SelectedIndexChanged);
            // 
            // protocolComboBox
            // 
            resources.ApplyResources(this.protocolComboBox, "protocolComboBox");
            this.protocolComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.protocolComboBox.FormattingEnabled = true;
            this.protocolComboBox.Name = "protocolComboBox";
            // 
            // GprsErrorProvider
            // 
            this.GprsErrorProvider.ContainerControl = this;
            // 
            // serverResoponseTableLayoutPanel
            // 
            resources.ApplyResources(this.serverResoponseTableLayoutPanel, "serverResoponseTableLayoutPanel");
            this.serverResoponseTableLayoutPanel.Controls.Add(this.serverResponseTmoNumericUpDown, 1, 0);
            this.serverResoponseTableLayoutPanel.Controls.Add(this.serverResponseTimeoutUnitsLabel, 2, 0);
            this.serverResoponseTableLayoutPanel.Controls.Add(this.serverResponseTimeoutCaptionLabel, 0, 0);
            this.serverResoponseTableLayoutPanel.Name = "serverResoponseTableLayoutPanel";
            // 
            // serverResponseTmoNumericUpDown
            // 
            resources.ApplyResources(this.serverResponseTmoNumericUpDown, "serverResponseTmoNumericUpDown");
            this.serverResponseTmoNumericUpDown.Maximum = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.serverResponseTmoNumericUpDown.Name = "serverResponseTmoNumericUpDown";
            // 
            // serverResponseTimeoutUnitsLabel
            // 
            resources.ApplyResources(this.serverResponseTimeoutUnitsLabel, "serverResponseTimeoutUnitsLabel");
            this.serverResponseTimeoutUnitsLabel.Name = "serverResponseTimeoutUnitsLabel";
            // 
            // serverResponseTimeoutCaptionLabel
            // 
            resources.ApplyResources(this.serverResponseTimeoutCaptionLabel, "serverResponseTimeoutCaptionLabel");
            this.serverResponseTimeoutCaptionLabel.Name = "serverResponseTimeoutCaptionLabel";
            // 
            // gprsParametersTableLayoutPanel2
            // 
            resources.ApplyResources(this.gprsParametersTableLayoutPanel2, "gprsParametersTableLayoutPanel2");
            this.gprsParametersTableLayoutPanel2.Controls.Add(this.label4, 0, 1);
            this.gprsParametersTableLayoutPanel2.Controls.Add(this.label3, 0, 0);
            this.gprsParametersTableLayoutPanel2.Controls.Add(this.domainTextBox2, 1, 0);
            this.gprsParametersTableLayoutPanel2.Controls.Add(this.serverPortNumericUpDown2, 1, 1);
            this.gprsParametersTableLayoutPanel2.Name = "gprsParametersTableLayoutPanel2";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // domainTextBox2
            // 
            resources.ApplyResources(this.domainTextBox2, "domainTextBox2");
            this.domainTextBox2.Name = "domainTextBox2";
            // 
            // serverPortNumericUpDown2
            // 
            resources.ApplyResources(this.serverPortNumericUpDown2, "serverPortNumericUpDown2");
            this.serverPortNumericUpDown2.Name = "serverPortNumericUpDown2";
            // 
            // Server1Settingsgroupbox
            // 
            this.Server1Settingsgroupbox.Controls.Add(this.gprsTableLayoutPanel);
            this.Server1Settingsgroupbox.Controls.Add(this.gprsParametersTableLayoutPanel);
            resources.ApplyResources(this.Server1Settingsgroupbox, "Server1Settingsgroupbox");
            this.Server1Settingsgroupbox.Name = "Server1Settingsgroupbox";
            this.Server1Settingsgroupbox.TabStop = false;
            // 
            // Server2Settingsgroupbox
            // 
            this.Server2Settingsgroupbox.Controls.Add(this.gprsTableLayoutPanel2);
            this.Server2Settingsgroupbox.Controls.Add(this.gprsParametersTableLayoutPanel2);
            resources.ApplyResources(this.Server2Settingsgroupbox, "Server2Settingsgroupbox");
            this.Server2Settingsgroupbox.Name = "Server2Settingsgroupbox";
            this.Server2Settingsgroupbox.TabStop = false;
            // 
            // gprsTableLayoutPanel2
            // 
            resources.ApplyResources(this.gprsTableLayoutPanel2, "gprsTableLayoutPanel2");
            this.gprsTableLayoutPanel2.Controls.Add(this.label2, 0, 1);
            this.gprsTableLayoutPanel2.Controls.Add(this.label1, 0, 0);
            this.gprsTableLayoutPanel2.Controls.Add(this.gprsContextActivationComboBox2, 1, 0);
            this.gprsTableLayoutPanel2.Controls.Add(this.protocolComboBox2, 1, 1);
            this.gprsTableLayoutPanel2.Name = "gprsTableLayoutPanel2";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // gprsContextActivationComboBox2
            // 
            resources.ApplyResources(this.gprsContextActivationComboBox2, "gprsContextActivationComboBox2");
            this.gprsContextActivationComboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.gprsContextActivationComboBox2.FormattingEnabled = true;
            this.gprsContextActivationComboBox2.Name = "gprsContextActivationComboBox2";
            this.gprsContextActivationComboBox2.SelectedIndexChanged += new System.EventHandler(this.gprsContextActivationComboBox2_SelectedIndexChanged);
            // 
            // protocolComboBox2
            // 
            resources.ApplyResources(this.protocolComboBox2, "protocolComboBox2");
            this.protocolComboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.protocolComboBox2.FormattingEnabled = true;
            this.protocolComboBox2.Name = "protocolComboBox2";
            // 
            // GprsUserControl
            // 
            resources.ApplyResources(this, "$this");
            this.Name = "GprsUserControl";
            this.mainGroupBox.ResumeLayout(false);
            this.gprsParametersTableLayoutPanel.ResumeLayout(false);
            this.gprsParametersTableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.serverPortNumericUpDown)).EndInit();
            this.gprsTableLayoutPanel.ResumeLayout(false);
            this.gprsTableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GprsErrorProvider)).EndInit();
            this.serverResoponseTableLayoutPanel.ResumeLayout(false);
            this.serverResoponseTableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.serverResponseTmoNumericUpDown)).EndInit();
            this.gprsParametersTableLayoutPanel2.ResumeLayout(false);
            this.gprsParametersTableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.serverPortNumericUpDown2)).EndInit();
            this.Server1Settingsgroupbox.ResumeLayout(false);
            this.Server2Settingsgroupbox.ResumeLayout(false);
            this.gprsTableLayoutPanel2.ResumeLayout(false);
            this.gprsTableLayoutPanel2.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel gprsParametersTableLayoutPanel;
        private System.Windows.Forms.Label domainCaptionLabel;
        private System.Windows.Forms.Label serverPortCaptionLabel;
        private System.Windows.Forms.NumericUpDown serverPortNumericUpDown;
        private System.Windows.Forms.TableLayoutPanel gprsTableLayoutPanel;
        private System.Windows.Forms.Label protocolCaptionLabel;
        private System.Windows.Forms.Label gprsActivationContextCaptionLabel;
        private System.Windows.Forms.ComboBox gprsContextActivationComboBox;
        private System.Windows.Forms.ComboBox protocolComboBox;
        private System.Windows.Forms.ErrorProvider GprsErrorProvider;
        private System.Windows.Forms.TextBox domainTextBox;
        private System.Windows.Forms.TableLayoutPanel serverResoponseTableLayoutPanel;
        private System.Windows.Forms.Label serverResponseTimeoutCaptionLabel;
        private System.Windows.Forms.NumericUpDown serverResponseTmoNumericUpDown;
        private System.Windows.Forms.Label serverResponseTimeoutUnitsLabel;
        private System.Windows.Forms.GroupBox Server2Settingsgroupbox;
        private System.Windows.Forms.TableLayoutPanel gprsTableLayoutPanel2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TableLayoutPanel gprsParametersTableLayoutPanel2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.GroupBox Server1Settingsgroupbox;
        private System.Windows.Forms.ComboBox gprsContextActivationComboBox2;
        private System.Windows.Forms.ComboBox protocolComboBox2;
        private System.Windows.Forms.TextBox domainTextBox2;
        private System.Windows.Forms.NumericUpDown serverPortNumericUpDown2;
    }
}
