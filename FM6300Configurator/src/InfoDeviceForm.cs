/*
 * Displays the live status of one device and its LLS sensor addresses in a modal dialog, and sends
 * a few commands through the shared serial port. Buttons call request methods on the port only
 * when it is not busy. Replies come back later as port events, and the two handlers format them
 * and copy them into read-only boxes, marshalling onto the UI thread. The constructor subscribes
 * those handlers and Dispose removes them, so the form must be disposed to stop receiving events.
 * AcquirePin creates, shows and disposes the dialog in one call.
 */
using System;
using System.Windows.Forms;
using FM6300Configurator.Common;
using FM6300Configurator.Protocol;
namespace FM6300Configurator
{
    /// <summary>
    /// Shows the actual I/O state of the device and the addresses of the LLS sensors.
    /// </summary>
    public class InfoDeviceForm : Form
    {
        /// <summary>
        /// Supplied by the caller and used by the handlers, the buttons and Dispose. The form
        /// subscribes to its events but never disposes the port itself, so the port outlives the
        /// dialog.
        /// </summary>
        private readonly GpsSerialPort _port;
        /// <summary>
        /// InitializeComponent never assigns this, so it stays null and Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private GroupBox groupBox1;
        private TableLayoutPanel infoIOElementsLayoutTable;
        private Label din1StatusLabel;
        private Label din2StatusLabel;
        private Label din3StatusLabel;
        private Label din4StatusLabel;
        private TextBox do1TextBox;
        private TextBox do2TextBox;
        private TextBox do3TextBox;
        private TextBox do4TextBox;
        private TextBox ain1TexBox;
        private TextBox ain2TexBox;
        private TextBox extVTextBox;
        private TextBox pcbTempTextBox;
        private TextBox profileinfoTexBox;
        private TextBox sdCardStatusTextBox;
        private TextBox gpsFixTimeTextBox;
        private TextBox gpsFixTextBox;
        private Button llsAddrOnCom1Button;
        private Button llsAddrOnCom2Button;
        private Button llsAddrOnRS485Button;
        private TextBox lls1AddrTextBox;
        private TextBox lls2AddrTextBox;
        private TextBox lls3AddrTextBox;
        private TextBox lls4AddrTextBox;
        private TextBox lls5AddrTextBox;
        private TextBox modemStatusTextBox;
        private TextBox gsmOpTextBox;
        private TextBox gms3gTextBox;
        private TextBox contOdometerTextBox;
        private Button setOdemeterButton;
        private GroupBox llsAddresses;
        private TableLayoutPanel tableLayoutPanel1;
        private TextBox ain3TexBox;
        /// <summary>
        /// The designer builds Maximum from the decimal parts {-1, 0, 0, 0}, which is 4294967295
        /// (uint.MaxValue), and leaves the minimum at 0, so the cast to uint in
        /// resetOdemeterButton_Click always fits.
        /// </summary>
        private NumericUpDown OdometerSetNumericUpDown;
        private Button testCamButton;

        /// <summary>
        /// Initializes the form for the given port.
        /// </summary>
        /// <param name="new_port"></param>
        public InfoDeviceForm(GpsSerialPort new_port)
        {
            // Controls are created before the handlers are attached, so an event raised right
            // after subscription finds every box in place.
            InitializeComponent();
            _port = new_port;
            // These subscriptions keep the form referenced by the port until Dispose removes them.
            _port.DeveiceIOInfoReceived += OnDeviceIOInfoReceived;
            _port.LLActiveAdressReceived += OnActiveLLSAddressReceived;

        }

