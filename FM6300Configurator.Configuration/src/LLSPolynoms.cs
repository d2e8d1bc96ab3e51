/*
 * Shows the device's LLS polynomials in a grid and writes them back over the shared GpsSerialPort.
 * Showing the form or pressing Read asks the port for them. The port's LLSPolynomsReceived event
 * is marshalled to the UI thread, binds the received table and enables Save. Save builds a text
 * command from each of the first two rows and hands both to WriteLLSPolynoms, and
 * ConfigurationSent then shows whether flash was written. The port handlers are attached in the
 * constructor and detached when the form closes.
 */
using System;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using FM6300Configurator.Configuration.Properties;
using FM6300Configurator.Protocol;
using FM6300Configurator.Protocol.FMEventArgs;

namespace FM6300Configurator.Configuration
{
    /// <summary>
    /// Dialog for the two LLS sensor polynomials (coefficients a0 to a5): reads them from the
    /// device when shown or on Read, and writes the edited ones back on Save.
    /// </summary>
    public class LLSPolynoms : Form
    {
        /// <summary>
        /// This is a single shared port instance, so its events can outlive this form.
        /// </summary>
        private readonly GpsSerialPort _port = GpsSerialPort.Instance;
        private readonly DataGridView polynomsDataGridView = new DataGridView
        {
            AllowUserToAddRows = false,
            AllowUserToDeleteRows = false,
            RowHeadersVisible = false,
            AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill,
            Dock = DockStyle.Fill
        };
        private readonly Button readButton = new Button { Text = "Read", AutoSize = true };
        /// <summary>
        /// Save stays disabled until a table has been received.
        /// </summary>
        private readonly Button saveButton = new Button { Text = "Save", AutoSize = true, Enabled = false };
        private readonly Label statusLabel = new Label { AutoSize = true, Anchor = AnchorStyles.Left };

        public LLSPolynoms()
        {
            var buttonsPanel = new FlowLayoutPanel { Dock = DockStyle.Bottom, AutoSize = true };
            buttonsPanel.Controls.Add(readButton);
            buttonsPanel.Controls.Add(saveButton);
            buttonsPanel.Controls.Add(statusLabel);
            Controls.Add(polynomsDataGridView);
            Controls.Add(buttonsPanel);
            ClientSize = new System.Drawing.Size(560, 140);
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "LLS polynomials";

            readButton.Click += (sender, e) => ReadPolynoms();
            saveButton.Click += saveButton_Click;
            _port.LLSPolynomsReceived += port_LLSPolynomsReceived;
            _port.ConfigurationSent += port_ConfigurationSent;
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            ReadPolynoms();
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            // Detaching here keeps later port events from still reaching this closed form.
            _port.LLSPolynomsReceived -= port_LLSPolynomsReceived;
            _port.ConfigurationSent -= port_ConfigurationSent;
            base.OnFormClosed(e);
        }

        private void ReadPolynoms()
        {
            statusLabel.Text = Resources.ReadingPolynoms;
            _port.ReadLLSPolynoms();
        }

        /// <summary>
        /// Each polynomial goes as "S:set_lls_poly{nr}:a0,a1,a2,a3,a4,a5" with invariant decimals.
        /// </summary>
        private static string PolynomCommand(DataRow row)
        {
            // Example: 2 becomes "2.0" and 0.125 becomes "0.125". The invariant culture keeps a
            // point as the separator under any locale, so commas only separate coefficients.
            var coefficients = Enumerable.Range(0, 6).Select(i => Convert.ToDecimal(row["a" + i]).ToString("0.0#########", CultureInfo.InvariantCulture));
            // Example: a row with nr 1 gives "S:set_lls_poly1:" followed by six comma-separated
            // coefficients and a newline.
            return string.Format(CultureInfo.InvariantCulture, "S:set_lls_poly{0}:{1}\n", row["nr"], string.Join(",", coefficients));
        }

        private void saveButton_Click(object sender, EventArgs e)
        {
            // A cell still being edited is committed first, so its value is in the table before
            // the commands are built.
            polynomsDataGridView.EndEdit();
            var rows = ((DataTable)polynomsDataGridView.DataSource).Rows;
            statusLabel.Text = Resources.SavingPolynoms;
            // Only the first two rows are sent, in table order.
            _port.WriteLLSPolynoms(PolynomCommand(rows[0]), PolynomCommand(rows[1]));
        }

        /// <summary>
        /// Raised on the port's worker thread.
        /// </summary>
        private void port_LLSPolynomsReceived(object sender, LLSPolynomsReceivedEventArgs e)
        {
            // BeginInvoke moves the update onto the UI thread without blocking the port's thread.
            BeginInvoke(new MethodInvoker(() =>
                {
                    if (e.Received)
                    {
                        polynomsDataGridView.DataSource = e.Polynoms;
                        // nr names the polynomial in the command, so it is kept read-only.
                        polynomsDataGridView.Columns["nr"].ReadOnly = true;
                    }
                    // A failed read leaves any table received earlier in place, so Save stays
                    // enabled if one is shown.
                    saveButton.Enabled = polynomsDataGridView.DataSource != null;
                    statusLabel.Text = e.Received ? Resources.PolynomsReceived : Resources.PolynomsNotReceived;
                }));
        }

        private void port_ConfigurationSent(object sender, ProfileSentEventArgs e)
        {
            // Any ConfigurationSent while the form is open sets this status, with e.Sent choosing
            // the text.
            BeginInvoke(new MethodInvoker(() =>
                statusLabel.Text = e.Sent ? Resources.PolynomsSavedToFlash : Resources.PolynomsNotSavedToFlash));
        }
    }
}
