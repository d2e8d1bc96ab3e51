/*
 * Downloads the device records through the shared GpsSerialPort into a file the user picks. Read
 * opens the file and starts ReadRecords. The port's info event then supplies the block count, and
 * each data event appends a received block or counts a failed one. Both handlers post their work
 * to the UI thread with BeginInvoke, and _file, _blocks and _failedBlocks are touched only there.
 * Finish closes the file and restores the buttons after the last block, on abort, when there are
 * zero blocks, or when the form closes; closing also unsubscribes from the port.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using FM6300Configurator.Protocol;
using FM6300Configurator.Protocol.FMEventArgs;

namespace FM6300Configurator
{
    /// <summary>
    /// Reads the records stored on the device, block by block, into a file the user chooses.
    /// </summary>
    public class ReadRecordsForm : Form
    {
        /// <summary>
        /// The port instance is shared, so the handlers added in the constructor are removed on
        /// close. Without that, the port would keep this form referenced and keep calling it after
        /// it closes.
        /// </summary>
        private readonly GpsSerialPort _port = GpsSerialPort.Instance;
        private readonly Label _statusLabel = new Label { Bounds = new Rectangle(12, 12, 400, 20), Text = "Press Read to save the device records to a file." };
        private readonly ProgressBar _progressBar = new ProgressBar { Bounds = new Rectangle(12, 40, 400, 20) };
        private readonly Button _readButton = new Button { Text = "Read...", Bounds = new Rectangle(175, 72, 75, 25) };
        private readonly Button _abortButton = new Button { Text = "Abort", Enabled = false, Bounds = new Rectangle(256, 72, 75, 25) };
        private readonly Button _closeButton = new Button { Text = "Close", DialogResult = DialogResult.Cancel, Bounds = new Rectangle(337, 72, 75, 25) };
        /// <summary>
        /// This field is non-null only while a read runs, and the data handler and the close logic
        /// use it as that flag.
        /// </summary>
        private FileStream _file;
        private int _blocks;
        private int _failedBlocks;

        public ReadRecordsForm()
        {
            Text = "Read records";
            Controls.AddRange(new Control[] { _statusLabel, _progressBar, _readButton, _abortButton, _closeButton });
            CancelButton = _closeButton;
            ClientSize = new Size(424, 109);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;

            _readButton.Click += readButton_Click;
            // Abort only raises the port's flag. The form finishes when the data handler next sees
            // the flag set.
            _abortButton.Click += (sender, e) => _port.AbortRerodsReading = true;
            _port.RecordsInfoReceived += _port_RecordsInfoReceived;
            _port.RecordsDataReceived += _port_RecordsDataReceived;
        }

        private void readButton_Click(object sender, EventArgs e)
        {
            using (var fileDialog = new SaveFileDialog { Filter = "Records (*.bin)|*.bin|All files (*.*)|*.*", Title = Text })
            {
                if (fileDialog.ShowDialog(this) != DialogResult.OK)
                    return;
                // File.Create replaces an existing file of the same name.
                _file = File.Create(fileDialog.FileName);
            }
            _failedBlocks = 0;
            _progressBar.Value = 0;
            _readButton.Enabled = false;
            _abortButton.Enabled = true;
            _statusLabel.Text = "Reading records information...";
            // Clearing a flag left over from an earlier abort prevents the first data block from
            // ending the new run at once.
            _port.AbortRerodsReading = false;
            _port.ReadRecords();
        }

        private void _port_RecordsInfoReceived(object sender, RecordsInfoEventArgs e)
        {
            BeginInvoke((MethodInvoker)(() =>
            {
                // A negative count is treated as zero. The bar's maximum is kept at least 1; for 5
                // blocks it becomes 5.
                _blocks = Math.Max(e.DataBlocks, 0);
                _progressBar.Maximum = Math.Max(_blocks, 1);
                _statusLabel.Text = string.Format("IMEI {0}, flash {1}: {2} blocks.", e.Imei, e.flashType, _blocks);
                // With zero blocks the run is finished here, because no block can reach the
                // completion check.
                if (_blocks == 0)
                    Finish("No records to read.");
            }));
        }

        private void _port_RecordsDataReceived(object sender, RecordsDataReceivedEventArgs e)
        {
            BeginInvoke((MethodInvoker)(() =>
            {
                // Blocks arriving after Finish has closed the file are ignored.
                if (_file == null)
                    return;
                if (e.Success)
                    _file.Write(e.Data, 0, e.Data.Length);
                else
                    _failedBlocks++;
                // Setting Value above Maximum throws ArgumentOutOfRangeException, so the block
                // number is clamped. With Maximum 5, block 7 shows as 5.
                _progressBar.Value = Math.Min(e.DataBlockNumber, _progressBar.Maximum);
                _statusLabel.Text = string.Format("Block {0} of {1} read.", e.DataBlockNumber, _blocks);
                // An abort takes precedence over completion. Otherwise the run ends once the block
                // number reaches the count; with 5 blocks and 1 failure the message is "Done: 4
                // blocks read, 1 failed."
                if (_port.AbortRerodsReading)
                    Finish("Reading aborted.");
                else if (e.DataBlockNumber >= _blocks)
                    Finish(string.Format("Done: {0} blocks read, {1} failed.", _blocks - _failedBlocks, _failedBlocks));
            }));
        }

        private void Finish(string message)
        {
            // Finish also runs on close when no read is active, so the file may already be null
            // here.
            if (_file != null)
            {
                _file.Dispose();
                _file = null;
            }
            _statusLabel.Text = message;
            _readButton.Enabled = true;
            _abortButton.Enabled = false;
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            _port.RecordsInfoReceived -= _port_RecordsInfoReceived;
            _port.RecordsDataReceived -= _port_RecordsDataReceived;
            // A read still in progress is signalled to abort before its file is closed.
            if (_file != null)
                _port.AbortRerodsReading = true;
            // The empty message only blanks the status label; the call is made to close the file
            // and reset the buttons.
            Finish(string.Empty);
            base.OnFormClosed(e);
        }
    }
}
