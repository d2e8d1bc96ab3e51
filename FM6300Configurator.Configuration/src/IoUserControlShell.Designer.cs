namespace FM6300Configurator.Configuration
{
    using System.Windows.Forms.Integration;

    partial class IoUserControlShell
    {
        private System.ComponentModel.IContainer components = null;

        private ElementHost elementHost;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(IoUserControlShell));
            this.elementHost = new ElementHost();
            this.mainGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainGroupBox
            // 
            resources.ApplyResources(this.mainGroupBox, "mainGroupBox");
            this.mainGroupBox.Controls.Add(this.elementHost);
            // 
            // elementHost
            // 
            resources.ApplyResources(this.elementHost, "elementHost");
            this.elementHost.Name = "elementHost";
            this.elementHost.Child = null;
            // 
            // IoUserControlShell
            // 
            resources.ApplyResources(this, "$this");
            this.Name = "IoUserControlShell";
            this.mainGroupBox.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