        public void OnActiveLLSAddressReceived(object source, LLSActiveAddressEventArgs args)
        {
            // If any Invoke throws, the catch block takes over. Boxes already updated keep their
            // new text and are written again there.
            try
            {
                // Each text box is written through Invoke because the port raises this event off
                // the UI thread, and WinForms controls may only be touched on the thread that owns
                // them.
                lls1AddrTextBox.Invoke((MethodInvoker)delegate { lls1AddrTextBox.Text = $"{args.info.GetAddr(0)}"; });
                lls2AddrTextBox.Invoke((MethodInvoker)delegate { lls2AddrTextBox.Text = $"{args.info.GetAddr(1)}"; });
                lls3AddrTextBox.Invoke((MethodInvoker)delegate { lls3AddrTextBox.Text = $"{args.info.GetAddr(2)}"; });
                lls4AddrTextBox.Invoke((MethodInvoker)delegate { lls4AddrTextBox.Text = $"{args.info.GetAddr(3)}"; });
                lls5AddrTextBox.Invoke((MethodInvoker)delegate { lls5AddrTextBox.Text = $"{args.info.GetAddr(4)}"; });

            }
            catch 
            {
                // The direct writes run only when the form is alive and the handler is already on
                // the UI thread; otherwise the report is dropped. An exception thrown inside this
                // block is not caught and reaches whatever raised the event.
                if (IsDisposed || InvokeRequired)
                    return;
                // Slot indices 0 to 4 map in order to the five address boxes, left to right in the
                // lower row.
                lls1AddrTextBox.Text=$"{args.info.GetAddr(0)}";
                lls2AddrTextBox.Text = $"{args.info.GetAddr(1)}";
                lls3AddrTextBox.Text = $"{args.info.GetAddr(2)}";
                lls4AddrTextBox.Text = $"{args.info.GetAddr(3)}";
                lls5AddrTextBox.Text = $"{args.info.GetAddr(4)}";
            }
            
        }
        /// <summary>
        /// Refreshes every status field from one device I/O report. Each control is updated by its
        /// own Invoke, so the fields change one by one rather than all at once.
        /// </summary>
        public void OnDeviceIOInfoReceived(object source, DeviceIOInfoEventArgs args)
        {
            // Each delegate reads args.info itself, so the values are read on the UI thread at the
            // moment that delegate runs.
            try
            {
                // The DIN labels keep the designer text "DIN1=?" and so on until the first report
                // arrives.
                din1StatusLabel.Invoke((MethodInvoker)delegate { din1StatusLabel.Text = "DIN1=" + args.info.GetDin1; });
                din2StatusLabel.Invoke((MethodInvoker)delegate { din2StatusLabel.Text = "DIN2=" + args.info.GetDin2; });
                din3StatusLabel.Invoke((MethodInvoker)delegate { din3StatusLabel.Text = "DIN3=" + args.info.GetDin3; });
                din4StatusLabel.Invoke((MethodInvoker)delegate { din4StatusLabel.Text = "DIN4=" + args.info.GetDin4; });
                // GetDo and GetAin take zero-based indices, so index 0 feeds DO1 and Ain1.
                do1TextBox.Invoke((MethodInvoker)delegate { do1TextBox.Text = "DO1=" + args.info.GetDo(0); });
                do2TextBox.Invoke((MethodInvoker)delegate { do2TextBox.Text = "DO2=" + args.info.GetDo(1); });
                do3TextBox.Invoke((MethodInvoker)delegate { do3TextBox.Text = "DO3=" + args.info.GetDo(2); });
                do4TextBox.Invoke((MethodInvoker)delegate { do4TextBox.Text = "DO4=" + args.info.GetDo(3); });
                ain1TexBox.Invoke((MethodInvoker)delegate { ain1TexBox.Text = "Ain1=" + args.info.GetAin(0) + " mV"; });
                ain2TexBox.Invoke((MethodInvoker)delegate { ain2TexBox.Text = "Ain2=" + args.info.GetAin(1) + " mV"; });
                ain3TexBox.Invoke((MethodInvoker)delegate { ain3TexBox.Text = "Ain3=" + args.info.GetAin(2) + " mV"; });


                // External voltage is shown raw with " mV" appended; only the board temperature is
                // rescaled.
                extVTextBox.Invoke((MethodInvoker)delegate { extVTextBox.Text = "Ext=" + args.info.GetExtVolt + " mV"; });
                // The board temperature arrives in tenths of a degree. For example, 253 becomes
                // 25.3 and is shown as "Pcb Temp.=25.3 C".
                int pcbTemp = args.info.GetPcbTemp;
                // The 10d divisor forces floating-point division; integer division would drop the
                // decimal place.
                double _t2 = pcbTemp / 10d;
                // Concatenating the double uses the current culture, so 253 may appear as 25.3 or
                // 25,3, and -45 shows as -4.5.
                pcbTempTextBox.Invoke((MethodInvoker)delegate { pcbTempTextBox.Text = "Pcb Temp.=" + _t2 + " C"; });
                // GPS fix, fix time, profile number and operator are appended as their plain
                // string forms, with no mapping.
                gpsFixTextBox.Invoke((MethodInvoker)delegate { gpsFixTextBox.Text = "GPS=" + args.info.GetGpsFix; });

                gpsFixTimeTextBox.Invoke((MethodInvoker)delegate { gpsFixTimeTextBox.Text = "GPS Fix Time=" + args.info.GetGpsFixTime; });
                // The SD text is computed on the event thread before marshalling, so the delegate
                // only captures a ready string.
                string sd;
                if (args.info.GetSdStatus())
                    sd = "Ok";
                else
                    sd = "Nok";
                sdCardStatusTextBox.Invoke((MethodInvoker)delegate { sdCardStatusTextBox.Text = "SD=" + sd; });
                profileinfoTexBox.Invoke((MethodInvoker)delegate { profileinfoTexBox.Text = "CurrentProfile=" + args.info.GetProfileNr; });
                string gsm_mstate_string = "";
                // Only a modem state of exactly 1 is reported as "Nok"; every other value shows
                // "OK".
                if (args.info.GetModemState == 1)
                    gsm_mstate_string += "Nok";
                else
                    gsm_mstate_string += "OK";

                modemStatusTextBox.Invoke((MethodInvoker)delegate { modemStatusTextBox.Text = "ModemState=" + gsm_mstate_string; });
                gsmOpTextBox.Invoke((MethodInvoker)delegate { gsmOpTextBox.Text = "Op=" + args.info.GetModemOp; });
                string gsm_3g_string = "";
                // 0, 1 and 2 map to "Unknown", "false" and "true". Any other value leaves the
                // string empty, so the box shows just "3G=".
                switch (args.info.GetModem3G)
                {
                    case 0:
                        gsm_3g_string += "Unknown";
                        break;
                    case 1:
                        gsm_3g_string += "false";
                        break;
                    case 2:
                        gsm_3g_string += "true";
                        break;
                    default:
                        break;
                }
                gms3gTextBox.Invoke((MethodInvoker)delegate { gms3gTextBox.Text = "3G=" + gsm_3g_string; });
                contOdometerTextBox.Invoke((MethodInvoker)delegate { contOdometerTextBox.Text = "Odometer=" + args.info.GetOdo + " m"; });
            }
            catch 
            {
                // Any change to a field's text format must be made both in the Invoke branch above
                // and in this fallback, or the two paths show different text for the same report.
                if (IsDisposed || InvokeRequired)
                    return;
                din1StatusLabel.Text = "DIN1=" + args.info.GetDin1;
                din1StatusLabel.Text = "DIN1=" + args.info.GetDin1;
                din2StatusLabel.Text = "DIN2=" + args.info.GetDin2;
                din3StatusLabel.Text = "DIN3=" + args.info.GetDin3;
                din4StatusLabel.Text = "DIN4=" + args.info.GetDin4;
                do1TextBox.Text = "DO1=" + args.info.GetDo(0);
                do2TextBox.Text = "DO2=" + args.info.GetDo(1);
                do3TextBox.Text = "DO3=" + args.info.GetDo(2);
                do4TextBox.Text = "DO4=" + args.info.GetDo(3);
                ain1TexBox.Text = "Ain1=" + args.info.GetAin(0) + " mV";
                ain2TexBox.Text = "Ain2=" + args.info.GetAin(1) + " mV";
                ain3TexBox.Text = "Ain3=" + args.info.GetAin(2) + " mV";


                extVTextBox.Text = "Ext=" + args.info.GetExtVolt + " mV";
                int pcbTemp = args.info.GetPcbTemp;
                double _t2 = pcbTemp / 10d;
                pcbTempTextBox.Text = "Pcb Temp.=" + _t2 + " C";
                gpsFixTextBox.Text = "GPS=" + args.info.GetGpsFix;

                gpsFixTimeTextBox.Text = "GPS Fix Time=" + args.info.GetGpsFixTime;
                string sd;
                if (args.info.GetSdStatus())
                    sd = "Ok";
                else
                    sd = "Nok";
                sdCardStatusTextBox.Text = "SD=" + sd;
                profileinfoTexBox.Text = "CurrentProfile=" + args.info.GetProfileNr;
                string gsm_mstate_string = "";
                if (args.info.GetModemState == 1)
                    gsm_mstate_string += "Nok";
                else
                    gsm_mstate_string += "OK";

                modemStatusTextBox.Text = "ModemState=" + gsm_mstate_string;
                gsmOpTextBox.Text = "Op=" + args.info.GetModemOp;
                string gsm_3g_string = "";
                switch (args.info.GetModem3G)
                {
                    case 0:
                        gsm_3g_string += "Unknown";
                        break;
                    case 1:
                        gsm_3g_string += "false";
                        break;
                    case 2:
                        gsm_3g_string += "true";
                        break;
                    default:
                        break;
                }
                gms3gTextBox.Text = "3G=" + gsm_3g_string;
                contOdometerTextBox.Text = "Odometer=" + args.info.GetOdo + " m";
            }
        }

