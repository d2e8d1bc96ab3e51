/*
 * A Windows Forms configuration panel that hosts an FmsUserControl inside an ElementHost placed in
 * the base class's mainGroupBox. When bindings are set, it passes the panel's profile on to the
 * hosted control.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace FM6300Configurator.Configuration
{
    public class FmsShellUserControl : ConfigurationPanelUserControl, IConfigurationControl
    {
        private readonly FmsUserControl _fmsUserControl;
        public FmsShellUserControl()
        {
            InitializeComponent();
            // Created after InitializeComponent, which sets the host's Child to null.
            // CreateControl then forces the host to be created right away.
            _fmsUserControl = new FmsUserControl();
            elementHost.Child = _fmsUserControl;
            elementHost.CreateControl();
        }

        protected override void SetDataBindings(int currentProfileNumber)
        {
            // Bindings are delegated entirely to the hosted control, using the Profile from the
            // base panel.
            _fmsUserControl.SetDataBindings(Profile, currentProfileNumber);
        }
        private IContainer components;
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FmsShellUserControl));
            this.elementHost = new System.Windows.Forms.Integration.ElementHost();
            this.mainGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainGroupBox
            // 
            this.mainGroupBox.Controls.Add(this.elementHost);
            resources.ApplyResources(this.mainGroupBox, "mainGroupBox");
            // 
            // elementHost
            // 
            resources.ApplyResources(this.elementHost, "elementHost");
            this.elementHost.Name = "elementHost";
            this.elementHost.Child = null;
            // 
            // FmsShellUserControl
            // 
            resources.ApplyResources(this, "$this");
            this.MinimumSize = new System.Drawing.Size(201, 56);
            this.Name = "FmsShellUserControl";
            this.mainGroupBox.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Integration.ElementHost elementHost;
    }
}
