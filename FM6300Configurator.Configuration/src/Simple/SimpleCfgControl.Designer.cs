namespace FM6300Configurator.Configuration.Simple
{
    partial class SimpleCfgControl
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SimpleCfgControl));
            this.GprsErrorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.dualGprsSplitContainer = new System.Windows.Forms.SplitContainer();
            this.dualSIM1LayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.label2 = new System.Windows.Forms.Label();
            this.sim1ApnCaptionLabel = new System.Windows.Forms.Label();
            this.sim1PassCaptionLable = new System.Windows.Forms.Label();
            this.sim1ApnTextBox = new System.Windows.Forms.TextBox();
            this.sim1UserTextBox = new System.Windows.Forms.TextBox();
            this.sim1PassTextBox = new System.Windows.Forms.TextBox();
            this.dualSIM2LayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.sim2UserLabel = new System.Windows.Forms.Label();
            this.sim2ApnLabel = new System.Windows.Forms.Label();
            this.sim2PasswordLabel = new System.Windows.Forms.Label();
            this.sim2ApnTextBox = new System.Windows.Forms.TextBox();
            this.sim2UserTextBox = new System.Windows.Forms.TextBox();
            this.sim2PassTextBox = new System.Windows.Forms.TextBox();
            this.domainTextBox = new System.Windows.Forms.TextBox();
            this.domainCaptionLabel = new System.Windows.Forms.Label();
            this.serverPortCaptionLabel = new System.Windows.Forms.Label();
            this.serverPortNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.advancedConfigurationButton = new System.Windows.Forms.Button();
            this.defaultConfigurationDescriptionCaptionLabel = new System.Windows.Forms.Label();
            this.trackPictureBox = new System.Windows.Forms.PictureBox();
            this.warningPictureBox = new System.Windows.Forms.PictureBox();
            this.mainTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.serverInfoLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.sim2Warninglabel = new System.Windows.Forms.Label();
            this.switchSimButton = new System.Windows.Forms.Button();
            this.mainGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GprsErrorProvider)).BeginInit();
            this.dualGprsSplitContainer.Panel1.SuspendLayout();
            this.dualGprsSplitContainer.Panel2.SuspendLayout();
            this.dualGprsSplitContainer.SuspendLayout();
            this.dualSIM1LayoutPanel.SuspendLayout();
            this.dualSIM2LayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.serverPortNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.warningPictureBox)).BeginInit();
            this.mainTableLayoutPanel.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.serverInfoLayoutPanel.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainGroupBox
            // 
            this.mainGroupBox.Controls.Add(this.warningPictureBox);
            this.mainGroupBox.Controls.Add(this.defaultConfigurationDescriptionCaptionLabel);
            this.mainGroupBox.Controls.Add(this.advancedConfigurationButton);
            this.mainGroupBox.Controls.Add(this.mainTableLayoutPanel);
            resources.ApplyResources(this.mainGroupBox, "mainGroupBox");
            // 
            // GprsErrorProvider
            // 
            this.GprsErrorProvider.ContainerControl = this;
            // 
            // dualGprsSplitContainer
            // 
            resources.ApplyResources(this.dualGprsSplitContainer, "dualGprsSplitContainer");
            this.dualGprsSplitContainer.Name = "dualGprsSplitContainer";
            // 
            // dualGprsSplitContainer.Panel1
            // 
            this.dualGprsSplitContainer.Panel1.Controls.Add(this.dualSIM1LayoutPanel);
            // 
            // dualGprsSplitContainer.Panel2
            // 
            this.dualGprsSplitContainer.Panel2.Controls.Add(this.dualSIM2LayoutPanel);
            this.dualGprsSplitContainer.Panel2Collapsed = true;
            // 
            // dualSIM1LayoutPanel
            // 
            resources.ApplyResources(this.dualSIM1LayoutPanel, "dualSIM1LayoutPanel");
            this.dualSIM1LayoutPanel.Controls.Add(this.label2, 0, 1);
            this.dualSIM1LayoutPanel.Controls.Add(this.sim1ApnCaptionLabel, 0, 0);
            this.dualSIM1LayoutPanel.Controls.Add(this.sim1PassCaptionLable, 0, 2);
            this.dualSIM1LayoutPanel.Controls.Add(this.sim1ApnTextBox, 1, 0);
            this.dualSIM1LayoutPanel.Controls.Add(this.sim1UserTextBox, 1, 1);
            this.dualSIM1LayoutPanel.Controls.Add(this.sim1PassTextBox, 1, 2);
            this.dualSIM1LayoutPanel.Name = "dualSIM1LayoutPanel";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // sim1ApnCaptionLabel
            // 
            resources.ApplyResources(this.sim1ApnCaptionLabel, "sim1ApnCaptionLabel");
            this.sim1ApnCaptionLabel.Name = "sim1ApnCaptionLabel";
            // 
            // sim1PassCaptionLable
            // 
            resources.ApplyResources(this.sim1PassCaptionLable, "sim1PassCaptionLable");
            this.sim1PassCaptionLable.Name = "sim1PassCaptionLable";
            // 
            // sim1ApnTextBox
            // 
            resources.ApplyResources(this.sim1ApnTextBox, "sim1ApnTextBox");
            this.sim1ApnTextBox.Name = "sim1ApnTextBox";
            // 
            // sim1UserTextBox
            // 
            resources.ApplyResources(this.sim1UserTextBox, "sim1UserTextBox");
            this.sim1UserTextBox.Name = "sim1UserTextBox";
            // 
            // sim1PassTextBox
            // 
            resources.ApplyResources(this.sim1PassTextBox, "sim1PassTextBox");
            this.sim1PassTextBox.Name = "sim1PassTextBox";
            // 
            // dualSIM2LayoutPanel
            // 
            resources.ApplyResources(this.dualSIM2LayoutPanel, "dualSIM2LayoutPanel");
            this.dualSIM2LayoutPanel.Controls.Add(this.sim2UserLabel, 0, 1);
            this.dualSIM2LayoutPanel.Controls.Add(this.sim2ApnLabel, 0, 0);
            this.dualSIM2LayoutPanel.Controls.Add(this.sim2PasswordLabel, 0, 2);
            this.dualSIM2LayoutPanel.Controls.Add(this.sim2ApnTextBox, 1, 0);
            this.dualSIM2LayoutPanel.Controls.Add(this.sim2UserTextBox, 1, 1);
            this.dualSIM2LayoutPanel.Controls.Add(this.sim2PassTextBox, 1, 2);
            this.dualSIM2LayoutPanel.Name = "dualSIM2LayoutPanel";
            // 
            // sim2UserLabel
            // 
            resources.ApplyResources(this.sim2UserLabel, "sim2UserLabel");
            this.sim2UserLabel.Name = "sim2UserLabel";
            // 
            // sim2ApnLabel
            // 
            resources.ApplyResources(this.sim2ApnLabel, "sim2ApnLabel");
            this.sim2ApnLabel.Name = "sim2ApnLabel";
            // 
            // sim2PasswordLabel
            // 
            resources.ApplyResources(this.sim2PasswordLabel, "sim2PasswordLabel");
            this.sim2PasswordLabel.Name = "sim2PasswordLabel";
            // 
            // sim2ApnTextBox
            // 
            resources.ApplyResources(this.sim2ApnTextBox, "sim2ApnTextBox");
            this.sim2ApnTextBox.Name = "sim2ApnTextBox";
            // 
            // sim2UserTextBox
            // 
            resources.ApplyResources(this.sim2UserTextBox, "sim2UserTextBox");
            this.sim2UserTextBox.Name = "sim2UserTextBox";
            // 
            // sim2PassTextBox
            // 
            resources.ApplyResources(this.sim2PassTextBox, "sim2PassTextBox");
            this.sim2PassTextBox.Name = "sim2PassTextBox";
            // 
            // domainTextBox
            // 
            resources.ApplyResources(this.domainTextBox, "domainTextBox");
            this.domainTextBox.Name = "domainTextBox";
            // 
            // domainCaptionLabel
            // 
            resources.ApplyResources(this.domainCaptionLabel, "domainCaptionLabel");
            this.domainCaptionLabel.Name = "domainCaptionLabel";
            // 
            // serverPortCaptionLabel
            // 
            resources.ApplyResources(this.serverPortCaptionLabel, "serverPortCaptionLabel");
            this.serverPortCaptionLabel.Name = "serverPortCaptionLabel";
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
            // advancedConfigurationButton
            // 
            resources.ApplyResources(this.advancedConfigurationButton, "advancedConfigurationButton");
            this.advancedConfigurationButton.Name = "advancedConfigurationButton";
            this.advancedConfigurationButton.UseVisualStyleBackColor = true;
            this.advancedConfigurationButton.Click += new System.EventHandler(this.OnAdvancedConfigurationButtonClick);
            // 
            // defaultConfigurationDescriptionCaptionLabel
            // 
            resources.ApplyResources(this.defaultConfigurationDescriptionCaptionLabel, "defaultConfigurationDescriptionCaptionLabel");
            this.defaultConfigurationDescriptionCaptionLabel.Name = "defaultConfigurationDescriptionCaptionLabel";
            // 
            // trackPictureBox
            // 
            resources.ApplyResources(this.trackPictureBox, "trackPictureBox");
            this.trackPictureBox.Image = global::FM6300Configurator.Configuration.Properties.Resources.SimpleCfg;
            this.trackPictureBox.Name = "trackPictureBox";
            this.trackPictureBox.TabStop = false;
            // 
            // warningPictureBox
            // 
            resources.ApplyResources(this.warningPictureBox, "warningPictureBox");
            this.warningPictureBox.Image = global::FM6300Configurator.Configuration.Properties.Resources.WarningImage;
            this.warningPictureBox.Name = "warningPictureBox";
            this.warningPictureBox.TabStop = false;
            // 
            // mainTableLayoutPanel
            // 
            resources.ApplyResources(this.mainTableLayoutPanel, "mainTableLayoutPanel");
            this.mainTableLayoutPanel.Controls.Add(this.trackPictureBox, 1, 2);
            this.mainTableLayoutPanel.Controls.Add(this.tableLayoutPanel1, 1, 1);
            this.mainTableLayoutPanel.Name = "mainTableLayoutPanel";
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.dualGprsSplitContainer, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.serverInfoLayoutPanel, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 0, 1);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // serverInfoLayoutPanel
            // 
            resources.ApplyResources(this.serverInfoLayoutPanel, "serverInfoLayoutPanel");
            this.serverInfoLayoutPanel.Controls.Add(this.domainCaptionLabel, 0, 0);
            this.serverInfoLayoutPanel.Controls.Add(this.serverPortCaptionLabel, 0, 1);
            this.serverInfoLayoutPanel.Controls.Add(this.domainTextBox, 1, 0);
            this.serverInfoLayoutPanel.Controls.Add(this.serverPortNumericUpDown, 1, 1);
            this.serverInfoLayoutPanel.Name = "serverInfoLayoutPanel";
            // 
            // tableLayoutPanel2
            // 
            resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2");
            this.tableLayoutPanel2.Controls.Add(this.sim2Warninglabel, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.switchSimButton, 0, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            // 
            // sim2Warninglabel
            // 
            resources.ApplyResources(this.sim2Warninglabel, "sim2Warninglabel");
            this.sim2Warninglabel.Name = "sim2Warninglabel";
            // 
            // switchSimButton
            // 
            resources.ApplyResources(this.switchSimButton, "switchSimButton");
            this.switchSimButton.Name = "switchSimButton";
            this.switchSimButton.UseVisualStyleBackColor = true;
            // 
            // SimpleCfgControl
            // 
            resources.ApplyResources(this, "$this");
            this.Name = "SimpleCfgControl";
            this.Load += new System.EventHandler(this.OnLoad);
            this.mainGroupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GprsErrorProvider)).EndInit();
            this.dualGprsSplitContainer.Panel1.ResumeLayout(false);
            this.dualGprsSplitContainer.Panel2.ResumeLayout(false);
            this.dualGprsSplitContainer.ResumeLayout(false);
            this.dualSIM1LayoutPanel.ResumeLayout(false);
            this.dualSIM1LayoutPanel.PerformLayout();
            this.dualSIM2LayoutPanel.ResumeLayout(false);
            this.dualSIM2LayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.serverPortNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.warningPictureBox)).EndInit();
            this.mainTableLayoutPanel.ResumeLayout(false);
            this.mainTableLayoutPanel.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.serverInfoLayoutPanel.ResumeLayout(false);
            this.serverInfoLayoutPanel.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.ErrorProvider GprsErrorProvider;
        private System.Windows.Forms.NumericUpDown serverPortNumericUpDown;
        private System.Windows.Forms.Label serverPortCaptionLabel;
        private System.Windows.Forms.Label domainCaptionLabel;
        private System.Windows.Forms.TextBox domainTextBox;
        private System.Windows.Forms.Label defaultConfigurationDescriptionCaptionLabel;
        private System.Windows.Forms.Button advancedConfigurationButton;
        private System.Windows.Forms.PictureBox trackPictureBox;

        private System.Windows.Forms.PictureBox warningPictureBox;
        private System.Windows.Forms.TableLayoutPanel mainTableLayoutPanel;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Button switchSimButton;
        private System.Windows.Forms.SplitContainer dualGprsSplitContainer;
        private System.Windows.Forms.TableLayoutPanel dualSIM1LayoutPanel;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label sim1ApnCaptionLabel;
        private System.Windows.Forms.Label sim1PassCaptionLable;
        private System.Windows.Forms.TextBox sim1ApnTextBox;
        private System.Windows.Forms.TextBox sim1UserTextBox;
        private System.Windows.Forms.TextBox sim1PassTextBox;
        private System.Windows.Forms.TableLayoutPanel dualSIM2LayoutPanel;
        private System.Windows.Forms.Label sim2UserLabel;
        private System.Windows.Forms.Label sim2ApnLabel;
        private System.Windows.Forms.Label sim2PasswordLabel;
        private System.Windows.Forms.TextBox sim2ApnTextBox;
        private System.Windows.Forms.TextBox sim2UserTextBox;
        private System.Windows.Forms.TextBox sim2PassTextBox;
        private System.Windows.Forms.TableLayoutPanel serverInfoLayoutPanel;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Label sim2Warninglabel;
    }
}