        /// <summary>
        /// Opens the info dialog modally, owned by the main form, on the main form's UI thread, and
        /// disposes it when closed.
        /// </summary>
        public static void AcquirePin(GpsSerialPort new_port)
        {
            MainForm.Instance.InvokeIfRequired(DoInvoke);
            // The local function lets InvokeIfRequired run the creation on the UI thread, so a
            // caller on a background thread still gets a dialog owned by the right thread.
            void DoInvoke()
            {
                // The using block disposes the form once ShowDialog returns. ShowDialog only hides
                // a modal form, so it must be disposed explicitly.
                using (var infoDeviceForm = new InfoDeviceForm(new_port))
                {
                    // ShowDialog blocks until the user closes the dialog. While it is open,
                    // reports from the port update the fields through the handlers above.
                    infoDeviceForm.ShowDialog(MainForm.Instance);
                }
            }
        }

        /// <summary>
        /// Every request below is skipped while the port reports busy, so a click during another
        /// exchange does nothing and gives no feedback.
        /// </summary>
        private void infoIORefreshButton_Click(object sender, EventArgs e)
        {
            // The reply is not read here. The fields change only when OnDeviceIOInfoReceived runs
            // for the matching port event.
            if(!_port.IsBusy)
                _port.GetIODeviceInfo();
        }

        private void llsAddrOnCom2Button_Click(object sender, EventArgs e)
        {
            // The port argument is 1 for COM1, 2 for COM2 and 3 for RS485, matching the button
            // labels.
            if (!_port.IsBusy)
                _port.GetLLSActualAddress(2);
        }

