using System;
using System.Drawing;
using System.Windows.Forms;
using FM6300Configurator.Common;

namespace FM6300Configurator
{
    /// <summary>
    /// One device found by a search, with a button that connects to it.
    /// </summary>
    public class DeviceFoundUserControl : UserControl
    {
        private readonly Button _connectButton = new Button { Text = "Connect", Bounds = new Rectangle(580, 4, 75, 25) };
        private readonly ConnectionEventArgs _connectionEventArgs;

        public event EventHandler<ConnectionEventArgs> ConnectButtonPressed;

        public DeviceFoundUserControl(string port, string imei, FirmwareVersion firmwareVersion, SecurityState securityState,
                                      bool loginRequired, byte loginCount)
        {
            _connectionEventArgs = new ConnectionEventArgs(port, securityState, loginRequired, loginCount);
            string text = string.Format("{0}   IMEI {1}   firmware {2}   security {3}", port, imei, firmwareVersion, securityState);
            if (loginRequired)
                text += "   login attempts left " + loginCount;
            Controls.Add(new Label { Text = text, Bounds = new Rectangle(4, 8, 570, 20) });
            Controls.Add(_connectButton);
            _connectButton.Click += (sender, e) => ConnectButtonPressed?.Invoke(this, _connectionEventArgs);
            Size = new Size(660, 33);
        }

        /// <summary>
        /// Keeps the device listed but stops the user from connecting to it.
        /// </summary>
        public void DisableAction()
        {
            _connectButton.Enabled = false;
        }

        public class ConnectionEventArgs : EventArgs
        {
            public ConnectionEventArgs(string portToConnect, SecurityState securityStatus, bool loginRequired, byte loginCounter)
            {
                PortToConnect = portToConnect;
                SecurityStatus = securityStatus;
                LoginRequired = loginRequired;
                LoginCounter = loginCounter;
            }

            public string PortToConnect { get; private set; }
            public SecurityState SecurityStatus { get; private set; }
            public bool LoginRequired { get; private set; }
            public byte LoginCounter { get; private set; }
        }
    }
}
