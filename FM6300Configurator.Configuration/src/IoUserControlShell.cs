/*
 * Hosts the base I/O list, a WPF control, inside the designer's ElementHost and passes profile
 * bindings, visibility changes and device connection changes down to it. The constructor builds
 * the list from the BaseIo element controls, rejects any set with repeated Index values, and
 * subscribes to the shared serial port. When a hardware version arrives, it is checked before the
 * list is told that the device is connected.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using FM6300Configurator.Common;
using FM6300Configurator.Configuration.IoUserControls;

namespace FM6300Configurator.Configuration
{
    public partial class IoUserControlShell : ConfigurationPanelUserControl, IConfigurationControl
    {
        private readonly IoListUserControl _ioListUserControl;
        /// <summary>
        /// Shared port instance; its hardware version event drives DeviceConnected.
        /// </summary>
        private readonly Protocol.GpsSerialPort _port = Protocol.GpsSerialPort.Instance;

        public IoUserControlShell()
        {
            InitializeComponent();

            var ioElements = IoElementUserControlFactory.Create(Common.InputOutput.IoGroup.BaseIo).ToArray();
            _ioListUserControl = new IoListUserControl(ioElements);
            elementHost.Child = _ioListUserControl;
            // Creates the host control now instead of waiting for it to be shown.
            elementHost.CreateControl();

            VisibleChanged += IoUserControlShell_VisibleChanged;

            HasIoIdxDuplicates(ioElements);
            _port.HWVersionReceived += new EventHandler<Protocol.FMEventArgs.HWVersionRecievedEventArgs>(_port_HWVersionReceived);
        }
        private void _port_HWVersionReceived(object sender, Protocol.FMEventArgs.HWVersionRecievedEventArgs e)
        {
            HardwareVersion.hwcheck(e.HardwareVersion);
            DeviceConnected();
        }

        public static void HasIoIdxDuplicates(IEnumerable<IoUserControls.IIoElement> _ioElements)
        {
            // Groups the elements by Index and keeps each index that occurs more than once.
            string[] hasIoIdxduplicatesResult = _ioElements.GroupBy(x => x.Index, y => y, (c, z) => new { x = z.Count(), y = c }).Where(x => x.x > 1).Select(x => x.y.ToString()).ToArray();
            if (hasIoIdxduplicatesResult.Any())
            {
                throw new ArgumentException("There is IO element duplicates!", String.Format(" : {0}", hasIoIdxduplicatesResult));
            }
        }

        protected override void SetDataBindings(int currentProfileNumber)
        {
            base.SetDataBindings(currentProfileNumber);

            // Binds the list to the profile's IO rows for the selected profile number.
            _ioListUserControl.SetDataBindings(Profile, currentProfileNumber, x => x.IO);
        }

        private void IoUserControlShell_VisibleChanged(object sender, EventArgs e)
        {
            if (_ioListUserControl == null)
                return;

            _ioListUserControl.UpdateBytesAvailable();
        }

        public void DeviceDisconnected()
        {
            _ioListUserControl.DeviceDisconnected();
        }

        public void DeviceConnected()
        {
            _ioListUserControl.DeviceConnected();
        }
    }
}