        /// <summary>
        /// All three bus buttons feed the same five boxes, which are never cleared. Until a new
        /// reply arrives, they keep the addresses from the previous query, whichever bus it was.
        /// </summary>
        private void llsAddrOnCom1Button_Click(object sender, EventArgs e)
        {
            if (!_port.IsBusy)
                _port.GetLLSActualAddress(1);
        }

        private void llsAddrOnRS485Button_Click(object sender, EventArgs e)
        {
            if (!_port.IsBusy)
                _port.GetLLSActualAddress(3);
        }

        /// <summary>
        /// Although named "reset", this sends the value chosen in the numeric box as the new
        /// odometer reading, not zero.
        /// </summary>
        private void resetOdemeterButton_Click(object sender, EventArgs e)
        {
            // The value is read at click time. Given the designer range of 0 to uint.MaxValue, the
            // cast cannot overflow.
            if(!_port.IsBusy)
                 _port.ContOdometerClear((uint)OdometerSetNumericUpDown.Value);
        }

        private void testCamButton_Click(object sender, EventArgs e)
        {
            if(!_port.IsBusy)
                _port.TryCamTestPing();
        }

        /// <summary>
        /// The designer component container is disposed here, and the handlers added to _port in
        /// the constructor are detached.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The handlers are removed before base.Dispose tears down the controls, so the
                // port stops calling into this form once it is disposed.
                _port.DeveiceIOInfoReceived -= OnDeviceIOInfoReceived;
                _port.LLActiveAdressReceived -= OnActiveLLSAddressReceived;
            }
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out two group boxes. The upper one holds a 5-column by 6-row grid of status fields,
        /// placed by (column, row). The lower one holds a 5-by-2 grid with the bus and camera
        /// buttons on top and the five address boxes below. Only the lower group and its grid
        /// anchor to all four edges, so they stretch on resize while the upper group keeps its
        /// size.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.infoIOElementsLayoutTable = new System.Windows.Forms.TableLayoutPanel();
            this.profileinfoTexBox = new System.Windows.Forms.TextBox();
            this.sdCardStatusTextBox = new System.Windows.Forms.TextBox();
            this.gpsFixTimeTextBox = new System.Windows.Forms.TextBox();
            this.gpsFixTextBox = new System.Windows.Forms.TextBox();
            this.din1StatusLabel = new System.Windows.Forms.Label();
            this.din2StatusLabel = new System.Windows.Forms.Label();
            this.din3StatusLabel = new System.Windows.Forms.Label();
            this.din4StatusLabel = new System.Windows.Forms.Label();
            this.do1TextBox = new System.Windows.Forms.TextBox();
            this.do2TextBox = new System.Windows.Forms.TextBox();
            this.do3TextBox = new System.Windows.Forms.TextBox();
            this.do4TextBox = new System.Windows.Forms.TextBox();
            this.ain1TexBox = new System.Windows.Forms.TextBox();
            this.ain2TexBox = new System.Windows.Forms.TextBox();
            this.modemStatusTextBox = new System.Windows.Forms.TextBox();
            this.gsmOpTextBox = new System.Windows.Forms.TextBox();
            this.gms3gTextBox = new System.Windows.Forms.TextBox();
            this.contOdometerTextBox = new System.Windows.Forms.TextBox();
            this.setOdemeterButton = new System.Windows.Forms.Button();
            this.extVTextBox = new System.Windows.Forms.TextBox();
            this.pcbTempTextBox = new System.Windows.Forms.TextBox();
            this.ain3TexBox = new System.Windows.Forms.TextBox();
            this.OdometerSetNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.llsAddresses = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lls1AddrTextBox = new System.Windows.Forms.TextBox();
            this.lls2AddrTextBox = new System.Windows.Forms.TextBox();
            this.lls3AddrTextBox = new System.Windows.Forms.TextBox();
            this.lls4AddrTextBox = new System.Windows.Forms.TextBox();
            this.lls5AddrTextBox = new System.Windows.Forms.TextBox();
            this.llsAddrOnCom1Button = new System.Windows.Forms.Button();
            this.llsAddrOnCom2Button = new System.Windows.Forms.Button();
            this.llsAddrOnRS485Button = new System.Windows.Forms.Button();
            this.testCamButton = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.infoIOElementsLayoutTable.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.OdometerSetNumericUpDown)).BeginInit();
            this.llsAddresses.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.infoIOElementsLayoutTable);
            this.groupBox1.Location = new System.Drawing.Point(113, 30);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(733, 243);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Actual Device Info";
            // 
            // infoIOElementsLayoutTable
            // 
            this.infoIOElementsLayoutTable.ColumnCount = 5;
            this.infoIOElementsLayoutTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.infoIOElementsLayoutTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.infoIOElementsLayoutTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.infoIOElementsLayoutTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.infoIOElementsLayoutTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.infoIOElementsLayoutTable.Controls.Add(this.profileinfoTexBox, 3, 4);
            this.infoIOElementsLayoutTable.Controls.Add(this.sdCardStatusTextBox, 2, 4);
            this.infoIOElementsLayoutTable.Controls.Add(this.gpsFixTimeTextBox, 1, 4);
            this.infoIOElementsLayoutTable.Controls.Add(this.gpsFixTextBox, 0, 4);
            this.infoIOElementsLayoutTable.Controls.Add(this.din1StatusLabel, 0, 0);
            this.infoIOElementsLayoutTable.Controls.Add(this.din2StatusLabel, 1, 0);
            this.infoIOElementsLayoutTable.Controls.Add(this.din3StatusLabel, 2, 0);
            this.infoIOElementsLayoutTable.Controls.Add(this.din4StatusLabel, 3, 0);
            this.infoIOElementsLayoutTable.Controls.Add(this.do1TextBox, 0, 1);
            this.infoIOElementsLayoutTable.Controls.Add(this.do2TextBox, 1, 1);
            this.infoIOElementsLayoutTable.Controls.Add(this.do3TextBox, 2, 1);
            this.infoIOElementsLayoutTable.Controls.Add(this.do4TextBox, 3, 1);
            this.infoIOElementsLayoutTable.Controls.Add(this.ain1TexBox, 0, 2);
            this.infoIOElementsLayoutTable.Controls.Add(this.ain2TexBox, 1, 2);
            this.infoIOElementsLayoutTable.Controls.Add(this.modemStatusTextBox, 0, 3);
            this.infoIOElementsLayoutTable.Controls.Add(this.gsmOpTextBox, 1, 3);
            this.infoIOElementsLayoutTable.Controls.Add(this.gms3gTextBox, 2, 3);
            this.infoIOElementsLayoutTable.Controls.Add(this.contOdometerTextBox, 3, 5);
            this.infoIOElementsLayoutTable.Controls.Add(this.setOdemeterButton, 4, 5);
            this.infoIOElementsLayoutTable.Controls.Add(this.extVTextBox, 0, 5);
            this.infoIOElementsLayoutTable.Controls.Add(this.pcbTempTextBox, 1, 5);
            this.infoIOElementsLayoutTable.Controls.Add(this.ain3TexBox, 2, 2);
            this.infoIOElementsLayoutTable.Controls.Add(this.OdometerSetNumericUpDown, 4, 4);
            this.infoIOElementsLayoutTable.Location = new System.Drawing.Point(6, 19);
            this.infoIOElementsLayoutTable.Name = "infoIOElementsLayoutTable";
            this.infoIOElementsLayoutTable.RowCount = 6;
            this.infoIOElementsLayoutTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.infoIOElementsLayoutTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.infoIOElementsLayoutTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.infoIOElementsLayoutTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.infoIOElementsLayoutTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.infoIOElementsLayoutTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.infoIOElementsLayoutTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.infoIOElementsLayoutTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.infoIOElementsLayoutTable.Size = new System.Drawing.Size(719, 216);
            this.infoIOElementsLayoutTable.TabIndex = 0;
            // 
            // profileinfoTexBox
            // 
            this.profileinfoTexBox.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.profileinfoTexBox.Location = new System.Drawing.Point(450, 147);
            this.profileinfoTexBox.Name = "profileinfoTexBox";
            this.profileinfoTexBox.ReadOnly = true;
            this.profileinfoTexBox.Size = new System.Drawing.Size(100, 20);
            this.profileinfoTexBox.TabIndex = 17;
            this.profileinfoTexBox.TabStop = false;
            // 
            // sdCardStatusTextBox
            // 
            this.sdCardStatusTextBox.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.sdCardStatusTextBox.Location = new System.Drawing.Point(307, 147);
            this.sdCardStatusTextBox.Name = "sdCardStatusTextBox";
            this.sdCardStatusTextBox.ReadOnly = true;
            this.sdCardStatusTextBox.Size = new System.Drawing.Size(100, 20);
            this.sdCardStatusTextBox.TabIndex = 16;
            this.sdCardStatusTextBox.TabStop = false;
            // 
            // gpsFixTimeTextBox
            // 
            this.gpsFixTimeTextBox.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.gpsFixTimeTextBox.Location = new System.Drawing.Point(164, 147);
            this.gpsFixTimeTextBox.Name = "gpsFixTimeTextBox";
            this.gpsFixTimeTextBox.ReadOnly = true;
            this.gpsFixTimeTextBox.Size = new System.Drawing.Size(100, 20);
            this.gpsFixTimeTextBox.TabIndex = 15;
            this.gpsFixTimeTextBox.TabStop = false;
            // 
            // gpsFixTextBox
            // 
            this.gpsFixTextBox.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.gpsFixTextBox.Location = new System.Drawing.Point(21, 147);
            this.gpsFixTextBox.Name = "gpsFixTextBox";
            this.gpsFixTextBox.ReadOnly = true;
            this.gpsFixTextBox.Size = new System.Drawing.Size(100, 20);
            this.gpsFixTextBox.TabIndex = 14;
            this.gpsFixTextBox.TabStop = false;
            // 
            // din1StatusLabel
            // 
            this.din1StatusLabel.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.din1StatusLabel.AutoSize = true;
            this.din1StatusLabel.Location = new System.Drawing.Point(49, 11);
            this.din1StatusLabel.Name = "din1StatusLabel";
            this.din1StatusLabel.Size = new System.Drawing.Size(44, 13);
            this.din1StatusLabel.TabIndex = 0;
            this.din1StatusLabel.Text = "DIN1=?";
            // 
            // din2StatusLabel
            // 
            this.din2StatusLabel.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.din2StatusLabel.AutoSize = true;
            this.din2StatusLabel.Location = new System.Drawing.Point(192, 11);
            this.din2StatusLabel.Name = "din2StatusLabel";
            this.din2StatusLabel.Size = new System.Drawing.Size(44, 13);
            this.din2StatusLabel.TabIndex = 1;
            this.din2StatusLabel.Text = "DIN2=?";
            // 
            // din3StatusLabel
            // 
            this.din3StatusLabel.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.din3StatusLabel.AutoSize = true;
            this.din3StatusLabel.Location = new System.Drawing.Point(335, 11);
            this.din3StatusLabel.Name = "din3StatusLabel";
            this.din3StatusLabel.Size = new System.Drawing.Size(44, 13);
            this.din3StatusLabel.TabIndex = 2;
            this.din3StatusLabel.Text = "DIN3=?";
            // 
            // din4StatusLabel
            // 
            this.din4StatusLabel.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.din4StatusLabel.AutoSize = true;
            this.din4StatusLabel.Location = new System.Drawing.Point(478, 11);
            this.din4StatusLabel.Name = "din4StatusLabel";
            this.din4StatusLabel.Size = new System.Drawing.Size(44, 13);
            this.din4StatusLabel.TabIndex = 3;
            this.din4StatusLabel.Text = "DIN4=?";
            // 
            // do1TextBox
            // 
            this.do1TextBox.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.do1TextBox.Location = new System.Drawing.Point(21, 42);
            this.do1TextBox.Name = "do1TextBox";
            this.do1TextBox.ReadOnly = true;
            this.do1TextBox.Size = new System.Drawing.Size(100, 20);
            this.do1TextBox.TabIndex = 4;
            this.do1TextBox.TabStop = false;
            // 
            // do2TextBox
            // 
            this.do2TextBox.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.do2TextBox.Location = new System.Drawing.Point(164, 42);
            this.do2TextBox.Name = "do2TextBox";
            this.do2TextBox.ReadOnly = true;
            this.do2TextBox.Size = new System.Drawing.Size(100, 20);
            this.do2TextBox.TabIndex = 5;
            this.do2TextBox.TabStop = false;
            // 
            // do3TextBox
            // 
            this.do3TextBox.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.do3TextBox.Location = new System.Drawing.Point(307, 42);
            this.do3TextBox.Name = "do3TextBox";
            this.do3TextBox.ReadOnly = true;
            this.do3TextBox.Size = new System.Drawing.Size(100, 20);
            this.do3TextBox.TabIndex = 6;
            this.do3TextBox.TabStop = false;
            // 
            // do4TextBox
            // 
            this.do4TextBox.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.do4TextBox.Location = new System.Drawing.Point(450, 42);
            this.do4TextBox.Name = "do4TextBox";
            this.do4TextBox.ReadOnly = true;
            this.do4TextBox.Size = new System.Drawing.Size(100, 20);
            this.do4TextBox.TabIndex = 7;
            this.do4TextBox.TabStop = false;
            // 
            // ain1TexBox
            // 
            this.ain1TexBox.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.ain1TexBox.Location = new System.Drawing.Point(21, 77);
            this.ain1TexBox.Name = "ain1TexBox";
            this.ain1TexBox.ReadOnly = true;
            this.ain1TexBox.Size = new System.Drawing.Size(100, 20);
            this.ain1TexBox.TabIndex = 8;
            this.ain1TexBox.TabStop = false;
            // 
            // ain2TexBox
            // 
            this.ain2TexBox.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.ain2TexBox.Location = new System.Drawing.Point(164, 77);
            this.ain2TexBox.Name = "ain2TexBox";
            this.ain2TexBox.ReadOnly = true;
            this.ain2TexBox.Size = new System.Drawing.Size(100, 20);
            this.ain2TexBox.TabIndex = 9;
            this.ain2TexBox.TabStop = false;
            // 
            // modemStatusTextBox
            // 
            this.modemStatusTextBox.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.modemStatusTextBox.Location = new System.Drawing.Point(21, 112);
            this.modemStatusTextBox.Name = "modemStatusTextBox";
            this.modemStatusTextBox.ReadOnly = true;
            this.modemStatusTextBox.Size = new System.Drawing.Size(100, 20);
            this.modemStatusTextBox.TabIndex = 11;
            this.modemStatusTextBox.TabStop = false;
            // 
            // gsmOpTextBox
            // 
            this.gsmOpTextBox.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.gsmOpTextBox.Location = new System.Drawing.Point(164, 112);
            this.gsmOpTextBox.Name = "gsmOpTextBox";
            this.gsmOpTextBox.ReadOnly = true;
            this.gsmOpTextBox.Size = new System.Drawing.Size(100, 20);
            this.gsmOpTextBox.TabIndex = 12;
            this.gsmOpTextBox.TabStop = false;
            // 
            // gms3gTextBox
            // 
            this.gms3gTextBox.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.gms3gTextBox.Location = new System.Drawing.Point(307, 112);
            this.gms3gTextBox.Name = "gms3gTextBox";
            this.gms3gTextBox.ReadOnly = true;
            this.gms3gTextBox.Size = new System.Drawing.Size(100, 20);
            this.gms3gTextBox.TabIndex = 13;
            this.gms3gTextBox.TabStop = false;
            // 
            // contOdometerTextBox
            // 
            this.contOdometerTextBox.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.contOdometerTextBox.Location = new System.Drawing.Point(450, 185);
            this.contOdometerTextBox.Name = "contOdometerTextBox";
            this.contOdometerTextBox.ReadOnly = true;
            this.contOdometerTextBox.Size = new System.Drawing.Size(100, 20);
            this.contOdometerTextBox.TabIndex = 21;
            this.contOdometerTextBox.TabStop = false;
            // 
            // setOdemeterButton
            // 
            this.setOdemeterButton.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.setOdemeterButton.Location = new System.Drawing.Point(596, 184);
            this.setOdemeterButton.Name = "setOdemeterButton";
            this.setOdemeterButton.Size = new System.Drawing.Size(98, 23);
            this.setOdemeterButton.TabIndex = 22;
            this.setOdemeterButton.Text = "Set Odometer Value";
            this.setOdemeterButton.UseVisualStyleBackColor = true;
            this.setOdemeterButton.Click += new System.EventHandler(this.resetOdemeterButton_Click);
            // 
            // extVTextBox
            // 
            this.extVTextBox.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.extVTextBox.Location = new System.Drawing.Point(21, 185);
            this.extVTextBox.Name = "extVTextBox";
            this.extVTextBox.ReadOnly = true;
            this.extVTextBox.Size = new System.Drawing.Size(100, 20);
            this.extVTextBox.TabIndex = 19;
            this.extVTextBox.TabStop = false;
            // 
            // pcbTempTextBox
            // 
            this.pcbTempTextBox.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pcbTempTextBox.Location = new System.Drawing.Point(164, 185);
            this.pcbTempTextBox.Name = "pcbTempTextBox";
            this.pcbTempTextBox.ReadOnly = true;
            this.pcbTempTextBox.Size = new System.Drawing.Size(100, 20);
            this.pcbTempTextBox.TabIndex = 20;
            this.pcbTempTextBox.TabStop = false;
            // 
            // ain3TexBox
            // 
            this.ain3TexBox.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.ain3TexBox.Location = new System.Drawing.Point(307, 77);
            this.ain3TexBox.Name = "ain3TexBox";
            this.ain3TexBox.ReadOnly = true;
            this.ain3TexBox.Size = new System.Drawing.Size(100, 20);
            this.ain3TexBox.TabIndex = 10;
            this.ain3TexBox.TabStop = false;
            // 
            // OdometerSetNumericUpDown
            // 
            this.OdometerSetNumericUpDown.Location = new System.Drawing.Point(575, 143);
            this.OdometerSetNumericUpDown.Maximum = new decimal(new int[] {
            -1,
            0,
            0,
            0});
            this.OdometerSetNumericUpDown.Name = "OdometerSetNumericUpDown";
            this.OdometerSetNumericUpDown.Size = new System.Drawing.Size(120, 20);
            this.OdometerSetNumericUpDown.TabIndex = 18;
            // 
            // llsAddresses
            // 
            this.llsAddresses.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.llsAddresses.Controls.Add(this.tableLayoutPanel1);
            this.llsAddresses.Location = new System.Drawing.Point(113, 279);
            this.llsAddresses.Name = "llsAddresses";
            this.llsAddresses.Size = new System.Drawing.Size(733, 74);
            this.llsAddresses.TabIndex = 1;
            this.llsAddresses.TabStop = false;
            this.llsAddresses.Text = "LLS sensors";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.ColumnCount = 5;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.Controls.Add(this.lls1AddrTextBox, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.lls2AddrTextBox, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.lls3AddrTextBox, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.lls4AddrTextBox, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.lls5AddrTextBox, 4, 1);
            this.tableLayoutPanel1.Controls.Add(this.llsAddrOnCom1Button, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.llsAddrOnCom2Button, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.llsAddrOnRS485Button, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.testCamButton, 4, 0);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(6, 16);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(721, 52);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // lls1AddrTextBox
            // 
            this.lls1AddrTextBox.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lls1AddrTextBox.Location = new System.Drawing.Point(22, 29);
            this.lls1AddrTextBox.Name = "lls1AddrTextBox";
            this.lls1AddrTextBox.ReadOnly = true;
            this.lls1AddrTextBox.Size = new System.Drawing.Size(100, 20);
            this.lls1AddrTextBox.TabIndex = 4;
            this.lls1AddrTextBox.TabStop = false;
            // 
            // lls2AddrTextBox
            // 
            this.lls2AddrTextBox.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lls2AddrTextBox.Location = new System.Drawing.Point(166, 29);
            this.lls2AddrTextBox.Name = "lls2AddrTextBox";
            this.lls2AddrTextBox.ReadOnly = true;
            this.lls2AddrTextBox.Size = new System.Drawing.Size(100, 20);
            this.lls2AddrTextBox.TabIndex = 5;
            this.lls2AddrTextBox.TabStop = false;
            // 
            // lls3AddrTextBox
            // 
            this.lls3AddrTextBox.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lls3AddrTextBox.Location = new System.Drawing.Point(311, 29);
            this.lls3AddrTextBox.Name = "lls3AddrTextBox";
            this.lls3AddrTextBox.ReadOnly = true;
            this.lls3AddrTextBox.Size = new System.Drawing.Size(98, 20);
            this.lls3AddrTextBox.TabIndex = 6;
            this.lls3AddrTextBox.TabStop = false;
            // 
            // lls4AddrTextBox
            // 
            this.lls4AddrTextBox.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lls4AddrTextBox.Location = new System.Drawing.Point(459, 29);
            this.lls4AddrTextBox.Name = "lls4AddrTextBox";
            this.lls4AddrTextBox.ReadOnly = true;
            this.lls4AddrTextBox.Size = new System.Drawing.Size(90, 20);
            this.lls4AddrTextBox.TabIndex = 7;
            this.lls4AddrTextBox.TabStop = false;
            // 
            // lls5AddrTextBox
            // 
            this.lls5AddrTextBox.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lls5AddrTextBox.Location = new System.Drawing.Point(598, 29);
            this.lls5AddrTextBox.Name = "lls5AddrTextBox";
            this.lls5AddrTextBox.ReadOnly = true;
            this.lls5AddrTextBox.Size = new System.Drawing.Size(100, 20);
            this.lls5AddrTextBox.TabIndex = 8;
            this.lls5AddrTextBox.TabStop = false;
            // 
            // llsAddrOnCom1Button
            // 
            this.llsAddrOnCom1Button.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.llsAddrOnCom1Button.Location = new System.Drawing.Point(34, 3);
            this.llsAddrOnCom1Button.Name = "llsAddrOnCom1Button";
            this.llsAddrOnCom1Button.Size = new System.Drawing.Size(75, 20);
            this.llsAddrOnCom1Button.TabIndex = 0;
            this.llsAddrOnCom1Button.Text = "LLS COM1";
            this.llsAddrOnCom1Button.UseVisualStyleBackColor = true;
            this.llsAddrOnCom1Button.Click += new System.EventHandler(this.llsAddrOnCom1Button_Click);
            // 
            // llsAddrOnCom2Button
            // 
            this.llsAddrOnCom2Button.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.llsAddrOnCom2Button.Location = new System.Drawing.Point(178, 3);
            this.llsAddrOnCom2Button.Name = "llsAddrOnCom2Button";
            this.llsAddrOnCom2Button.Size = new System.Drawing.Size(75, 20);
            this.llsAddrOnCom2Button.TabIndex = 1;
            this.llsAddrOnCom2Button.Text = "LLS COM2";
            this.llsAddrOnCom2Button.UseVisualStyleBackColor = true;
            this.llsAddrOnCom2Button.Click += new System.EventHandler(this.llsAddrOnCom2Button_Click);
            // 
            // llsAddrOnRS485Button
            // 
            this.llsAddrOnRS485Button.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.llsAddrOnRS485Button.Location = new System.Drawing.Point(322, 3);
            this.llsAddrOnRS485Button.Name = "llsAddrOnRS485Button";
            this.llsAddrOnRS485Button.Size = new System.Drawing.Size(75, 20);
            this.llsAddrOnRS485Button.TabIndex = 2;
            this.llsAddrOnRS485Button.Text = "LLS RS485";
            this.llsAddrOnRS485Button.UseVisualStyleBackColor = true;
            this.llsAddrOnRS485Button.Click += new System.EventHandler(this.llsAddrOnRS485Button_Click);
            // 
            // testCamButton
            // 
            this.testCamButton.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.testCamButton.Location = new System.Drawing.Point(611, 3);
            this.testCamButton.Name = "testCamButton";
            this.testCamButton.Size = new System.Drawing.Size(75, 20);
            this.testCamButton.TabIndex = 3;
            this.testCamButton.Text = "TestCam";
            this.testCamButton.UseVisualStyleBackColor = true;
            this.testCamButton.Click += new System.EventHandler(this.testCamButton_Click);
            // 
            // InfoDeviceForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(991, 461);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.llsAddresses);
            this.Name = "InfoDeviceForm";
            this.Text = "InfoDevice";
            this.groupBox1.ResumeLayout(false);
            this.infoIOElementsLayoutTable.ResumeLayout(false);
            this.infoIOElementsLayoutTable.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.OdometerSetNumericUpDown)).EndInit();
            this.llsAddresses.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
