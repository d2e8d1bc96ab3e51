using System.ComponentModel;
using System.Windows.Forms;
using System.Windows.Forms.Integration;

namespace FM6300Configurator.Configuration.MobileyeUserControls
{
    partial class MobileyeShellUserControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        #region Component Designer generated code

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

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.mobileyeElementHost = new ElementHost();
            this.mainGroupBox.SuspendLayout();
            this.SuspendLayout();
            //
            // mainGroupBox
            //
            this.mainGroupBox.Controls.Add(this.mobileyeElementHost);
            this.mainGroupBox.Size = new System.Drawing.Size(713, 655);
            this.mainGroupBox.Text = "Mobileye elements";
            //
            // mobileyeElementHost
            //
            this.mobileyeElementHost.Dock = DockStyle.Fill;
            this.mobileyeElementHost.Location = new System.Drawing.Point(3, 16);
            this.mobileyeElementHost.Name = "mobileyeElementHost";
            this.mobileyeElementHost.Size = new System.Drawing.Size(707, 636);
            this.mobileyeElementHost.TabIndex = 0;
            this.mobileyeElementHost.Child = null;
            //
            // MobileyeShellUserControl
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Name = "MobileyeShellUserControl";
            this.Size = new System.Drawing.Size(713, 655);
            this.mainGroupBox.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

        private ElementHost mobileyeElementHost;
    }
}
