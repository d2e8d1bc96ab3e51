/*
 * Windows Forms configuration panel that hosts the WPF K-line editor. It builds element controls
 * for the KlineInfo group and places them in a KlineUserControl inside an ElementHost. It then
 * forwards profile bindings and device connect and disconnect calls to that control.
 */
using System;
using System.Linq;
using System.Windows;

using System.Windows.Controls;

using FM6300Configurator.Common;
using FM6300Configurator.Common.InputOutput;

namespace FM6300Configurator.Configuration.KlineUserControls
{
    public partial class KlineShellUserControl : ConfigurationPanelUserControl, IConfigurationControl
    {
        private readonly KlineUserControl _KlineUserControl;

        public KlineShellUserControl()
        {
            InitializeComponent();

            // ToArray builds the element controls once, here, instead of each time the lazy
            // sequence is enumerated.
            var ioElements = KlineElementUserControlFactory.Create(IoGroup.KlineInfo).ToArray();

            _KlineUserControl = new KlineUserControl(ioElements);
            kLineElementHost.Child = _KlineUserControl;
            // Creates the host's window handle now rather than when it is first shown.
            kLineElementHost.CreateControl();

            this.VisibleChanged += KlineUserControlShell_VisibleChanged;
        }

        protected override void SetDataBindings(int currentProfileNumber)
        {
            base.SetDataBindings(currentProfileNumber);
            // The base binding runs first; the K-line control then gets Profile, the profile
            // number and the Vehicle selector.
            _KlineUserControl.SetDataBindings(Profile, currentProfileNumber, x => x.Vehicle);
        }

        private void KlineUserControlShell_VisibleChanged(object sender, EventArgs e)
        {
        }

        public void DeviceDisconnected()
        {
            _KlineUserControl.DeviceDisconnected();
        }


        public void DeviceConnected()
        {
            _KlineUserControl.DeviceConnected();
        }
    }
}
