using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace FM6300Configurator
{
    /// <summary>
    /// Lists the devices a search found when there is more than one.
    /// </summary>
    public class DeviceSelectionForm : Form
    {
        private readonly List<DeviceFoundUserControl> _devices = new List<DeviceFoundUserControl>();
        private readonly FlowLayoutPanel _devicesPanel = new FlowLayoutPanel
        {
            Bounds = new Rectangle(12, 40, 690, 200),
            FlowDirection = FlowDirection.TopDown,
            WrapContents = false,
            AutoScroll = true,
            BorderStyle = BorderStyle.FixedSingle
        };

        public DeviceSelectionForm(Version configuratorVersion)
        {
            Text = "Select device";
            Controls.Add(new Label
            {
                Text = string.Format("Devices with firmware {0:D2}.{1:D2}.xx can be connected to this configurator ({2}).",
                                     configuratorVersion.Minor, configuratorVersion.Build, configuratorVersion),
                Bounds = new Rectangle(12, 12, 690, 20)
            });
            Controls.Add(_devicesPanel);
            var cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Bounds = new Rectangle(627, 250, 75, 25) };
            Controls.Add(cancel);
            CancelButton = cancel;
            ClientSize = new Size(714, 287);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
        }

        /// <summary>
        /// Called from the port's thread while the search runs; the controls are placed on the form when it loads.
        /// </summary>
        public void AddDevice(DeviceFoundUserControl device)
        {
            lock (_devices)
                _devices.Add(device);
        }

        public int DeviceCount
        {
            get
            {
                lock (_devices)
                    return _devices.Count;
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            lock (_devices)
                _devicesPanel.Controls.AddRange(_devices.ToArray());
            base.OnLoad(e);
        }
    }
}
