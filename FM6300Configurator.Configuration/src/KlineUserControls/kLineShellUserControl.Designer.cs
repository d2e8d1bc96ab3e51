namespace FM6300Configurator.Configuration.KlineUserControls
{
    partial class KlineShellUserControl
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
            kLineElementHost = new System.Windows.Forms.Integration.ElementHost();
            mainGroupBox.SuspendLayout();
            SuspendLayout();
            // 
            // mainGroupBox
            // 
            mainGroupBox.Controls.Add(kLineElementHost);
            mainGroupBox.Text = "K-Line Settings";
            // 
            // kLineElementHost
            // 
            kLineElementHost.Dock = System.Windows.Forms.DockStyle.Fill;
            kLineElementHost.Location = new System.Drawing.Point(3, 16);
            kLineElementHost.Name = "kLineElementHost";
            kLineElementHost.Size = new System.Drawing.Size(958, 469);
            kLineElementHost.TabIndex = 0;
            kLineElementHost.Text = "kLineElementHost";
            kLineElementHost.Child = null;

            // 
            // KlineShellUserControl
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            Name = "KlineShellUserControl";
            mainGroupBox.ResumeLayout(false);
            ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Integration.ElementHost kLineElementHost;
    }
}
