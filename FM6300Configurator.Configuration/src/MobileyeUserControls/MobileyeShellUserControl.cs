/*
 * A Windows Forms panel that hosts the WPF MobileyeUserControl inside an ElementHost. It builds
 * that control once, from the Mobileye group controls made by MobileyeUserControlFactory. Profile
 * binding and device connect and disconnect calls are passed on to the hosted control.
 */
using System;
using System.Linq;

namespace FM6300Configurator.Configuration.MobileyeUserControls
{
    public partial class MobileyeShellUserControl : ConfigurationPanelUserControl, IConfigurationControl
    {
        private readonly MobileyeUserControl _MobileyeUserControl;

        public MobileyeShellUserControl()
        {
            InitializeComponent();
            var ioElementControls = MobileyeUserControlFactory.Create(Common.InputOutput.IoGroup.Mobileye).ToArray();
            _MobileyeUserControl = new MobileyeUserControl(ioElementControls);

            mobileyeElementHost.Child = _MobileyeUserControl;
            // Creates the host control now, before it is first shown.
            mobileyeElementHost.CreateControl();

            VisibleChanged += MobileyeUserControlShell_VisibleChanged;
        }

        #region System events

        protected override void SetDataBindings(int currentProfileNumber)
        {
            base.SetDataBindings(currentProfileNumber);

            // The hosted control binds to the profile's Mobileye table after the base binding has
            // run.
            _MobileyeUserControl.SetDataBindings(Profile, currentProfileNumber, x => x.Mobileye);
        }

        private void MobileyeUserControlShell_VisibleChanged(object sender, EventArgs e)
        {
        }

        public void DeviceDisconnected()
        {
            _MobileyeUserControl.DeviceDisconnected();
        }

        public void DeviceConnected()
        {
            _MobileyeUserControl.DeviceConnected();
        }
        #endregion
    }
}
