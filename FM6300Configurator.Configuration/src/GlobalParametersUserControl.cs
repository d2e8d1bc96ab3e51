/*
 * Presents a settings page that edits the device's global parameters in a Profile and drives
 * Bluetooth headset, odometer and hardware-dependent options over a serial port object. The
 * constructor fills each combo box from a static list of display/value pairs and subscribes to the
 * port's events. Once Profile is set, SetDataBindings binds each control to its own parameter row,
 * EndEdit commits edits, and ClearDataBindings must run before binding again. Port replies arrive
 * as events; their handlers move work to the UI thread to rebuild the found and paired headset
 * tables, to lock or unlock the Bluetooth controls, or to narrow options the hardware lacks. Most
 * button handlers send a command only when the port is not busy, and a later status event
 * re-enables what they locked.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

using FM6300Configurator.Common;
using FM6300Configurator.Common.Extensions;
using FM6300Configurator.Configuration.Extensions;
using FM6300Configurator.Configuration.IoUserControls;
using FM6300Configurator.Configuration.Properties;
using FM6300Configurator.Protocol;
using FM6300Configurator.Protocol.FMEventArgs;
using System.Text;

namespace FM6300Configurator.Configuration
{
    /// <summary>
    /// Its public members Profile, CurrentProfileNumber, SetDataBindings, EndEdit and
    /// ClearDataBindings form one lifecycle: assign Profile, bind, commit with EndEdit, then clear
    /// before binding another profile.
    /// </summary>
    public class GlobalParametersUserControl : UserControl, IConfigurationControl
    {
        /// <summary>
        /// Upper bound for the active data link timeout, in seconds: 3 * 24 * 3600 = 259200.
        /// </summary>
        private const int ActiveLinkTmoMax = 259200; // 3 days
        /// <summary>
        /// Rows from the last headset search. Columns are Address, Name and AddrName; the list box
        /// shows AddrName and returns Address as its value.
        /// </summary>
        private System.Data.DataTable bt_found_table = new System.Data.DataTable();
        /// <summary>
        /// Headsets the device reports as paired, with the same three columns as bt_found_table.
        /// </summary>
        private System.Data.DataTable bt_paired_table = new System.Data.DataTable();

        #region Private fields descriptions
        /// <summary>
        /// One BindingSource per GlobalType, each set to the row of that parameter in the profile's
        /// GlobalParameters table. Built by SetDataBindings.
        /// </summary>
        Dictionary<FM6300Configurator.Common.GlobalType, System.Windows.Forms.BindingSource> _paramsBindingSrc;
        /// <summary>
        /// The profile being edited, which supplies both the GlobalParameters table and the
        /// Eventnum list. SetDataBindings reads it without a null check, so it must be assigned
        /// before binding.
        /// </summary>
        private Profile _profile;
        /// <summary>
        /// The shared serial port instance. All Bluetooth, odometer and hardware version traffic
        /// for this page goes through it.
        /// </summary>
        private readonly GpsSerialPort com_port;
        #endregion

        #region Static

        /// <summary>
        /// Each pair is display text (Key) and stored parameter value (Value). Combo boxes show Key
        /// and bind SelectedValue to Value, so the second string is what goes into the profile.
        /// </summary>
        private static readonly KeyValuePair<string, string>[] BooleanValues = new[]
      {
         new KeyValuePair<string, string>(Resources.Disable, "0"),
         new KeyValuePair<string, string>(Resources.Enable, "1")
      };

        /// <summary>
        /// Profile change on event. Index 2 ("2") is the dual SIM mode, and
        /// prChangeOnEventComboBox_SelectedIndexChanged tests for that index. Keep it third.
        /// </summary>
        private static readonly KeyValuePair<string, string>[] prChangeValues = new[]
      {
         new KeyValuePair<string, string>(Resources.Disable, "0"),
         new KeyValuePair<string, string>(Resources.Enable, "1"),
         new KeyValuePair<string, string>(Resources.DualSim, "2")
      };

        /// <summary>
        /// The same list without the dual SIM entry, used when the hardware does not support dual
        /// SIM. Its entries keep the same order and values as prChangeValues, so a stored "0" or
        /// "1" still matches after the list is swapped.
        /// </summary>
        private static readonly KeyValuePair<string, string>[] prChangeValuesNoDual = new[]
        {
         new KeyValuePair<string, string>(Resources.Disable, "0"),
         new KeyValuePair<string, string>(Resources.Enable, "1")
      };

        /// <summary>
        /// Bound to the RecordSort parameter through sortingComboBox. No other combo uses this
        /// array, so it is passed uncloned.
        /// </summary>
        private static readonly KeyValuePair<string, string>[] RecordSortModes = new[]
      {
         new KeyValuePair<string, string>(Resources.FromNewest, "0"),
         new KeyValuePair<string, string>(Resources.FromOldest, "1"),
      };

        /// <summary>
        /// Bound to the RecordMemory parameter through saveRecToComboBox. The two display texts
        /// come from resources, while the stored codes are the plain strings "0" and "1".
        /// </summary>
        private static readonly KeyValuePair<string, string>[] RecordSaveModes = new[]
      {
         new KeyValuePair<string, string>(Resources.ModeRecordMemInternal, "0"),
         new KeyValuePair<string, string>(Resources.ModeRecordMemSD, "1"),
      };

        /// <summary>
        /// Display texts here are literal strings, not resource entries, so they do not change with
        /// the UI culture. The list is bound to RecordPing; the ping timeout is a separate
        /// parameter, RecordPingTmo, edited in RecPingNumericUpDown with the designer range 1 to
        /// 30.
        /// </summary>
        private static readonly KeyValuePair<string, string>[] RecordPingModes = new[]
      {
         new KeyValuePair<string, string>("Disable", "0"),
         new KeyValuePair<string, string>("Empty Codec.12", "1"),
         new KeyValuePair<string, string>("0xFF", "2"),
      };

        /// <summary>
        /// Bound to CodecTypes. The stored code is the list position as a string ("0" or "1"), not
        /// the codec number shown in the text.
        /// </summary>
        private static readonly KeyValuePair<string, string>[] codecTypes = new[]
      {
        new KeyValuePair<string, string>("Codec 8", "0"),
        new KeyValuePair<string, string>("Codec 16", "1"),
    };

        /// <summary>
        /// Value "2" is GLONASS only. It is the one entry that SatteliteSystems2 drops.
        /// </summary>
        private static readonly KeyValuePair<string, string>[] SatteliteSystems = new[]
      {
        new KeyValuePair<string, string>(Resources.GnssAllAvailable, "0"),
        new KeyValuePair<string, string>(Resources.GPS, "1"),
        new KeyValuePair<string, string>(Resources.Glonass, "2"),
        new KeyValuePair<string, string>(Resources.GnssAllAvailableSbas, "3"),
        new KeyValuePair<string, string>(Resources.GpsSbas, "4")
      };
        /// <summary>
        /// Used in place of SatteliteSystems when the hardware lacks GLONASS. The remaining entries
        /// keep their original values, so the codes are not renumbered and a stored "3" or "4"
        /// still selects the same item.
        /// </summary>
        private static readonly KeyValuePair<string, string>[] SatteliteSystems2 = new[]
      {
        new KeyValuePair<string, string>(Resources.GnssAllAvailable, "0"),
        new KeyValuePair<string, string>(Resources.GPS, "1"),
        new KeyValuePair<string, string>(Resources.GnssAllAvailableSbas, "3"),
        new KeyValuePair<string, string>(Resources.GpsSbas, "4")
      };
        /// <summary>
        /// Bound to NtpMode. The GNSS fix timeout used for NTP is a separate parameter whose box
        /// the constructor limits to 0 to 300.
        /// </summary>
        private static readonly KeyValuePair<string, string>[] NtpModes = new[] {
        new KeyValuePair<string, string>("Disabled", "0"),
        new KeyValuePair<string, string>("NTP + NITZ", "1"),
        new KeyValuePair<string, string>("NTP only", "2"),
        new KeyValuePair<string, string>("NITZ only", "3"),
     };

        /// <summary>
        /// Three power states stored as "0" to "2" and bound to BTPower. Only
        /// bluetoothPowerComboBox uses this array, so it needs no clone.
        /// </summary>
        private static readonly KeyValuePair<string, string>[] BluetoothValues = new[]{
         new KeyValuePair<string, string>(Resources.bt_power_off, "0"),
         new KeyValuePair<string, string>(Resources.bt_power_on, "1"),
         new KeyValuePair<string, string>(Resources.bt_power_visible, "2"),
      };

        /// <summary>
        /// Stored codes are not consecutive ("1" is absent), so this list must be matched by value,
        /// never by index. totalOdometerSouceComboBox_SelectedIndexChanged relies on GPS staying at
        /// index 0.
        /// </summary>
        private static readonly KeyValuePair<string, string>[] TotalOdometerValues = new[]{
            new KeyValuePair<string, string>("GPS", "0"),
            new KeyValuePair<string, string>("LVCAN", "2"),
            new KeyValuePair<string, string>("ALLCAN", "3"),
            new KeyValuePair<string, string>("FMS", "4"),
            new KeyValuePair<string, string>("KLINE", "5"),
        };

        /// <summary>
        /// Bound to OnCallAction. The codes run "0" to "4" in list order, so here the selected
        /// index and the stored value agree.
        /// </summary>
        private static readonly KeyValuePair<string, string>[] CallAnswerValues = new[]{
            new KeyValuePair<string, string>("Do Nothing", "0"),
            new KeyValuePair<string, string>("Hang Up", "1"),
            new KeyValuePair<string, string>("Hang Up & Position", "2"),
            new KeyValuePair<string, string>("SpyCall", "3"),
            new KeyValuePair<string, string>("AutoAnswer", "4"),
        };
        /// <summary>
        /// Used by dismissTsComboBox and bound to the DismissTs parameter; codes run "0" to "2" in
        /// list order.
        /// </summary>
        private static readonly KeyValuePair<string, string>[] SaveSendValues = new[]{
            new KeyValuePair<string, string>("After GNSS fix", "0"),
            new KeyValuePair<string, string>("Always", "1"),
            new KeyValuePair<string, string>("After time sync.", "2"),
        };
        /// <summary>
        /// Bound to StatNavDeactSrc. Its combo sits in the static navigation group under the enable
        /// combo, which is bound separately to StatNav.
        /// </summary>
        private static readonly KeyValuePair<string, string>[] StaticNavDeactivationSrcValues = new[]{
            new KeyValuePair<string, string>("Movement OR Ignition", "0"),
            new KeyValuePair<string, string>("Movement", "1"),
            new KeyValuePair<string, string>("Ignition", "2"),
            new KeyValuePair<string, string>("Movement AND Ignition", "3"),
        };
        #endregion

        #region IGlobalParameters implementation

        #region Event to change buffers

        /// <summary>
        ///   Occures when profile change triggered
        /// </summary>
        public event EventHandler<ProfileChangeOnEventArgs> ProfileChangeOnChanged
        {
            // Wraps a private delegate field so OnProfileChangeOnChanged can read one snapshot of
            // the invocation list.
            add { _profileChangeOnChanged += value; }
            remove { _profileChangeOnChanged -= value; }
        }
        /// <summary>
        /// Backing delegate for ProfileChangeOnChanged; it is null while no handler is attached,
        /// which OnProfileChangeOnChanged checks.
        /// </summary>
        private EventHandler<ProfileChangeOnEventArgs> _profileChangeOnChanged;

        #endregion Event to change buffers

        #region Constructors

        /// <summary>
        /// Lists are filled here, before SetDataBindings runs. A binding on SelectedValue can only
        /// select an item that is already in the data source.
        /// </summary>
        public GlobalParametersUserControl()
        {
            // Creates every designer control and wires the designer's own handlers; all control
            // fields used below are null until it returns.
            InitializeComponent();
            // Pairing needs a discovered headset, and cancelling needs a running search. Both
            // buttons start disabled and are enabled by the search status handlers.
            BTPairButton.Enabled = false;
            BTQueryCancelButton.Enabled = false;
            // Taken from the static Instance property and kept for the life of the control. Every
            // port subscription below is made on this one object.
            com_port = GpsSerialPort.Instance;

            // Starts with the full three-entry list. checkDualSim later swaps in
            // prChangeValuesNoDual when the hardware lacks dual SIM, either on a hardware version
            // reply or at the end of SetDataBindings.
            enableDisableOnEventComboBox.Initialize(prChangeValues, "Value", "Key");
            // Attached after Initialize, so filling the list here does not reach this handler and
            // ProfileChangeOnChanged is not raised during construction.
            enableDisableOnEventComboBox.SelectedIndexChanged += prChangeOnEventComboBox_SelectedIndexChanged;

            // Each of these static arrays is used by exactly one combo, so unlike the boolean list
            // they are passed without cloning.
            sortingComboBox.Initialize(RecordSortModes, "Value", "Key");
            dismissTsComboBox.Initialize(SaveSendValues, "Value", "Key");
            saveRecToComboBox.Initialize(RecordSaveModes, "Value", "Key");
            codecTypeComboBox.Initialize(codecTypes, "Value", "Key");
            RecPingComboBox.Initialize(RecordPingModes, "Value", "Key");
            // Each boolean combo gets its own clone of the array. Combo boxes on one form that
            // share the same list object share one CurrencyManager through the form's
            // BindingContext, so changing one would move the others.
            staticNavigationComboBox.Initialize((KeyValuePair<string, string>[])BooleanValues.Clone(), "Value", "Key");
            staticNavDeactivationSrcComboBox.Initialize(StaticNavDeactivationSrcValues, "Value", "Key");

            // Starts with all five systems. checkGlonass may later replace the list with
            // SatteliteSystems2 after a hardware version reply.
            satteliteSystemComboBox.Initialize(SatteliteSystems, "Value", "Key");

            // The designer already attached totalOdometerSouceComboBox_SelectedIndexChanged, so
            // filling the list here, and binding it later, can toggle setOdomButton.
            totalOdometerSouceComboBox.Initialize(TotalOdometerValues, "Value", "Key");

            // Overrides the designer minimum of 5, so 0 is accepted here.
            activeDatalinkTimeoutNumericUpDown.Minimum = 0;
            // The designer already sets this same maximum, so of the two assignments only the
            // minimum actually changes the control.
            activeDatalinkTimeoutNumericUpDown.Maximum = ActiveLinkTmoMax; // 60*60*24*3

            ntpModeComboBox.Initialize(NtpModes, "Value", "Key");
            // The designer code gives this box no Minimum or Maximum of its own, so both limits
            // come from here.
            gnssFixTmoForNTPNumericUpDown.Minimum = 0;
            gnssFixTmoForNTPNumericUpDown.Maximum = 300; // 5*60

            // Same 1 to 10 range the designer sets for the start filter. The stop filter keeps its
            // designer range of 1 to 255.
            movementFilterStartNumericUpDown.Minimum = 1;
            movementFilterStartNumericUpDown.Maximum = 10;

            garminPingFilterComboBox.Initialize((KeyValuePair<string, string>[])BooleanValues.Clone(), "Value", "Key");
            garminUnicodeFilterComboBox.Initialize((KeyValuePair<string, string>[])BooleanValues.Clone(), "Value", "Key");

            // Dual SIM
            switchSimButton.Click += switchSimButton_Click;

            // All six APN, user and password boxes share one filter, so every GPRS text written to
            // the profile is ASCII, has no comma and is at most 32 characters long.
            sim1ApnTextBox.TextChanged += textBox_TextChanged;
            sim1UserTextBox.TextChanged += textBox_TextChanged;
            sim1PassTextBox.TextChanged += textBox_TextChanged;
            sim2ApnTextBox.TextChanged += textBox_TextChanged;
            sim2UserTextBox.TextChanged += textBox_TextChanged;
            sim2PassTextBox.TextChanged += textBox_TextChanged;
            // Hardware version replies decide whether the dual SIM, Bluetooth and GLONASS options
            // are offered.
            com_port.HWVersionReceived += _port_HWVersionReceived;
            //Bluetooth
            bluetoothPowerComboBox.Initialize(BluetoothValues, "Value", "Key");
            // One clone per DIN enable combo. The designer links all four to
            // btDinTriggerEnableComboBox_SelectedIndexChanged, which enables the call trigger
            // combo on the same row.
            btDin1TriggerEnableComboBox.Initialize((KeyValuePair<string, string>[])BooleanValues.Clone(),
                 "Value", "Key");
            btDin2TriggerEnableComboBox.Initialize((KeyValuePair<string, string>[])BooleanValues.Clone(),
                "Value", "Key");
            btDin3TriggerEnableComboBox.Initialize((KeyValuePair<string, string>[])BooleanValues.Clone(),
                "Value", "Key");
            btDin4TriggerEnableComboBox.Initialize((KeyValuePair<string, string>[])BooleanValues.Clone(),
                "Value", "Key");

            // Gets the static array directly, since no other combo uses CallAnswerValues.
            OnCallActionComboBox.Initialize(CallAnswerValues,
               "Value", "Key");


            // The columns must exist before the table becomes a DataSource; setting ValueMember to
            // a column that is not there throws.
            bt_found_table.Columns.Add("Address", typeof(string));
            bt_found_table.Columns.Add("Name", typeof(string));
            bt_found_table.Columns.Add("AddrName", typeof(string));
            // DataSource is set before ValueMember and DisplayMember, both of which name columns
            // of the table.
            discoveredBTListBox.DataSource = bt_found_table;
            discoveredBTListBox.ValueMember = "Address";
            discoveredBTListBox.DisplayMember = "AddrName";

            // The paired table mirrors the found table so both list boxes show AddrName and return
            // Address as their value.
            bt_paired_table.Columns.Add("Address", typeof(string));
            bt_paired_table.Columns.Add("Name", typeof(string));
            bt_paired_table.Columns.Add("AddrName", typeof(string));
            BTPairedListBox.DataSource = bt_paired_table;
            BTPairedListBox.ValueMember = "Address";
            BTPairedListBox.DisplayMember = "AddrName";

            autocalibrationComboBox.Initialize((KeyValuePair<string, string>[])BooleanValues.Clone(),
                "Value", "Key");

            // These two replies fill the found and paired tables; each handler checks
            // InvokeRequired on its own list box before touching the table.
            com_port.BTQueryResultsReceived += _port_BTQueryResultsReceived;
            com_port.BTPairResultsReceived += _port_BTPairResultsReceived;

            // TextChanged is used rather than ValueChanged so that out-of-range typed text is
            // caught and clamped while the user is typing.
            OdomSetNumericUpDown.TextChanged += OdometerNumericUpDown_TextChanged;
            // Device IO info replies carry the current odometer reading shown in
            // contOdometerCurrentTextBox.
            com_port.DeveiceIOInfoReceived += OnDeviceIOInfoReceived;
            // Search, cancel, pair and paired list job status events drive the Enabled state of
            // the Bluetooth buttons and groups; each handler queues its UI change with
            // BeginInvoke.
            com_port.BTButtonQueryStatusReceived += new EventHandler<BTQueryButtonReceivedEventArgs>(_port_BTButtonQueryStatusReceived);
            com_port.BTButtonCancelQueryStatusReceived += new EventHandler<BTQueryButtonReceivedEventArgs>(_port_BTCancelQueryResultsReceived);
            com_port.BTPairButtonStatusReceived += _port_BTPairButtonStatusReceived;
            com_port.BTPairedJobDone += _port_BTPairedJobDone;
        }

        /// <summary>
        /// Updates the shared HardwareVersion state first, then adjusts the lists and group
        /// visibility that depend on it. The three checks read that state, so hwcheck must run
        /// before them.
        /// </summary>
        private void _port_HWVersionReceived(object sender, HWVersionRecievedEventArgs e)
        {
            HardwareVersion.hwcheck(e.HardwareVersion);
            // checkDualSim swaps its list synchronously through Invoke, while checkBluetooth and
            // checkGlonass queue their work with BeginInvoke and may run after this handler has
            // returned.
            checkDualSim();
            checkBluetooth();
            checkGlonass();

        }

        /// <summary>
        /// Rebuilds the paired list from the device's reply. The table is cleared and rows are
        /// added on the UI thread when a marshal is needed.
        /// </summary>
        private void _port_BTPairResultsReceived(object sender, BTQueryResultsReceivedArgs e)
        {
            // The reply can come in on the port's thread. Invoke blocks that thread until the UI
            // thread has rebuilt the table.
            if (BTPairedListBox.InvokeRequired)
            {
                BTPairedListBox.Invoke(new MethodInvoker(() =>
                {
                    // Clearing first makes each reply replace the whole paired list rather than
                    // add to it.
                    bt_paired_table.Clear();
                    // Dictionary Keys and Values enumerate in the same order, so index i of both
                    // lists belongs to one device. The count check guards the pairing by index.
                    var address = e.Data.Keys.ToList();
                    var name = e.Data.Values.ToList();
                    // When the counts differ, no rows are added and the table stays empty after
                    // the Clear above.
                    if (address.Count == name.Count)
                    {
                        for (var i = 0; i < address.Count; i++)
                        {
                            DataRow dr = bt_paired_table.NewRow();
                            dr["Address"] = address[i];
                            dr["Name"] = name[i];
                            dr["AddrName"] = string.Format("{0} {1}", address[i], name[i]);
                            bt_paired_table.Rows.Add(dr);
                        }
                    }
                }));
                // The rows have already been added inside the Invoke, so falling through would add
                // them a second time.
                return;
            }
            // Reached only when already on the UI thread, where the rows are added directly.
            bt_paired_table.Clear();
            var add = e.Data.Keys.ToList();
            var nam = e.Data.Values.ToList();
            if (add.Count == nam.Count)
            {
                for (var i = 0; i < add.Count; i++)
                {
                    DataRow dr = bt_paired_table.NewRow();
                    dr["Address"] = add[i];
                    dr["Name"] = nam[i];
                    // Example: address "A1" with name "Kit" gives the row "A1", "Kit", "A1, Kit";
                    // the list box shows the third value and returns "A1" as SelectedValue.
                    dr["AddrName"] = string.Format("{0}, {1}", add[i], nam[i]);
                    bt_paired_table.Rows.Add(dr);
                }
            }
        }

        /// <summary>
        /// Fills the discovered headset list. Clearing happens only on the marshalled path, because
        /// HeadSetQueryButton_Click already clears the table before a search starts.
        /// </summary>
        private void _port_BTQueryResultsReceived(object sender, BTQueryResultsReceivedArgs e)
        {
            // Same pattern as the paired handler: Invoke waits for the UI thread, and the return
            // below keeps the rows from being added a second time.
            if (discoveredBTListBox.InvokeRequired)
            {
                discoveredBTListBox.Invoke(new MethodInvoker(() =>
                {
                    // A reply that arrives while the table already holds rows replaces them
                    // instead of appending.
                    bt_found_table.Clear();
                    var add = e.Data.Keys.ToList();
                    var nam = e.Data.Values.ToList();
                    if (add.Count == nam.Count)
                    {
                        for (var i = 0; i < add.Count; i++)
                        {
                            DataRow dr = bt_found_table.NewRow();
                            dr["Address"] = add[i];
                            dr["Name"] = nam[i];
                            dr["AddrName"] = string.Format("{0}, {1}", add[i], nam[i]);
                            bt_found_table.Rows.Add(dr);
                        }
                    }
                }));
                return;
            }
            var address = e.Data.Keys.ToList();
            var name = e.Data.Values.ToList();
            if (address.Count == name.Count)
            {
                for (var i = 0; i < address.Count; i++)
                {
                    DataRow dr = bt_found_table.NewRow();
                    dr["Address"] = address[i];
                    dr["Name"] = name[i];
                    // Example: address "X" and name "Y" are shown as "X, Y", and
                    // BTPairButton_Click later reads "X" from the Address column.
                    dr["AddrName"] = string.Format("{0}, {1}", address[i], name[i]);
                    bt_found_table.Rows.Add(dr);
                }
            }
        }
        /// <summary>
        /// A status of true means the search has ended: search controls are re-enabled and pairing
        /// is allowed only if something was found. False means a search is running: everything
        /// except Cancel is locked.
        /// </summary>
        private void _port_BTButtonQueryStatusReceived(object sender, BTQueryButtonReceivedEventArgs e)
        {
            // The flag is read now; BeginInvoke returns at once and the lambda runs later on the
            // UI thread.
            var status = e.Status;
            this.BeginInvoke(new MethodInvoker(() =>
            {
                if (status)
                {
                    HeadSetQueryButton.Enabled = true;
                    // With no rows found, Pair stays disabled after the search ends;
                    // BTPairButton_Click also checks the row count before sending.
                    if (bt_found_table.Rows.Count > 0)
                    {
                        BTPairButton.Enabled = true;
                    }
                    discoveredBTListBox.Enabled = true;
                    BTQueryCancelButton.Enabled = false;
                    BTPairedGroupBox.Enabled = true;
                }
                else
                {
                    HeadSetQueryButton.Enabled = false;
                    BTPairButton.Enabled = false;
                    discoveredBTListBox.Enabled = false;
                    BTQueryCancelButton.Enabled = true;
                    // Disabling the paired group also blocks refresh and delete while a search is
                    // running.
                    BTPairedGroupBox.Enabled = false;
                }
            }));
        }

        private void _port_BTCancelQueryResultsReceived(object sender, BTQueryButtonReceivedEventArgs e)
        {
        }
        /// <summary>
        /// Only a true status unlocks the search and paired groups. Those groups were locked when
        /// pairing started; on false they stay locked until another status arrives.
        /// </summary>
        private void _port_BTPairButtonStatusReceived(object sender, BTQueryButtonReceivedEventArgs e)
        {
            var status = e.Status;
            this.BeginInvoke(new MethodInvoker(() =>
            {
                if (status)
                {
                    // BTHeadsetQuery is the group box holding the search list and buttons.
                    // Enabling it restores them as a group, while each child's own Enabled value
                    // still applies.
                    BTHeadsetQuery.Enabled = true;
                    BTPairedGroupBox.Enabled = true;
                }
            }));
        }

        /// <summary>
        /// Completion of refresh or delete jobs on the paired list. A true status re-enables the
        /// groups that the buttons locked before sending.
        /// </summary>
        private void _port_BTPairedJobDone(object sender, BTQueryButtonReceivedEventArgs e)
        {
            var status = e.Status;
            this.BeginInvoke(new MethodInvoker(() =>
            {
                if (status)
                {
                    BTHeadsetQuery.Enabled = true;
                    BTPairedGroupBox.Enabled = true;
                }
            }));
        }

        /// <summary>
        /// Shows the device's current continuous odometer reading in metres.
        /// </summary>
        public void OnDeviceIOInfoReceived(object source, DeviceIOInfoEventArgs args)
        {

            // Invoke throws, for example, when the text box has no window handle yet; the catch
            // then writes the text on the calling thread.
            try
            {
                // The event can arrive off the UI thread, so the text box is updated through
                // Invoke. If Invoke throws, the text is set directly with an "Odometer=" prefix.
                contOdometerCurrentTextBox.Invoke(new MethodInvoker(() =>
                {

                    // The reading is appended as it is, so a GetOdo of 1250 shows as "1250 m".
                    contOdometerCurrentTextBox.Text = args.info.GetOdo + " m";

                }));
            }
            catch
            {
                // The catch takes any exception, including one thrown inside the invoked lambda,
                // since Invoke passes such exceptions back to its caller.
                contOdometerCurrentTextBox.Text = "Odometer=" + args.info.GetOdo + " m";
            }
        }
        #endregion Constructors

        #region Local Event handlers

        // This event's handler should be called each time when hardware version is received
        private void checkBluetooth()
        {
            // Runs on the UI thread. Hides the whole Bluetooth group when the hardware has no
            // Bluetooth.
            this.BeginInvoke(new MethodInvoker(() =>
            {
                if (HardwareVersion.BluetoothSupported)
                {
                    bluetoothGroupBox.Visible = true;
                }
                else
                {
                    bluetoothGroupBox.Visible = false;
                }
            }));
        }

        /// <summary>
        /// Only ever narrows the list. Nothing here restores SatteliteSystems once GLONASS support
        /// is reported again.
        /// </summary>
        private void checkGlonass()
        {
            // Queued to the UI thread like the Bluetooth check. A stored "2" has no entry in the
            // narrowed list, so it cannot be selected there.
            this.BeginInvoke(new MethodInvoker(() =>
            {
                if (!HardwareVersion.GlonassSupported)
                {
                    satteliteSystemComboBox.Initialize(SatteliteSystems2,
                             "Value", "Key");
                }
            }));
        }

        // This event's handler should be called each time when hardware version is received
        private void checkDualSim()
        {
            // Reads the state set by hwcheck. When called from SetDataBindings, it uses whatever
            // HardwareVersion reports at that moment.
            if (HardwareVersion.DualSimSupported)
            {
                // Invoke rather than BeginInvoke: the saved value is read and put back in one
                // UI-thread step, and the caller waits until it is done.
                if (enableDisableOnEventComboBox.InvokeRequired)
                {
                    enableDisableOnEventComboBox.Invoke(new MethodInvoker(() =>
                    {
                        // The value is saved before the swap, because assigning DataSource resets
                        // the combo's selection.
                        object e = enableDisableOnEventComboBox.SelectedValue;
                        enableDisableOnEventComboBox.DataSource = prChangeValues;
                        // When nothing was selected, the first entry ("0") is selected instead of
                        // leaving the combo blank.
                        if (e == null) e = prChangeValues[0].Value.ToString();
                        // Example: a stored "1" is read, the list is replaced, and "1" is selected
                        // again in the new list, so the bound row keeps "1".
                        enableDisableOnEventComboBox.SelectedValue = e;

                    }));
                }
                else
                {
                    object selectedItem = enableDisableOnEventComboBox.SelectedValue;
                    // Same steps as the marshalled branch, run directly because the caller is
                    // already on the UI thread.
                    enableDisableOnEventComboBox.DataSource = prChangeValues;
                    if (selectedItem == null)
                        selectedItem = prChangeValues[0].Value.ToString();
                    enableDisableOnEventComboBox.SelectedValue = selectedItem;
                }
            }
            else
            {
                if (enableDisableOnEventComboBox.InvokeRequired)
                {
                    enableDisableOnEventComboBox.Invoke(new MethodInvoker(() =>
                    {
                        object j = enableDisableOnEventComboBox.SelectedValue;
                        enableDisableOnEventComboBox.DataSource = prChangeValuesNoDual;
                        // If the saved value was "2" (dual SIM), it has no match in
                        // prChangeValuesNoDual, so setting it back does not select an item.
                        enableDisableOnEventComboBox.SelectedValue = j;

                    }));
                }
                else
                {
                    object selectedItem = enableDisableOnEventComboBox.SelectedValue;
                    enableDisableOnEventComboBox.DataSource = prChangeValuesNoDual;
                    // This branch has no null fallback: a null saved value is passed back as it
                    // is.
                    enableDisableOnEventComboBox.SelectedValue = selectedItem;
                }
            }
        }

        /// <summary>
        /// Raises ProfileChangeOnChanged with true only for the dual SIM entry at index 2. Any
        /// other choice, including no selection (index -1), raises it with false.
        /// </summary>
        private void prChangeOnEventComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (enableDisableOnEventComboBox.SelectedIndex == 2)   // dual sim mode
            {
                OnProfileChangeOnChanged(true);
            }
            else
            {
                OnProfileChangeOnChanged(false);
            }
        }

        /// <summary>
        /// The sender passed to handlers is this control, and the dual SIM flag is the only data
        /// they receive.
        /// </summary>
        private void OnProfileChangeOnChanged(bool twoSimMode)
        {
            // Copies the delegate to a local first, so a handler removed between the null check
            // and the call cannot cause a null invocation.
            var onvar = _profileChangeOnChanged;
            if (onvar != null)
                onvar(this, new ProfileChangeOnEventArgs(twoSimMode));
        }

        /// <summary>
        /// Shared handler for the four DIN trigger enable combos. The sender's Name picks which
        /// call trigger combo follows its enabled state.
        /// </summary>
        private void btDinTriggerEnableComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A sender that is not a ComboBox is ignored.
            ComboBox senderComboBox = sender as ComboBox;
            if (senderComboBox != null)
            {
                // The value is the stored "0" or "1" string of the boolean list, turned into the
                // bool by the ToBoolean extension and used for Enabled.
                bool cbEnabled = senderComboBox.SelectedValue.ToString().ToBoolean();
                // Matching is by the designer Name, so renaming any of these combos in the
                // designer also needs these case labels changed.
                switch (senderComboBox.Name)
                {
                    case "btDin1TriggerEnableComboBox":
                        btCallTriggerComboBox1.Enabled = cbEnabled;
                        break;
                    case "btDin2TriggerEnableComboBox":
                        btCallTriggerComboBox2.Enabled = cbEnabled;
                        break;
                    case "btDin3TriggerEnableComboBox":
                        btCallTriggerComboBox3.Enabled = cbEnabled;
                        break;
                    case "btDin4TriggerEnableComboBox":
                        btCallTriggerComboBox4.Enabled = cbEnabled;
                        break;
                }
            }
        }

        /// <summary>
        /// Static, so every instance of this control shares one SIM panel state.
        /// </summary>
        private static bool sim2IsSwitched = false;

        private void switchSimButton_Click(object sender, EventArgs e)
        {
            // The caption is set before the flag flips. The button names the SIM it switches back
            // to: while SIM 2 settings are shown, it reads "SIM 1 settings".
            switchSimButton.Text = string.Format("SIM {0} settings", !sim2IsSwitched ? 1 : 2);
            sim2IsSwitched = !sim2IsSwitched;
            // Exactly one of the two panels is collapsed at a time. The SIM 2 warning is visible
            // only while the SIM 2 panel is shown.
            dualGprsSplitContainer.Panel1Collapsed = sim2IsSwitched;
            sim2Warninglabel.Visible = sim2IsSwitched;
            dualGprsSplitContainer.Panel2Collapsed = !sim2IsSwitched;
        }

        /// <summary>
        /// A direct cast rather than "as": only the six APN, user and password text boxes
        /// subscribe, and all of them are TextBoxes.
        /// </summary>
        private void textBox_TextChanged(object sender, EventArgs e)
        {
            ValidateTextBox((TextBox)sender);
        }

        /// <summary>
        /// Clamps typed odometer text to the control's range and warns the user. The designer sets
        /// Maximum via new decimal(-1, 0, 0, 0), whose low word read as unsigned gives
        /// 4,294,967,295; Minimum stays 0.
        /// </summary>
        private void OdometerNumericUpDown_TextChanged(object sender, EventArgs e)
        {
            NumericUpDown senderNumericUpDown = sender as NumericUpDown;
            bool emitWrongValueWarning = false;
            if (senderNumericUpDown != null)
            {
                // TryParse sets number to 0 when parsing fails, but then no warning is raised, so
                // that 0 is never shown.
                long number;
                // Text that does not parse as a long is left as typed and no warning is shown.
                if (long.TryParse(senderNumericUpDown.Text, out number))
                {
                    // Example: typing 5000000000 parses as a long above 4294967295, so the text
                    // becomes "4294967295"; typing -3 becomes "0". Both show the warning with the
                    // typed and the clamped value.
                    if (number < senderNumericUpDown.Minimum)
                    {
                        // Setting Text raises this handler again. The clamped value is in range,
                        // so the second pass does nothing.
                        senderNumericUpDown.Text = senderNumericUpDown.Minimum.ToString(CultureInfo.InvariantCulture);
                        emitWrongValueWarning = true;
                    }
                    else if (number > senderNumericUpDown.Maximum)
                    {
                        senderNumericUpDown.Text = senderNumericUpDown.Maximum.ToString(CultureInfo.InvariantCulture);
                        emitWrongValueWarning = true;
                    }
                }
                if (emitWrongValueWarning)
                {
                    // Shows the rejected value and the clamped value it was replaced with.
                    MessageBox.Show(string.Format(Resources.wrongContinuousOdometer, number, senderNumericUpDown.Text),
                                     "Wrong value has been entered", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    emitWrongValueWarning = false;
                }
            }
        }

        /// <summary>
        /// Sends the odometer value to the device only when the port is idle. A click while the
        /// port is busy does nothing.
        /// </summary>
        private void resetOdemeterButton_Click(object sender, EventArgs e)
        {
            // The cast to uint cannot overflow because the box's range, 0 to 4294967295, is
            // exactly the uint range.
            if (!com_port.IsBusy)
            {
                com_port.ContOdometerClear((uint)OdomSetNumericUpDown.Value);
            }
        }

        /// <summary>
        /// Keeps only ASCII characters other than the comma, then cuts the result to 32 characters.
        /// The caret moves left once for each removed character. Example: "aé,b" with the caret at
        /// 4 becomes "ab" with the caret at 2.
        /// </summary>
        private void ValidateTextBox(TextBox textBox)
        {
            // The caret position is saved first because assigning Text moves the caret.
            int caretIndex = textBox.SelectionStart;
            string text = textBox.Text;

            // remove all illegal chars
            StringBuilder stringBuilder = new StringBuilder();
            foreach (char c in text)
            {
                if (c < 0x80 && c != ',')
                    stringBuilder.Append(c);
                else if (caretIndex > 0)
                    caretIndex--;
            }

            // Assigning Text raises TextChanged, which calls this method again. The filtered text
            // passes unchanged on that run, so the recursion stops after one extra pass.
            textBox.Text = stringBuilder.ToString();

            // cut entire resulting string to 32 chars
            if (textBox.Text.Length > 32)
                textBox.Text = textBox.Text.Substring(0, 32);

            textBox.SelectionStart = caretIndex;
        }
        #endregion Local Event handlers

        #region IGlobalParameters Members

        public Profile Profile
        {
            get { return _profile; }
            set { _profile = value; }
        }

        /// <summary>
        /// This page has a single set of global parameters, so only profile number 0 is accepted.
        /// Any other value throws NotSupportedException.
        /// </summary>
        public int CurrentProfileNumber
        {
            get
            {
                return 0;
            }
            set
            {
                if (value != 0)
                    throw new NotSupportedException();
            }
        }

        /// <summary>
        /// Requires Profile to be set. Each BindingSource wraps the same GlobalParameters table but
        /// is positioned on one row, so each control reads and writes only its own parameter.
        /// </summary>
        public void SetDataBindings()
        {
            // A new dictionary on each call. ClearDataBindings does not reset it, so a second call
            // replaces the old sources rather than adding to them.
            _paramsBindingSrc = new Dictionary<GlobalType, BindingSource>();
            // ReSharper disable UseObjectOrCollectionInitializer
            foreach (GlobalType paramId in Enum.GetValues(typeof(FM6300Configurator.Common.GlobalType)))
            {
                // The row is looked up by id, where the id is the GlobalType numeric value written
                // as an invariant string, and the lookup gives its index as the position.
                int position = _profile.GlobalParameters.Rows.IndexOf(_profile.GlobalParameters.FindById(((int)paramId).ToString(CultureInfo.InvariantCulture)));
                // An empty DataMember binds the source to the table itself; Position then picks
                // this parameter's row.
                var paramBindingSrc = new BindingSource(_profile.GlobalParameters, string.Empty) { Position = position };
                _paramsBindingSrc.Add(paramId, paramBindingSrc);
            }
            // ReSharper restore UseObjectOrCollectionInitializer

            enableDisableOnEventComboBox.DataBindings.Add("SelectedValue", _paramsBindingSrc[GlobalType.PrChOnEvent],
                "Value", false, DataSourceUpdateMode.OnPropertyChanged);

            // Combo bindings use SelectedValue with formatting off, so the pair's string is
            // written to the row unchanged. OnPropertyChanged writes on every change instead of
            // waiting for validation.
            staticNavigationComboBox.DataBindings.Add("SelectedValue", _paramsBindingSrc[GlobalType.StatNav],
                "Value", false, DataSourceUpdateMode.OnPropertyChanged);
            staticNavDeactivationSrcComboBox.DataBindings.Add("SelectedValue", _paramsBindingSrc[GlobalType.StatNavDeactSrc],
                "Value", false, DataSourceUpdateMode.OnPropertyChanged);
            sortingComboBox.DataBindings.Add("SelectedValue", _paramsBindingSrc[GlobalType.RecordSort],
                "Value", false, DataSourceUpdateMode.OnPropertyChanged);
            // Numeric boxes bind Text, not Value, so the row's string is shown and written as
            // typed. Only the boxes the designer wires to ValueNumericUpDown_Leave turn an emptied
            // box into "0".
            activeDatalinkTimeoutNumericUpDown.DataBindings.Add("Text", _paramsBindingSrc[GlobalType.RecordTimeout],
                "Value", false, DataSourceUpdateMode.OnPropertyChanged);
            dismissTsComboBox.DataBindings.Add("SelectedValue", _paramsBindingSrc[GlobalType.DismissTs],
                "Value", false, DataSourceUpdateMode.OnPropertyChanged);

            saveRecToComboBox.DataBindings.Add("SelectedValue", _paramsBindingSrc[GlobalType.RecordMemory],
                "Value", false, DataSourceUpdateMode.OnPropertyChanged);

            codecTypeComboBox.DataBindings.Add("SelectedValue", _paramsBindingSrc[GlobalType.CodecTypes],
              "Value", false, DataSourceUpdateMode.OnPropertyChanged);

            // Binds to whichever list is current; checkGlonass may already have narrowed it, or
            // may narrow it after this binding exists.
            satteliteSystemComboBox.DataBindings.Add("SelectedValue", _paramsBindingSrc[GlobalType.GNSS_SatelliteSystem],
                "Value", false, DataSourceUpdateMode.OnPropertyChanged);
            movementFilterStartNumericUpDown.DataBindings.Add("Text", _paramsBindingSrc[GlobalType.Axl_X1],
                "Value", false, DataSourceUpdateMode.OnPropertyChanged);
            movementFilterStopNumericUpDown.DataBindings.Add("Text", _paramsBindingSrc[GlobalType.Axl_X2],
                "Value", false, DataSourceUpdateMode.OnPropertyChanged);
            totalOdometerSouceComboBox.DataBindings.Add("SelectedValue", _paramsBindingSrc[GlobalType.TotalOdometerSource],
                "Value", false, DataSourceUpdateMode.OnPropertyChanged);


            ntpModeComboBox.DataBindings.Add("SelectedValue", _paramsBindingSrc[GlobalType.NtpMode],
                "Value", false, DataSourceUpdateMode.OnPropertyChanged);
            gnssFixTmoForNTPNumericUpDown.DataBindings.Add("Text", _paramsBindingSrc[GlobalType.GNSS_FixTmoForNTP],
                "Value", false, DataSourceUpdateMode.OnPropertyChanged);

            garminPingFilterComboBox.DataBindings.Add("SelectedValue", _paramsBindingSrc[GlobalType.GarminPing],
                "Value", false, DataSourceUpdateMode.OnPropertyChanged);
            garminUnicodeFilterComboBox.DataBindings.Add("SelectedValue", _paramsBindingSrc[GlobalType.GarminUnicode],
                "Value", false, DataSourceUpdateMode.OnPropertyChanged);

            // The binding writes on each TextChanged, so the filtered text set by ValidateTextBox
            // is written to the row as well.
            sim1ApnTextBox.DataBindings.Add("Text", _paramsBindingSrc[GlobalType.Apn1],
                "Value", false, DataSourceUpdateMode.OnPropertyChanged);
            sim1UserTextBox.DataBindings.Add("Text", _paramsBindingSrc[GlobalType.ApnUser1],
                "Value", false, DataSourceUpdateMode.OnPropertyChanged);
            sim1PassTextBox.DataBindings.Add("Text", _paramsBindingSrc[GlobalType.ApnPassword1],
                "Value", false, DataSourceUpdateMode.OnPropertyChanged);

            sim2ApnTextBox.DataBindings.Add("Text", _paramsBindingSrc[GlobalType.Apn2],
                "Value", false, DataSourceUpdateMode.OnPropertyChanged);
            sim2UserTextBox.DataBindings.Add("Text", _paramsBindingSrc[GlobalType.ApnUser2],
                "Value", false, DataSourceUpdateMode.OnPropertyChanged);
            sim2PassTextBox.DataBindings.Add("Text", _paramsBindingSrc[GlobalType.ApnPassword2],
                "Value", false, DataSourceUpdateMode.OnPropertyChanged);


            bluetoothPowerComboBox.DataBindings.Add("SelectedValue", _paramsBindingSrc[GlobalType.BTPower],
            "Value", false, DataSourceUpdateMode.OnPropertyChanged);
            // The designer already links these combos to
            // btDinTriggerEnableComboBox_SelectedIndexChanged, so loading a stored value can also
            // set the Enabled state of the matching call trigger combo.
            btDin1TriggerEnableComboBox.DataBindings.Add("SelectedValue", _paramsBindingSrc[GlobalType.BTDin1Enable],
            "Value", false, DataSourceUpdateMode.OnPropertyChanged);
            btDin2TriggerEnableComboBox.DataBindings.Add("SelectedValue", _paramsBindingSrc[GlobalType.BTDin2Enable],
            "Value", false, DataSourceUpdateMode.OnPropertyChanged);
            btDin3TriggerEnableComboBox.DataBindings.Add("SelectedValue", _paramsBindingSrc[GlobalType.BTDin3Enable],
            "Value", false, DataSourceUpdateMode.OnPropertyChanged);
            btDin4TriggerEnableComboBox.DataBindings.Add("SelectedValue", _paramsBindingSrc[GlobalType.BTDin4Enable],
            "Value", false, DataSourceUpdateMode.OnPropertyChanged);

            // All four call trigger combos use the same Eventnum list. Each gets its own
            // BindingContext so that they do not share one CurrencyManager and move together.
            btCallTriggerComboBox1.BindingContext = new BindingContext();
            // Eventnum supplies the items, and AuthPhoneNum names the property shown for each
            // entry.
            btCallTriggerComboBox1.DataSource = _profile.Eventnum;
            btCallTriggerComboBox1.DisplayMember = "AuthPhoneNum";
            // The stored value is an index into Eventnum. It is applied before the binding is
            // added, and it throws if the stored text is not an integer.
            btCallTriggerComboBox1.SelectedIndex = int.Parse(_profile.GlobalParameters.FindById(((int)GlobalType.BTDin1Number).ToString(CultureInfo.InvariantCulture)).Value);
            // Formatting is on (true) so the string Value converts to the int SelectedIndex and
            // back.
            btCallTriggerComboBox1.DataBindings.Add("SelectedIndex", _profile.GlobalParameters.FindById(((int)GlobalType.BTDin1Number).ToString(CultureInfo.InvariantCulture)), "Value", true, DataSourceUpdateMode.OnPropertyChanged);


            btCallTriggerComboBox2.BindingContext = new BindingContext();
            btCallTriggerComboBox2.DataSource = _profile.Eventnum;
            btCallTriggerComboBox2.DisplayMember = "AuthPhoneNum";
            // Example: a stored Value of "3" selects Eventnum item 3, the fourth entry.
            btCallTriggerComboBox2.SelectedIndex = int.Parse(_profile.GlobalParameters.FindById(((int)GlobalType.BTDin2Number).ToString(CultureInfo.InvariantCulture)).Value);
            // This binding targets the object returned by FindById directly, not a BindingSource
            // in _paramsBindingSrc.
            btCallTriggerComboBox2.DataBindings.Add("SelectedIndex", _profile.GlobalParameters.FindById(((int)GlobalType.BTDin2Number).ToString(CultureInfo.InvariantCulture)), "Value", true, DataSourceUpdateMode.OnPropertyChanged);

            // Third call trigger combo, set up the same way with its own BindingContext, list and
            // stored index.
            btCallTriggerComboBox3.BindingContext = new BindingContext();
            btCallTriggerComboBox3.DataSource = _profile.Eventnum;
            btCallTriggerComboBox3.DisplayMember = "AuthPhoneNum";
            btCallTriggerComboBox3.SelectedIndex = int.Parse(_profile.GlobalParameters.FindById(((int)GlobalType.BTDin3Number).ToString(CultureInfo.InvariantCulture)).Value);
            btCallTriggerComboBox3.DataBindings.Add("SelectedIndex", _profile.GlobalParameters.FindById(((int)GlobalType.BTDin3Number).ToString(CultureInfo.InvariantCulture)), "Value", true, DataSourceUpdateMode.OnPropertyChanged);

            // Fourth call trigger combo, set up the same way with its own BindingContext, list and
            // stored index.
            btCallTriggerComboBox4.BindingContext = new BindingContext();
            btCallTriggerComboBox4.DataSource = _profile.Eventnum;
            btCallTriggerComboBox4.DisplayMember = "AuthPhoneNum";
            btCallTriggerComboBox4.SelectedIndex = int.Parse(_profile.GlobalParameters.FindById(((int)GlobalType.BTDin4Number).ToString(CultureInfo.InvariantCulture)).Value);
            btCallTriggerComboBox4.DataBindings.Add("SelectedIndex", _profile.GlobalParameters.FindById(((int)GlobalType.BTDin4Number).ToString(CultureInfo.InvariantCulture)), "Value", true, DataSourceUpdateMode.OnPropertyChanged);


            OnCallActionComboBox.DataBindings.Add("SelectedValue", _paramsBindingSrc[GlobalType.OnCallAction],
            "Value", false, DataSourceUpdateMode.OnPropertyChanged);
            RecPingComboBox.DataBindings.Add("SelectedValue", _paramsBindingSrc[GlobalType.RecordPing],
           "Value", false, DataSourceUpdateMode.OnPropertyChanged);
            // RecPingNumericUpDown keeps its designer range of 1 to 30 and has no Leave handler,
            // so an emptied box is not reset to "0".
            RecPingNumericUpDown.DataBindings.Add("Text", _paramsBindingSrc[GlobalType.RecordPingTmo],
         "Value", false, DataSourceUpdateMode.OnPropertyChanged);


            autocalibrationComboBox.DataBindings.Add("SelectedValue", _paramsBindingSrc[GlobalType.AxlAutocalibration],
    "Value", false, DataSourceUpdateMode.OnPropertyChanged);

            // Runs after the bindings exist, so the list that matches the hardware is chosen and
            // the bound value is put back on it.
            checkDualSim();
        }

        /// <summary>
        /// Commits pending edits of every parameter row to the profile table. Does nothing if
        /// SetDataBindings has not run.
        /// </summary>
        public void EndEdit()
        {
            if (_paramsBindingSrc == null)
            {
                return;
            }

            // Only entries of _paramsBindingSrc are committed; the four call trigger bindings made
            // on FindById results are not part of this loop.
            foreach (var paramId in _paramsBindingSrc.Keys)
            {
                if (_paramsBindingSrc[paramId] != null)
                {
                    _paramsBindingSrc[paramId].EndEdit();
                }
            }
        }

        /// <summary>
        /// Removes every binding added in SetDataBindings. This must be done before binding to
        /// another profile, because adding a second binding for the same property throws.
        /// </summary>
        public void ClearDataBindings()
        {
            // Clears only the control bindings; _paramsBindingSrc and the call trigger DataSource
            // and BindingContext stay until the next SetDataBindings replaces them.
            enableDisableOnEventComboBox.DataBindings.Clear();
            staticNavDeactivationSrcComboBox.DataBindings.Clear();

            sortingComboBox.DataBindings.Clear();
            activeDatalinkTimeoutNumericUpDown.DataBindings.Clear();
            dismissTsComboBox.DataBindings.Clear();

            saveRecToComboBox.DataBindings.Clear();
            codecTypeComboBox.DataBindings.Clear();

            staticNavigationComboBox.DataBindings.Clear();
            satteliteSystemComboBox.DataBindings.Clear();
            movementFilterStartNumericUpDown.DataBindings.Clear();
            movementFilterStopNumericUpDown.DataBindings.Clear();
            totalOdometerSouceComboBox.DataBindings.Clear();

            garminPingFilterComboBox.DataBindings.Clear();
            garminUnicodeFilterComboBox.DataBindings.Clear();

            gnssFixTmoForNTPNumericUpDown.DataBindings.Clear();
            ntpModeComboBox.DataBindings.Clear();

            sim1ApnTextBox.DataBindings.Clear();
            sim1UserTextBox.DataBindings.Clear();
            sim1PassTextBox.DataBindings.Clear();

            sim2ApnTextBox.DataBindings.Clear();
            sim2UserTextBox.DataBindings.Clear();
            sim2PassTextBox.DataBindings.Clear();

            bluetoothPowerComboBox.DataBindings.Clear();
            btDin1TriggerEnableComboBox.DataBindings.Clear();
            btDin2TriggerEnableComboBox.DataBindings.Clear();
            btDin3TriggerEnableComboBox.DataBindings.Clear();
            btDin4TriggerEnableComboBox.DataBindings.Clear();

            // Clearing these SelectedIndex bindings leaves each combo's Eventnum DataSource in
            // place; SetDataBindings assigns a new one on the next call.
            btCallTriggerComboBox1.DataBindings.Clear();
            btCallTriggerComboBox2.DataBindings.Clear();
            btCallTriggerComboBox3.DataBindings.Clear();
            btCallTriggerComboBox4.DataBindings.Clear();
            OnCallActionComboBox.DataBindings.Clear();
            RecPingComboBox.DataBindings.Clear();
            RecPingNumericUpDown.DataBindings.Clear();

            autocalibrationComboBox.DataBindings.Clear();
        }



        #endregion

        /// <summary>
        /// An emptied numeric box is set to "0" when focus leaves it, so the bound text never stays
        /// blank.
        /// </summary>
        private void ValueNumericUpDown_Leave(object sender, EventArgs e)
        {
            // A direct cast, so only NumericUpDown controls may subscribe; the designer wires
            // three numeric boxes to it.
            var numUpDown = (NumericUpDown)sender;
            // With Text bound on property change, the "0" written here is what the bound row
            // receives.
            if (numUpDown.Text == "") numUpDown.Text = "0";
        }
        #endregion

        #region Local functions

        /// <summary>
        /// Setting the odometer is allowed only when the source is GPS, the first entry (value
        /// "0").
        /// </summary>
        private void totalOdometerSouceComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {

            //First value is GPS
            if (totalOdometerSouceComboBox.SelectedIndex == 0)
            {
                setOdomButton.Enabled = true;
            }
            else
            {
                setOdomButton.Enabled = false;
            }
        }

        private void HeadSetQueryButton_Click(object sender, EventArgs e)
        {
            // The old results are cleared even when the port is busy and no new search is started.
            bt_found_table.Clear();
            // When the port is busy, only the list is cleared; no control is locked and no search
            // is sent.
            if (!com_port.IsBusy)
            {

                HeadSetQueryButton.Enabled = false;
                BTPairButton.Enabled = false;
                discoveredBTListBox.Enabled = false;
                BTQueryCancelButton.Enabled = true;
                BTPairedGroupBox.Enabled = false;
                // The lock is applied before sending; a search status of true later unlocks the
                // controls, and false keeps them locked with Cancel enabled.
                com_port.QueryBTDevices();
            }
        }

        private void BTQueryCancelButton_Click(object sender, EventArgs e)
        {
            // Disabled at once so a second click cannot send another cancel; a later search status
            // of false enables it again.
            BTQueryCancelButton.Enabled = false;
            com_port.CancelBTQuery();
        }

        private void BTPairButton_Click(object sender, EventArgs e)
        {
            // SelectedItem is a DataRowView because the list box is bound to bt_found_table.
            if (discoveredBTListBox.SelectedItem != null && bt_found_table.Rows.Count > 0)
            {
                // The DataRowView's Address column is the value the device uses to pair.
                string headset_address = (discoveredBTListBox.SelectedItem as DataRowView)["Address"].ToString();

                if (!com_port.IsBusy)
                {
                    BTHeadsetQuery.Enabled = false;
                    BTPairedGroupBox.Enabled = false;
                    // A pair status of true later re-enables both groups; until then the search
                    // and paired groups stay locked.
                    com_port.PairBTDevice(headset_address);
                }
            }
        }

        private void btRefreshButton_Click(object sender, EventArgs e)
        {
            // Locks the Bluetooth groups until _port_BTPairedJobDone reports completion.
            bt_paired_table.Clear();
            // Both groups are locked before the command is sent, and _port_BTPairedJobDone with a
            // true status unlocks them.
            BTHeadsetQuery.Enabled = false;
            BTPairedGroupBox.Enabled = false;
            com_port.refreshPairedList();
        }

        private void btClearSelectedButton_Click(object sender, EventArgs e)
        {
            // Uses the selection before the table is cleared, because clearing the table also
            // drops the selected row.
            if (BTPairedListBox.SelectedItem != null && bt_paired_table.Rows.Count > 0)
            {
                string headset_address = (BTPairedListBox.SelectedItem as DataRowView)["Address"].ToString();

                if (!com_port.IsBusy)
                {
                    // Same lock as refresh; the address was read above, before the table is
                    // cleared.
                    BTHeadsetQuery.Enabled = false;
                    BTPairedGroupBox.Enabled = false;
                    bt_paired_table.Clear();
                    com_port.deletePairedByAddress(headset_address);
                }
            }

        }

        private void btClearAllButton_Click(object sender, EventArgs e)
        {
            if (!com_port.IsBusy)
            {
                BTHeadsetQuery.Enabled = false;
                BTPairedGroupBox.Enabled = false;
                bt_paired_table.Clear();
                // Same lock-then-send pattern as the other paired list jobs; a true job status
                // unlocks the groups.
                com_port.deletePairedAll();
            }
        }

        #endregion

        #region Component Designer generated code

        private IContainer components;
        private GroupBox staticNavigationGroupBox;
        private TableLayoutPanel staticNavigationTableLayoutPanel;
        private ComboBox staticNavigationComboBox;
        private Label staticNavigationEnableCaptionLabel;
        private TableLayoutPanel recordsTableLayoutPanel;
        private ComboBox sortingComboBox;
        private NumericUpDown activeDatalinkTimeoutNumericUpDown;
        private Label sortingCaptionLabel;
        private Label activeDatalinkTimeoutCaptionLabel;
        private GroupBox recordSettingsGroupBox;
        private TableLayoutPanel profileChangeOnEventTableLayoutPanel;
        private Label enableDisableOnEventCaptionLabel;
        private ComboBox enableDisableOnEventComboBox;
        private GroupBox profileSettingsGroupBox;
        private TableLayoutPanel gnssTableLayoutPanel;
        private GroupBox gnssGroupBox;
        private TableLayoutPanel accelerometerTableLayoutPanel;
        private GroupBox accelerometerGroupBox;
        private Label movementFilterStartCaptionLabel;
        private NumericUpDown movementFilterStartNumericUpDown;
        private Label movementFilterStopCaptionLabel;
        private NumericUpDown movementFilterStopNumericUpDown;
        private GroupBox odometerSettingsGroupBox;
        private TableLayoutPanel odometerTableLayoutPanel;
        private Label continuousOdometerCaptionLabel;
        private ComboBox totalOdometerSouceComboBox;
        private Label movementFilterStopUnitsLabel;
        private Label movementFilterStartUnitsLabel;
        private Label dismissTsCaptionLabel;
        private ComboBox dismissTsComboBox;
        private Label satelliteSystemCaptionLabel;
        private ComboBox satteliteSystemComboBox;
        private TableLayoutPanel dualSIM1LayoutPanel;
        private Label label2;
        private Label sim1ApnCaptionLabel;
        private Label sim1PassCaptionLable;
        private TextBox sim1ApnTextBox;
        private TextBox sim1UserTextBox;
        private TextBox sim1PassTextBox;
        private Label gnssTmoForNTPLabel;
        private NumericUpDown gnssFixTmoForNTPNumericUpDown;
        private Label gnssFixTmoForNTPUnits;
        private GroupBox garminSettingsGroupBox;
        private TableLayoutPanel gaminTableLayoutPanel;
        private Label garminPingFilterCaptionLabel;
        private Label garminUnicodeFilterCaptionLabel;
        private ComboBox garminPingFilterComboBox;
        private ComboBox garminUnicodeFilterComboBox;
        private Label activeDatalinkTimeoutUnitsLabel;
        private ComboBox saveRecToComboBox;
        private Label label11;
        /// <summary>
        /// Panel1 holds the SIM 1 fields and Panel2 the SIM 2 fields. The designer starts with
        /// Panel2 collapsed, and switchSimButton_Click keeps exactly one panel collapsed.
        /// </summary>
        private SplitContainer dualGprsSplitContainer;
        private Button switchSimButton;
        private GroupBox groupBox2;
        private TableLayoutPanel tableLayoutPanel1;
        private TableLayoutPanel dualSIM2LayoutPanel;
        private Label sim2UserLabel;
        private Label sim2ApnLabel;
        private Label sim2PasswordLabel;
        private TextBox sim2ApnTextBox;
        private TextBox sim2UserTextBox;
        private TextBox sim2PassTextBox;
        private TableLayoutPanel tableLayoutPanel2;
        private Label sim2Warninglabel;
        private GroupBox bluetoothGroupBox;
        private TableLayoutPanel bluetoothTableLayoutPanel;
        private Label bluetoothPowerLabel;
        private ComboBox bluetoothPowerComboBox;
        private Label continuousOdometerCurrentLabel;
        private TextBox contOdometerCurrentTextBox;
        /// <summary>
        /// Holds the value that setOdomButton sends to the device. It is not bound to the profile.
        /// </summary>
        private NumericUpDown OdomSetNumericUpDown;
        private Button setOdomButton;
        /// <summary>
        /// The four call trigger combos list Eventnum entries, and each is enabled by the DIN
        /// enable combo on the same row.
        /// </summary>
        private ComboBox btCallTriggerComboBox1;
        private Label label14;
        private Label label13;
        private Label Din1CallTrigerLabel;
        private Label label10;
        private ComboBox btCallTriggerComboBox2;
        private ComboBox btCallTriggerComboBox3;
        private ComboBox btCallTriggerComboBox4;
        private TableLayoutPanel tableLayoutPanel3;
        private ComboBox btDin1TriggerEnableComboBox;
        private ComboBox btDin2TriggerEnableComboBox;
        private ComboBox btDin3TriggerEnableComboBox;
        private ComboBox btDin4TriggerEnableComboBox;
        private Label label15;
        private ComboBox ntpModeComboBox;
        private Label label16;
        private ComboBox OnCallActionComboBox;
        private TableLayoutPanel tableLayoutPanel4;
        private Button HeadSetQueryButton;
        private Label recPinLabel;
        private ComboBox RecPingComboBox;
        private Label label17;
        private NumericUpDown RecPingNumericUpDown;
        private Label label18;
        private GroupBox BT_DIN_trigger;
        /// <summary>
        /// Group box around the search list and its buttons; it is disabled as a whole while a pair
        /// or paired list job runs.
        /// </summary>
        private GroupBox BTHeadsetQuery;
        private TableLayoutPanel discoverBTTableLayoutPanel;
        private ListBox discoveredBTListBox;
        private GroupBox BTPowerGroupBox;
        private Button BTQueryCancelButton;
        /// <summary>
        /// Group box around the paired list and its refresh and delete buttons; searches and paired
        /// list jobs disable it until their status event arrives.
        /// </summary>
        private GroupBox BTPairedGroupBox;
        private ListBox BTPairedListBox;
        private Button BTPairButton;
        private TableLayoutPanel tableLayoutPanel5;
        private Label label19;
        private TableLayoutPanel tableLayoutPanel6;
        private Button btRefreshButton;
        private Button btClearAllButton;
        private Button btClearSelectedButton;
        private Label label21;
        private ComboBox staticNavDeactivationSrcComboBox;
        private Label autocalibrationLabel;
        private ComboBox autocalibrationComboBox;
        private ComboBox codecTypeComboBox;
        private Label label1;

        protected override void Dispose(bool disposing)
        {
            // Child controls are disposed by base.Dispose through the Controls collection;
            // components holds only non-control components and is null-checked first.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // Called in both cases so the base control can release its own resources.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates every control, suspends layout while adding them to table panels and group
        /// boxes, applies localized resources, wires a number of handlers, and resumes layout at
        /// the end. Handlers wired here, such as the odometer source, DIN enables, Bluetooth
        /// buttons and Leave on three numeric boxes, come on top of those added in the constructor,
        /// so attaching one in both places would run it twice.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(GlobalParametersUserControl));
            staticNavigationGroupBox = new GroupBox();
            staticNavigationTableLayoutPanel = new TableLayoutPanel();
            label21 = new Label();
            staticNavigationComboBox = new ComboBox();
            staticNavigationEnableCaptionLabel = new Label();
            staticNavDeactivationSrcComboBox = new ComboBox();
            recordsTableLayoutPanel = new TableLayoutPanel();
            codecTypeComboBox = new ComboBox();
            label17 = new Label();
            recPinLabel = new Label();
            dismissTsCaptionLabel = new Label();
            activeDatalinkTimeoutUnitsLabel = new Label();
            sortingComboBox = new ComboBox();
            activeDatalinkTimeoutNumericUpDown = new NumericUpDown();
            sortingCaptionLabel = new Label();
            activeDatalinkTimeoutCaptionLabel = new Label();
            dismissTsComboBox = new ComboBox();
            RecPingComboBox = new ComboBox();
            RecPingNumericUpDown = new NumericUpDown();
            label18 = new Label();
            label11 = new Label();
            saveRecToComboBox = new ComboBox();
            label1 = new Label();
            recordSettingsGroupBox = new GroupBox();
            profileChangeOnEventTableLayoutPanel = new TableLayoutPanel();
            enableDisableOnEventCaptionLabel = new Label();
            enableDisableOnEventComboBox = new ComboBox();
            profileSettingsGroupBox = new GroupBox();
            gnssTableLayoutPanel = new TableLayoutPanel();
            satelliteSystemCaptionLabel = new Label();
            gnssTmoForNTPLabel = new Label();
            gnssFixTmoForNTPUnits = new Label();
            label15 = new Label();
            gnssFixTmoForNTPNumericUpDown = new NumericUpDown();
            satteliteSystemComboBox = new ComboBox();
            ntpModeComboBox = new ComboBox();
            gnssGroupBox = new GroupBox();
            accelerometerTableLayoutPanel = new TableLayoutPanel();
            movementFilterStopUnitsLabel = new Label();
            movementFilterStartNumericUpDown = new NumericUpDown();
            movementFilterStopNumericUpDown = new NumericUpDown();
            movementFilterStartCaptionLabel = new Label();
            movementFilterStopCaptionLabel = new Label();
            movementFilterStartUnitsLabel = new Label();
            autocalibrationComboBox = new ComboBox();
            autocalibrationLabel = new Label();
            accelerometerGroupBox = new GroupBox();
            odometerSettingsGroupBox = new GroupBox();
            odometerTableLayoutPanel = new TableLayoutPanel();
            OdomSetNumericUpDown = new NumericUpDown();
            contOdometerCurrentTextBox = new TextBox();
            continuousOdometerCurrentLabel = new Label();
            continuousOdometerCaptionLabel = new Label();
            totalOdometerSouceComboBox = new ComboBox();
            setOdomButton = new Button();
            dualSIM1LayoutPanel = new TableLayoutPanel();
            label2 = new Label();
            sim1ApnCaptionLabel = new Label();
            sim1PassCaptionLable = new Label();
            sim1ApnTextBox = new TextBox();
            sim1UserTextBox = new TextBox();
            sim1PassTextBox = new TextBox();
            dualSIM2LayoutPanel = new TableLayoutPanel();
            sim2UserLabel = new Label();
            sim2ApnLabel = new Label();
            sim2PasswordLabel = new Label();
            sim2ApnTextBox = new TextBox();
            sim2UserTextBox = new TextBox();
            sim2PassTextBox = new TextBox();
            garminSettingsGroupBox = new GroupBox();
            gaminTableLayoutPanel = new TableLayoutPanel();
            garminPingFilterCaptionLabel = new Label();
            garminUnicodeFilterCaptionLabel = new Label();
            garminPingFilterComboBox = new ComboBox();
            garminUnicodeFilterComboBox = new ComboBox();
            dualGprsSplitContainer = new SplitContainer();
            switchSimButton = new Button();
            groupBox2 = new GroupBox();
            tableLayoutPanel1 = new TableLayoutPanel();
            tableLayoutPanel2 = new TableLayoutPanel();
            sim2Warninglabel = new Label();
            bluetoothGroupBox = new GroupBox();
            BTPairedGroupBox = new GroupBox();
            tableLayoutPanel5 = new TableLayoutPanel();
            tableLayoutPanel6 = new TableLayoutPanel();
            btRefreshButton = new Button();
            btClearAllButton = new Button();
            btClearSelectedButton = new Button();
            BTPairedListBox = new ListBox();
            BTHeadsetQuery = new GroupBox();
            discoverBTTableLayoutPanel = new TableLayoutPanel();
            discoveredBTListBox = new ListBox();
            tableLayoutPanel4 = new TableLayoutPanel();
            BTPairButton = new Button();
            HeadSetQueryButton = new Button();
            BTQueryCancelButton = new Button();
            BTPowerGroupBox = new GroupBox();
            bluetoothTableLayoutPanel = new TableLayoutPanel();
            bluetoothPowerLabel = new Label();
            bluetoothPowerComboBox = new ComboBox();
            BT_DIN_trigger = new GroupBox();
            label19 = new Label();
            tableLayoutPanel3 = new TableLayoutPanel();
            btCallTriggerComboBox1 = new ComboBox();
            label13 = new Label();
            Din1CallTrigerLabel = new Label();
            label10 = new Label();
            btCallTriggerComboBox2 = new ComboBox();
            btCallTriggerComboBox3 = new ComboBox();
            btDin1TriggerEnableComboBox = new ComboBox();
            btDin2TriggerEnableComboBox = new ComboBox();
            btDin3TriggerEnableComboBox = new ComboBox();
            label14 = new Label();
            btDin4TriggerEnableComboBox = new ComboBox();
            btCallTriggerComboBox4 = new ComboBox();
            label16 = new Label();
            OnCallActionComboBox = new ComboBox();
            staticNavigationGroupBox.SuspendLayout();
            staticNavigationTableLayoutPanel.SuspendLayout();
            recordsTableLayoutPanel.SuspendLayout();
            ((ISupportInitialize)activeDatalinkTimeoutNumericUpDown).BeginInit();
            ((ISupportInitialize)RecPingNumericUpDown).BeginInit();
            recordSettingsGroupBox.SuspendLayout();
            profileChangeOnEventTableLayoutPanel.SuspendLayout();
            profileSettingsGroupBox.SuspendLayout();
            gnssTableLayoutPanel.SuspendLayout();
            ((ISupportInitialize)gnssFixTmoForNTPNumericUpDown).BeginInit();
            gnssGroupBox.SuspendLayout();
            accelerometerTableLayoutPanel.SuspendLayout();
            ((ISupportInitialize)movementFilterStartNumericUpDown).BeginInit();
            ((ISupportInitialize)movementFilterStopNumericUpDown).BeginInit();
            accelerometerGroupBox.SuspendLayout();
            odometerSettingsGroupBox.SuspendLayout();
            odometerTableLayoutPanel.SuspendLayout();
            ((ISupportInitialize)OdomSetNumericUpDown).BeginInit();
            dualSIM1LayoutPanel.SuspendLayout();
            dualSIM2LayoutPanel.SuspendLayout();
            garminSettingsGroupBox.SuspendLayout();
            gaminTableLayoutPanel.SuspendLayout();
            dualGprsSplitContainer.Panel1.SuspendLayout();
            dualGprsSplitContainer.Panel2.SuspendLayout();
            dualGprsSplitContainer.SuspendLayout();
            groupBox2.SuspendLayout();
            tableLayoutPanel1.SuspendLayout();
            tableLayoutPanel2.SuspendLayout();
            bluetoothGroupBox.SuspendLayout();
            BTPairedGroupBox.SuspendLayout();
            tableLayoutPanel5.SuspendLayout();
            tableLayoutPanel6.SuspendLayout();
            BTHeadsetQuery.SuspendLayout();
            discoverBTTableLayoutPanel.SuspendLayout();
            tableLayoutPanel4.SuspendLayout();
            BTPowerGroupBox.SuspendLayout();
            bluetoothTableLayoutPanel.SuspendLayout();
            BT_DIN_trigger.SuspendLayout();
            tableLayoutPanel3.SuspendLayout();
            SuspendLayout();
            // 
            // staticNavigationGroupBox
            // 
            staticNavigationGroupBox.Controls.Add(staticNavigationTableLayoutPanel);
            resources.ApplyResources(staticNavigationGroupBox, "staticNavigationGroupBox");
            staticNavigationGroupBox.Name = "staticNavigationGroupBox";
            staticNavigationGroupBox.TabStop = false;
            // 
            // staticNavigationTableLayoutPanel
            // 
            resources.ApplyResources(staticNavigationTableLayoutPanel, "staticNavigationTableLayoutPanel");
            staticNavigationTableLayoutPanel.Controls.Add(label21, 0, 1);
            staticNavigationTableLayoutPanel.Controls.Add(staticNavigationComboBox, 1, 0);
            staticNavigationTableLayoutPanel.Controls.Add(staticNavigationEnableCaptionLabel, 0, 0);
            staticNavigationTableLayoutPanel.Controls.Add(staticNavDeactivationSrcComboBox, 1, 1);
            staticNavigationTableLayoutPanel.Name = "staticNavigationTableLayoutPanel";
            // 
            // label21
            // 
            resources.ApplyResources(label21, "label21");
            label21.Name = "label21";
            // 
            // staticNavigationComboBox
            // 
            resources.ApplyResources(staticNavigationComboBox, "staticNavigationComboBox");
            staticNavigationTableLayoutPanel.SetColumnSpan(staticNavigationComboBox, 2);
            staticNavigationComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            staticNavigationComboBox.FormattingEnabled = true;
            staticNavigationComboBox.Name = "staticNavigationComboBox";
            // 
            // staticNavigationEnableCaptionLabel
            // 
            resources.ApplyResources(staticNavigationEnableCaptionLabel, "staticNavigationEnableCaptionLabel");
            staticNavigationEnableCaptionLabel.Name = "staticNavigationEnableCaptionLabel";
            // 
            // staticNavDeactivationSrcComboBox
            // 
            resources.ApplyResources(staticNavDeactivationSrcComboBox, "staticNavDeactivationSrcComboBox");
            staticNavigationTableLayoutPanel.SetColumnSpan(staticNavDeactivationSrcComboBox, 2);
            staticNavDeactivationSrcComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            staticNavDeactivationSrcComboBox.FormattingEnabled = true;
            staticNavDeactivationSrcComboBox.Name = "staticNavDeactivationSrcComboBox";
            // 
            // recordsTableLayoutPanel
            // 
            resources.ApplyResources(recordsTableLayoutPanel, "recordsTableLayoutPanel");
            recordsTableLayoutPanel.Controls.Add(codecTypeComboBox, 1, 4);
            recordsTableLayoutPanel.Controls.Add(label17, 0, 6);
            recordsTableLayoutPanel.Controls.Add(recPinLabel, 0, 5);
            recordsTableLayoutPanel.Controls.Add(dismissTsCaptionLabel, 0, 2);
            recordsTableLayoutPanel.Controls.Add(activeDatalinkTimeoutUnitsLabel, 2, 1);
            recordsTableLayoutPanel.Controls.Add(sortingComboBox, 1, 0);
            recordsTableLayoutPanel.Controls.Add(activeDatalinkTimeoutNumericUpDown, 1, 1);
            recordsTableLayoutPanel.Controls.Add(sortingCaptionLabel, 0, 0);
            recordsTableLayoutPanel.Controls.Add(dismissTsComboBox, 1, 2);
            recordsTableLayoutPanel.Controls.Add(RecPingComboBox, 1, 5);
            recordsTableLayoutPanel.Controls.Add(RecPingNumericUpDown, 1, 6);
            recordsTableLayoutPanel.Controls.Add(label18, 2, 6);
            recordsTableLayoutPanel.Controls.Add(label11, 0, 3);
            recordsTableLayoutPanel.Controls.Add(saveRecToComboBox, 1, 3);
            recordsTableLayoutPanel.Controls.Add(label1, 0, 4);
            recordsTableLayoutPanel.Controls.Add(activeDatalinkTimeoutCaptionLabel, 0, 1);
            recordsTableLayoutPanel.Name = "recordsTableLayoutPanel";
            // 
            // codecTypeComboBox
            // 
            resources.ApplyResources(codecTypeComboBox, "codecTypeComboBox");
            recordsTableLayoutPanel.SetColumnSpan(codecTypeComboBox, 2);
            codecTypeComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            codecTypeComboBox.FormattingEnabled = true;
            codecTypeComboBox.Name = "codecTypeComboBox";
            // 
            // label17
            // 
            resources.ApplyResources(label17, "label17");
            label17.Name = "label17";
            // 
            // recPinLabel
            // 
            resources.ApplyResources(recPinLabel, "recPinLabel");
            recPinLabel.Name = "recPinLabel";
            // 
            // dismissTsCaptionLabel
            // 
            resources.ApplyResources(dismissTsCaptionLabel, "dismissTsCaptionLabel");
            dismissTsCaptionLabel.Name = "dismissTsCaptionLabel";
            // 
            // activeDatalinkTimeoutUnitsLabel
            // 
            resources.ApplyResources(activeDatalinkTimeoutUnitsLabel, "activeDatalinkTimeoutUnitsLabel");
            activeDatalinkTimeoutUnitsLabel.Name = "activeDatalinkTimeoutUnitsLabel";
            // 
            // sortingComboBox
            // 
            resources.ApplyResources(sortingComboBox, "sortingComboBox");
            recordsTableLayoutPanel.SetColumnSpan(sortingComboBox, 2);
            sortingComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            sortingComboBox.FormattingEnabled = true;
            sortingComboBox.Name = "sortingComboBox";
            // 
            // activeDatalinkTimeoutNumericUpDown
            // 
            resources.ApplyResources(activeDatalinkTimeoutNumericUpDown, "activeDatalinkTimeoutNumericUpDown");
            activeDatalinkTimeoutNumericUpDown.Maximum = new decimal(new int[] { 259200, 0, 0, 0 });
            activeDatalinkTimeoutNumericUpDown.Minimum = new decimal(new int[] { 5, 0, 0, 0 });
            activeDatalinkTimeoutNumericUpDown.Name = "activeDatalinkTimeoutNumericUpDown";
            activeDatalinkTimeoutNumericUpDown.Value = new decimal(new int[] { 5, 0, 0, 0 });
            activeDatalinkTimeoutNumericUpDown.Leave += ValueNumericUpDown_Leave;
            // 
            // sortingCaptionLabel
            // 
            resources.ApplyResources(sortingCaptionLabel, "sortingCaptionLabel");
            sortingCaptionLabel.Name = "sortingCaptionLabel";
            // 
            // activeDatalinkTimeoutCaptionLabel
            // 
            resources.ApplyResources(activeDatalinkTimeoutCaptionLabel, "activeDatalinkTimeoutCaptionLabel");
            activeDatalinkTimeoutCaptionLabel.Name = "activeDatalinkTimeoutCaptionLabel";
            // 
            // dismissTsComboBox
            // 
            resources.ApplyResources(dismissTsComboBox, "dismissTsComboBox");
            recordsTableLayoutPanel.SetColumnSpan(dismissTsComboBox, 2);
            dismissTsComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            dismissTsComboBox.FormattingEnabled = true;
            dismissTsComboBox.Name = "dismissTsComboBox";
            // 
            // RecPingComboBox
            // 
            resources.ApplyResources(RecPingComboBox, "RecPingComboBox");
            recordsTableLayoutPanel.SetColumnSpan(RecPingComboBox, 2);
            RecPingComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            RecPingComboBox.FormattingEnabled = true;
            RecPingComboBox.Name = "RecPingComboBox";
            // 
            // RecPingNumericUpDown
            // 
            resources.ApplyResources(RecPingNumericUpDown, "RecPingNumericUpDown");
            RecPingNumericUpDown.Maximum = new decimal(new int[] { 30, 0, 0, 0 });
            RecPingNumericUpDown.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            RecPingNumericUpDown.Name = "RecPingNumericUpDown";
            RecPingNumericUpDown.Value = new decimal(new int[] { 5, 0, 0, 0 });
            // 
            // label18
            // 
            resources.ApplyResources(label18, "label18");
            label18.Name = "label18";
            // 
            // label11
            // 
            resources.ApplyResources(label11, "label11");
            label11.Name = "label11";
            // 
            // saveRecToComboBox
            // 
            resources.ApplyResources(saveRecToComboBox, "saveRecToComboBox");
            recordsTableLayoutPanel.SetColumnSpan(saveRecToComboBox, 2);
            saveRecToComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            saveRecToComboBox.FormattingEnabled = true;
            saveRecToComboBox.Name = "saveRecToComboBox";
            // 
            // label1
            // 
            resources.ApplyResources(label1, "label1");
            label1.Name = "label1";
            // 
            // recordSettingsGroupBox
            // 
            recordSettingsGroupBox.Controls.Add(recordsTableLayoutPanel);
            resources.ApplyResources(recordSettingsGroupBox, "recordSettingsGroupBox");
            recordSettingsGroupBox.Name = "recordSettingsGroupBox";
            recordSettingsGroupBox.TabStop = false;
            // 
            // profileChangeOnEventTableLayoutPanel
            // 
            resources.ApplyResources(profileChangeOnEventTableLayoutPanel, "profileChangeOnEventTableLayoutPanel");
            profileChangeOnEventTableLayoutPanel.Controls.Add(enableDisableOnEventCaptionLabel, 0, 0);
            profileChangeOnEventTableLayoutPanel.Controls.Add(enableDisableOnEventComboBox, 1, 0);
            profileChangeOnEventTableLayoutPanel.Name = "profileChangeOnEventTableLayoutPanel";
            // 
            // enableDisableOnEventCaptionLabel
            // 
            resources.ApplyResources(enableDisableOnEventCaptionLabel, "enableDisableOnEventCaptionLabel");
            enableDisableOnEventCaptionLabel.Name = "enableDisableOnEventCaptionLabel";
            // 
            // enableDisableOnEventComboBox
            // 
            resources.ApplyResources(enableDisableOnEventComboBox, "enableDisableOnEventComboBox");
            profileChangeOnEventTableLayoutPanel.SetColumnSpan(enableDisableOnEventComboBox, 2);
            enableDisableOnEventComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            enableDisableOnEventComboBox.FormattingEnabled = true;
            enableDisableOnEventComboBox.Name = "enableDisableOnEventComboBox";
            // 
            // profileSettingsGroupBox
            // 
            profileSettingsGroupBox.Controls.Add(profileChangeOnEventTableLayoutPanel);
            resources.ApplyResources(profileSettingsGroupBox, "profileSettingsGroupBox");
            profileSettingsGroupBox.Name = "profileSettingsGroupBox";
            profileSettingsGroupBox.TabStop = false;
            // 
            // gnssTableLayoutPanel
            // 
            resources.ApplyResources(gnssTableLayoutPanel, "gnssTableLayoutPanel");
            gnssTableLayoutPanel.Controls.Add(satelliteSystemCaptionLabel, 0, 0);
            gnssTableLayoutPanel.Controls.Add(gnssTmoForNTPLabel, 0, 2);
            gnssTableLayoutPanel.Controls.Add(gnssFixTmoForNTPUnits, 2, 2);
            gnssTableLayoutPanel.Controls.Add(label15, 0, 1);
            gnssTableLayoutPanel.Controls.Add(gnssFixTmoForNTPNumericUpDown, 1, 2);
            gnssTableLayoutPanel.Controls.Add(satteliteSystemComboBox, 1, 0);
            gnssTableLayoutPanel.Controls.Add(ntpModeComboBox, 1, 1);
            gnssTableLayoutPanel.Name = "gnssTableLayoutPanel";
            // 
            // satelliteSystemCaptionLabel
            // 
            resources.ApplyResources(satelliteSystemCaptionLabel, "satelliteSystemCaptionLabel");
            satelliteSystemCaptionLabel.Name = "satelliteSystemCaptionLabel";
            // 
            // gnssTmoForNTPLabel
            // 
            resources.ApplyResources(gnssTmoForNTPLabel, "gnssTmoForNTPLabel");
            gnssTmoForNTPLabel.Name = "gnssTmoForNTPLabel";
            // 
            // gnssFixTmoForNTPUnits
            // 
            resources.ApplyResources(gnssFixTmoForNTPUnits, "gnssFixTmoForNTPUnits");
            gnssFixTmoForNTPUnits.Name = "gnssFixTmoForNTPUnits";
            // 
            // label15
            // 
            resources.ApplyResources(label15, "label15");
            label15.Name = "label15";
            // 
            // gnssFixTmoForNTPNumericUpDown
            // 
            resources.ApplyResources(gnssFixTmoForNTPNumericUpDown, "gnssFixTmoForNTPNumericUpDown");
            gnssFixTmoForNTPNumericUpDown.Name = "gnssFixTmoForNTPNumericUpDown";
            // 
            // satteliteSystemComboBox
            // 
            resources.ApplyResources(satteliteSystemComboBox, "satteliteSystemComboBox");
            satteliteSystemComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            satteliteSystemComboBox.FormattingEnabled = true;
            satteliteSystemComboBox.Name = "satteliteSystemComboBox";
            // 
            // ntpModeComboBox
            // 
            ntpModeComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            ntpModeComboBox.FormattingEnabled = true;
            resources.ApplyResources(ntpModeComboBox, "ntpModeComboBox");
            ntpModeComboBox.Name = "ntpModeComboBox";
            // 
            // gnssGroupBox
            // 
            gnssGroupBox.Controls.Add(gnssTableLayoutPanel);
            resources.ApplyResources(gnssGroupBox, "gnssGroupBox");
            gnssGroupBox.Name = "gnssGroupBox";
            gnssGroupBox.TabStop = false;
            // 
            // accelerometerTableLayoutPanel
            // 
            resources.ApplyResources(accelerometerTableLayoutPanel, "accelerometerTableLayoutPanel");
            accelerometerTableLayoutPanel.Controls.Add(movementFilterStopUnitsLabel, 2, 1);
            accelerometerTableLayoutPanel.Controls.Add(movementFilterStartNumericUpDown, 1, 0);
            accelerometerTableLayoutPanel.Controls.Add(movementFilterStopNumericUpDown, 1, 1);
            accelerometerTableLayoutPanel.Controls.Add(movementFilterStartCaptionLabel, 0, 0);
            accelerometerTableLayoutPanel.Controls.Add(movementFilterStopCaptionLabel, 0, 1);
            accelerometerTableLayoutPanel.Controls.Add(movementFilterStartUnitsLabel, 2, 0);
            accelerometerTableLayoutPanel.Controls.Add(autocalibrationComboBox, 1, 2);
            accelerometerTableLayoutPanel.Controls.Add(autocalibrationLabel, 0, 2);
            accelerometerTableLayoutPanel.Name = "accelerometerTableLayoutPanel";
            // 
            // movementFilterStopUnitsLabel
            // 
            resources.ApplyResources(movementFilterStopUnitsLabel, "movementFilterStopUnitsLabel");
            movementFilterStopUnitsLabel.Name = "movementFilterStopUnitsLabel";
            // 
            // movementFilterStartNumericUpDown
            // 
            resources.ApplyResources(movementFilterStartNumericUpDown, "movementFilterStartNumericUpDown");
            movementFilterStartNumericUpDown.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
            movementFilterStartNumericUpDown.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            movementFilterStartNumericUpDown.Name = "movementFilterStartNumericUpDown";
            movementFilterStartNumericUpDown.Value = new decimal(new int[] { 1, 0, 0, 0 });
            movementFilterStartNumericUpDown.Leave += ValueNumericUpDown_Leave;
            // 
            // movementFilterStopNumericUpDown
            // 
            resources.ApplyResources(movementFilterStopNumericUpDown, "movementFilterStopNumericUpDown");
            movementFilterStopNumericUpDown.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            movementFilterStopNumericUpDown.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            movementFilterStopNumericUpDown.Name = "movementFilterStopNumericUpDown";
            movementFilterStopNumericUpDown.Value = new decimal(new int[] { 25, 0, 0, 0 });
            movementFilterStopNumericUpDown.Leave += ValueNumericUpDown_Leave;
            // 
            // movementFilterStartCaptionLabel
            // 
            resources.ApplyResources(movementFilterStartCaptionLabel, "movementFilterStartCaptionLabel");
            movementFilterStartCaptionLabel.Name = "movementFilterStartCaptionLabel";
            // 
            // movementFilterStopCaptionLabel
            // 
            resources.ApplyResources(movementFilterStopCaptionLabel, "movementFilterStopCaptionLabel");
            movementFilterStopCaptionLabel.Name = "movementFilterStopCaptionLabel";
            // 
            // movementFilterStartUnitsLabel
            // 
            resources.ApplyResources(movementFilterStartUnitsLabel, "movementFilterStartUnitsLabel");
            movementFilterStartUnitsLabel.Name = "movementFilterStartUnitsLabel";
            // 
            // autocalibrationComboBox
            // 
            resources.ApplyResources(autocalibrationComboBox, "autocalibrationComboBox");
            autocalibrationComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            autocalibrationComboBox.FormattingEnabled = true;
            autocalibrationComboBox.Name = "autocalibrationComboBox";
            // 
            // autocalibrationLabel
            // 
            resources.ApplyResources(autocalibrationLabel, "autocalibrationLabel");
            autocalibrationLabel.Name = "autocalibrationLabel";
            // 
            // accelerometerGroupBox
            // 
            accelerometerGroupBox.Controls.Add(accelerometerTableLayoutPanel);
            resources.ApplyResources(accelerometerGroupBox, "accelerometerGroupBox");
            accelerometerGroupBox.Name = "accelerometerGroupBox";
            accelerometerGroupBox.TabStop = false;
            // 
            // odometerSettingsGroupBox
            // 
            odometerSettingsGroupBox.Controls.Add(odometerTableLayoutPanel);
            resources.ApplyResources(odometerSettingsGroupBox, "odometerSettingsGroupBox");
            odometerSettingsGroupBox.Name = "odometerSettingsGroupBox";
            odometerSettingsGroupBox.TabStop = false;
            // 
            // odometerTableLayoutPanel
            // 
            resources.ApplyResources(odometerTableLayoutPanel, "odometerTableLayoutPanel");
            odometerTableLayoutPanel.Controls.Add(OdomSetNumericUpDown, 0, 2);
            odometerTableLayoutPanel.Controls.Add(contOdometerCurrentTextBox, 1, 1);
            odometerTableLayoutPanel.Controls.Add(continuousOdometerCurrentLabel, 0, 1);
            odometerTableLayoutPanel.Controls.Add(continuousOdometerCaptionLabel, 0, 0);
            odometerTableLayoutPanel.Controls.Add(totalOdometerSouceComboBox, 1, 0);
            odometerTableLayoutPanel.Controls.Add(setOdomButton, 1, 2);
            odometerTableLayoutPanel.Name = "odometerTableLayoutPanel";
            // 
            // OdomSetNumericUpDown
            // 
            resources.ApplyResources(OdomSetNumericUpDown, "OdomSetNumericUpDown");
            OdomSetNumericUpDown.Maximum = new decimal(new int[] { -1, 0, 0, 0 });
            OdomSetNumericUpDown.Name = "OdomSetNumericUpDown";
            // 
            // contOdometerCurrentTextBox
            // 
            resources.ApplyResources(contOdometerCurrentTextBox, "contOdometerCurrentTextBox");
            contOdometerCurrentTextBox.Name = "contOdometerCurrentTextBox";
            contOdometerCurrentTextBox.ReadOnly = true;
            // 
            // continuousOdometerCurrentLabel
            // 
            resources.ApplyResources(continuousOdometerCurrentLabel, "continuousOdometerCurrentLabel");
            continuousOdometerCurrentLabel.Name = "continuousOdometerCurrentLabel";
            // 
            // continuousOdometerCaptionLabel
            // 
            resources.ApplyResources(continuousOdometerCaptionLabel, "continuousOdometerCaptionLabel");
            continuousOdometerCaptionLabel.Name = "continuousOdometerCaptionLabel";
            // 
            // totalOdometerSouceComboBox
            // 
            resources.ApplyResources(totalOdometerSouceComboBox, "totalOdometerSouceComboBox");
            odometerTableLayoutPanel.SetColumnSpan(totalOdometerSouceComboBox, 2);
            totalOdometerSouceComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            totalOdometerSouceComboBox.FormattingEnabled = true;
            totalOdometerSouceComboBox.Name = "totalOdometerSouceComboBox";
            totalOdometerSouceComboBox.SelectedIndexChanged += totalOdometerSouceComboBox_SelectedIndexChanged;
            // 
            // setOdomButton
            // 
            resources.ApplyResources(setOdomButton, "setOdomButton");
            setOdomButton.Name = "setOdomButton";
            setOdomButton.UseVisualStyleBackColor = true;
            setOdomButton.Click += resetOdemeterButton_Click;
            // 
            // dualSIM1LayoutPanel
            // 
            resources.ApplyResources(dualSIM1LayoutPanel, "dualSIM1LayoutPanel");
            dualSIM1LayoutPanel.Controls.Add(label2, 0, 1);
            dualSIM1LayoutPanel.Controls.Add(sim1ApnCaptionLabel, 0, 0);
            dualSIM1LayoutPanel.Controls.Add(sim1PassCaptionLable, 0, 2);
            dualSIM1LayoutPanel.Controls.Add(sim1ApnTextBox, 1, 0);
            dualSIM1LayoutPanel.Controls.Add(sim1UserTextBox, 1, 1);
            dualSIM1LayoutPanel.Controls.Add(sim1PassTextBox, 1, 2);
            dualSIM1LayoutPanel.Name = "dualSIM1LayoutPanel";
            // 
            // label2
            // 
            resources.ApplyResources(label2, "label2");
            label2.Name = "label2";
            // 
            // sim1ApnCaptionLabel
            // 
            resources.ApplyResources(sim1ApnCaptionLabel, "sim1ApnCaptionLabel");
            sim1ApnCaptionLabel.Name = "sim1ApnCaptionLabel";
            // 
            // sim1PassCaptionLable
            // 
            resources.ApplyResources(sim1PassCaptionLable, "sim1PassCaptionLable");
            sim1PassCaptionLable.Name = "sim1PassCaptionLable";
            // 
            // sim1ApnTextBox
            // 
            resources.ApplyResources(sim1ApnTextBox, "sim1ApnTextBox");
            sim1ApnTextBox.Name = "sim1ApnTextBox";
            // 
            // sim1UserTextBox
            // 
            resources.ApplyResources(sim1UserTextBox, "sim1UserTextBox");
            sim1UserTextBox.Name = "sim1UserTextBox";
            // 
            // sim1PassTextBox
            // 
            resources.ApplyResources(sim1PassTextBox, "sim1PassTextBox");
            sim1PassTextBox.Name = "sim1PassTextBox";
            // 
            // dualSIM2LayoutPanel
            // 
            resources.ApplyResources(dualSIM2LayoutPanel, "dualSIM2LayoutPanel");
            dualSIM2LayoutPanel.Controls.Add(sim2UserLabel, 0, 1);
            dualSIM2LayoutPanel.Controls.Add(sim2ApnLabel, 0, 0);
            dualSIM2LayoutPanel.Controls.Add(sim2PasswordLabel, 0, 2);
            dualSIM2LayoutPanel.Controls.Add(sim2ApnTextBox, 1, 0);
            dualSIM2LayoutPanel.Controls.Add(sim2UserTextBox, 1, 1);
            dualSIM2LayoutPanel.Controls.Add(sim2PassTextBox, 1, 2);
            dualSIM2LayoutPanel.Name = "dualSIM2LayoutPanel";
            // 
            // sim2UserLabel
            // 
            resources.ApplyResources(sim2UserLabel, "sim2UserLabel");
            sim2UserLabel.Name = "sim2UserLabel";
            // 
            // sim2ApnLabel
            // 
            resources.ApplyResources(sim2ApnLabel, "sim2ApnLabel");
            sim2ApnLabel.Name = "sim2ApnLabel";
            // 
            // sim2PasswordLabel
            // 
            resources.ApplyResources(sim2PasswordLabel, "sim2PasswordLabel");
            sim2PasswordLabel.Name = "sim2PasswordLabel";
            // 
            // sim2ApnTextBox
            // 
            resources.ApplyResources(sim2ApnTextBox, "sim2ApnTextBox");
            sim2ApnTextBox.Name = "sim2ApnTextBox";
            // 
            // sim2UserTextBox
            // 
            resources.ApplyResources(sim2UserTextBox, "sim2UserTextBox");
            sim2UserTextBox.Name = "sim2UserTextBox";
            // 
            // sim2PassTextBox
            // 
            resources.ApplyResources(sim2PassTextBox, "sim2PassTextBox");
            sim2PassTextBox.Name = "sim2PassTextBox";
            // 
            // garminSettingsGroupBox
            // 
            garminSettingsGroupBox.Controls.Add(gaminTableLayoutPanel);
            resources.ApplyResources(garminSettingsGroupBox, "garminSettingsGroupBox");
            garminSettingsGroupBox.Name = "garminSettingsGroupBox";
            garminSettingsGroupBox.TabStop = false;
            // 
            // gaminTableLayoutPanel
            // 
            resources.ApplyResources(gaminTableLayoutPanel, "gaminTableLayoutPanel");
            gaminTableLayoutPanel.Controls.Add(garminPingFilterCaptionLabel, 0, 0);
            gaminTableLayoutPanel.Controls.Add(garminUnicodeFilterCaptionLabel, 0, 1);
            gaminTableLayoutPanel.Controls.Add(garminPingFilterComboBox, 1, 0);
            gaminTableLayoutPanel.Controls.Add(garminUnicodeFilterComboBox, 1, 1);
            gaminTableLayoutPanel.Name = "gaminTableLayoutPanel";
            // 
            // garminPingFilterCaptionLabel
            // 
            resources.ApplyResources(garminPingFilterCaptionLabel, "garminPingFilterCaptionLabel");
            garminPingFilterCaptionLabel.Name = "garminPingFilterCaptionLabel";
            // 
            // garminUnicodeFilterCaptionLabel
            // 
            resources.ApplyResources(garminUnicodeFilterCaptionLabel, "garminUnicodeFilterCaptionLabel");
            garminUnicodeFilterCaptionLabel.Name = "garminUnicodeFilterCaptionLabel";
            // 
            // garminPingFilterComboBox
            // 
            resources.ApplyResources(garminPingFilterComboBox, "garminPingFilterComboBox");
            garminPingFilterComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            garminPingFilterComboBox.FormattingEnabled = true;
            garminPingFilterComboBox.Name = "garminPingFilterComboBox";
            // 
            // garminUnicodeFilterComboBox
            // 
            resources.ApplyResources(garminUnicodeFilterComboBox, "garminUnicodeFilterComboBox");
            garminUnicodeFilterComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            garminUnicodeFilterComboBox.FormattingEnabled = true;
            garminUnicodeFilterComboBox.Name = "garminUnicodeFilterComboBox";
            // 
            // dualGprsSplitContainer
            // 
            resources.ApplyResources(dualGprsSplitContainer, "dualGprsSplitContainer");
            dualGprsSplitContainer.Name = "dualGprsSplitContainer";
            dualGprsSplitContainer.Panel1.Controls.Add(dualSIM1LayoutPanel);
            dualGprsSplitContainer.Panel2.Controls.Add(dualSIM2LayoutPanel);
            dualGprsSplitContainer.Panel2Collapsed = true;
            // 
            // switchSimButton
            // 
            resources.ApplyResources(switchSimButton, "switchSimButton");
            switchSimButton.Name = "switchSimButton";
            switchSimButton.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            groupBox2.Controls.Add(tableLayoutPanel1);
            resources.ApplyResources(groupBox2, "groupBox2");
            groupBox2.Name = "groupBox2";
            groupBox2.TabStop = false;
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(tableLayoutPanel1, "tableLayoutPanel1");
            tableLayoutPanel1.Controls.Add(tableLayoutPanel2, 0, 1);
            tableLayoutPanel1.Controls.Add(dualGprsSplitContainer, 0, 0);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // tableLayoutPanel2
            // 
            resources.ApplyResources(tableLayoutPanel2, "tableLayoutPanel2");
            tableLayoutPanel2.Controls.Add(switchSimButton, 0, 0);
            tableLayoutPanel2.Controls.Add(sim2Warninglabel, 1, 0);
            tableLayoutPanel2.Name = "tableLayoutPanel2";
            // 
            // sim2Warninglabel
            // 
            resources.ApplyResources(sim2Warninglabel, "sim2Warninglabel");
            sim2Warninglabel.Name = "sim2Warninglabel";
            // 
            // bluetoothGroupBox
            // 
            bluetoothGroupBox.Controls.Add(BTPairedGroupBox);
            bluetoothGroupBox.Controls.Add(BTHeadsetQuery);
            bluetoothGroupBox.Controls.Add(BTPowerGroupBox);
            resources.ApplyResources(bluetoothGroupBox, "bluetoothGroupBox");
            bluetoothGroupBox.Name = "bluetoothGroupBox";
            bluetoothGroupBox.TabStop = false;
            // 
            // BTPairedGroupBox
            // 
            BTPairedGroupBox.Controls.Add(tableLayoutPanel5);
            resources.ApplyResources(BTPairedGroupBox, "BTPairedGroupBox");
            BTPairedGroupBox.Name = "BTPairedGroupBox";
            BTPairedGroupBox.TabStop = false;
            // 
            // tableLayoutPanel5
            // 
            resources.ApplyResources(tableLayoutPanel5, "tableLayoutPanel5");
            tableLayoutPanel5.Controls.Add(tableLayoutPanel6, 0, 1);
            tableLayoutPanel5.Controls.Add(BTPairedListBox, 0, 0);
            tableLayoutPanel5.Name = "tableLayoutPanel5";
            // 
            // tableLayoutPanel6
            // 
            resources.ApplyResources(tableLayoutPanel6, "tableLayoutPanel6");
            tableLayoutPanel6.Controls.Add(btRefreshButton, 0, 1);
            tableLayoutPanel6.Controls.Add(btClearAllButton, 0, 0);
            tableLayoutPanel6.Controls.Add(btClearSelectedButton, 1, 0);
            tableLayoutPanel6.Name = "tableLayoutPanel6";
            // 
            // btRefreshButton
            // 
            resources.ApplyResources(btRefreshButton, "btRefreshButton");
            btRefreshButton.Name = "btRefreshButton";
            btRefreshButton.UseVisualStyleBackColor = true;
            btRefreshButton.Click += btRefreshButton_Click;
            // 
            // btClearAllButton
            // 
            resources.ApplyResources(btClearAllButton, "btClearAllButton");
            btClearAllButton.Name = "btClearAllButton";
            btClearAllButton.UseVisualStyleBackColor = true;
            btClearAllButton.Click += btClearAllButton_Click;
            // 
            // btClearSelectedButton
            // 
            resources.ApplyResources(btClearSelectedButton, "btClearSelectedButton");
            btClearSelectedButton.Name = "btClearSelectedButton";
            btClearSelectedButton.UseVisualStyleBackColor = true;
            btClearSelectedButton.Click += btClearSelectedButton_Click;
            // 
            // BTPairedListBox
            // 
            BTPairedListBox.FormattingEnabled = true;
            resources.ApplyResources(BTPairedListBox, "BTPairedListBox");
            BTPairedListBox.Name = "BTPairedListBox";
            // 
            // BTHeadsetQuery
            // 
            BTHeadsetQuery.Controls.Add(discoverBTTableLayoutPanel);
            resources.ApplyResources(BTHeadsetQuery, "BTHeadsetQuery");
            BTHeadsetQuery.Name = "BTHeadsetQuery";
            BTHeadsetQuery.TabStop = false;
            // 
            // discoverBTTableLayoutPanel
            // 
            resources.ApplyResources(discoverBTTableLayoutPanel, "discoverBTTableLayoutPanel");
            discoverBTTableLayoutPanel.Controls.Add(discoveredBTListBox, 0, 0);
            discoverBTTableLayoutPanel.Controls.Add(tableLayoutPanel4, 0, 1);
            discoverBTTableLayoutPanel.Name = "discoverBTTableLayoutPanel";
            // 
            // discoveredBTListBox
            // 
            discoveredBTListBox.FormattingEnabled = true;
            resources.ApplyResources(discoveredBTListBox, "discoveredBTListBox");
            discoveredBTListBox.Name = "discoveredBTListBox";
            // 
            // tableLayoutPanel4
            // 
            resources.ApplyResources(tableLayoutPanel4, "tableLayoutPanel4");
            tableLayoutPanel4.Controls.Add(BTPairButton, 0, 1);
            tableLayoutPanel4.Controls.Add(HeadSetQueryButton, 0, 0);
            tableLayoutPanel4.Controls.Add(BTQueryCancelButton, 1, 0);
            tableLayoutPanel4.Name = "tableLayoutPanel4";
            // 
            // BTPairButton
            // 
            resources.ApplyResources(BTPairButton, "BTPairButton");
            BTPairButton.Name = "BTPairButton";
            BTPairButton.UseVisualStyleBackColor = true;
            BTPairButton.Click += BTPairButton_Click;
            // 
            // HeadSetQueryButton
            // 
            resources.ApplyResources(HeadSetQueryButton, "HeadSetQueryButton");
            HeadSetQueryButton.Name = "HeadSetQueryButton";
            HeadSetQueryButton.UseVisualStyleBackColor = true;
            HeadSetQueryButton.Click += HeadSetQueryButton_Click;
            // 
            // BTQueryCancelButton
            // 
            resources.ApplyResources(BTQueryCancelButton, "BTQueryCancelButton");
            BTQueryCancelButton.Name = "BTQueryCancelButton";
            BTQueryCancelButton.UseVisualStyleBackColor = true;
            BTQueryCancelButton.Click += BTQueryCancelButton_Click;
            // 
            // BTPowerGroupBox
            // 
            BTPowerGroupBox.Controls.Add(bluetoothTableLayoutPanel);
            resources.ApplyResources(BTPowerGroupBox, "BTPowerGroupBox");
            BTPowerGroupBox.Name = "BTPowerGroupBox";
            BTPowerGroupBox.TabStop = false;
            // 
            // bluetoothTableLayoutPanel
            // 
            resources.ApplyResources(bluetoothTableLayoutPanel, "bluetoothTableLayoutPanel");
            bluetoothTableLayoutPanel.Controls.Add(bluetoothPowerLabel, 0, 0);
            bluetoothTableLayoutPanel.Controls.Add(bluetoothPowerComboBox, 1, 0);
            bluetoothTableLayoutPanel.Name = "bluetoothTableLayoutPanel";
            // 
            // bluetoothPowerLabel
            // 
            resources.ApplyResources(bluetoothPowerLabel, "bluetoothPowerLabel");
            bluetoothPowerLabel.Name = "bluetoothPowerLabel";
            // 
            // bluetoothPowerComboBox
            // 
            resources.ApplyResources(bluetoothPowerComboBox, "bluetoothPowerComboBox");
            bluetoothTableLayoutPanel.SetColumnSpan(bluetoothPowerComboBox, 2);
            bluetoothPowerComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            bluetoothPowerComboBox.FormattingEnabled = true;
            bluetoothPowerComboBox.Name = "bluetoothPowerComboBox";
            // 
            // BT_DIN_trigger
            // 
            BT_DIN_trigger.Controls.Add(label19);
            BT_DIN_trigger.Controls.Add(tableLayoutPanel3);
            resources.ApplyResources(BT_DIN_trigger, "BT_DIN_trigger");
            BT_DIN_trigger.Name = "BT_DIN_trigger";
            BT_DIN_trigger.TabStop = false;
            // 
            // label19
            // 
            resources.ApplyResources(label19, "label19");
            label19.Name = "label19";
            // 
            // tableLayoutPanel3
            // 
            resources.ApplyResources(tableLayoutPanel3, "tableLayoutPanel3");
            tableLayoutPanel3.Controls.Add(btCallTriggerComboBox1, 2, 0);
            tableLayoutPanel3.Controls.Add(label13, 0, 2);
            tableLayoutPanel3.Controls.Add(Din1CallTrigerLabel, 0, 0);
            tableLayoutPanel3.Controls.Add(label10, 0, 1);
            tableLayoutPanel3.Controls.Add(btCallTriggerComboBox2, 2, 1);
            tableLayoutPanel3.Controls.Add(btCallTriggerComboBox3, 2, 2);
            tableLayoutPanel3.Controls.Add(btDin1TriggerEnableComboBox, 1, 0);
            tableLayoutPanel3.Controls.Add(btDin2TriggerEnableComboBox, 1, 1);
            tableLayoutPanel3.Controls.Add(btDin3TriggerEnableComboBox, 1, 2);
            tableLayoutPanel3.Controls.Add(label14, 0, 3);
            tableLayoutPanel3.Controls.Add(btDin4TriggerEnableComboBox, 1, 3);
            tableLayoutPanel3.Controls.Add(btCallTriggerComboBox4, 2, 3);
            tableLayoutPanel3.Controls.Add(label16, 0, 4);
            tableLayoutPanel3.Controls.Add(OnCallActionComboBox, 1, 4);
            tableLayoutPanel3.Name = "tableLayoutPanel3";
            // 
            // btCallTriggerComboBox1
            // 
            resources.ApplyResources(btCallTriggerComboBox1, "btCallTriggerComboBox1");
            btCallTriggerComboBox1.DropDownStyle = ComboBoxStyle.DropDownList;
            btCallTriggerComboBox1.FormattingEnabled = true;
            btCallTriggerComboBox1.Name = "btCallTriggerComboBox1";
            // 
            // label13
            // 
            resources.ApplyResources(label13, "label13");
            label13.Name = "label13";
            // 
            // Din1CallTrigerLabel
            // 
            resources.ApplyResources(Din1CallTrigerLabel, "Din1CallTrigerLabel");
            Din1CallTrigerLabel.Name = "Din1CallTrigerLabel";
            // 
            // label10
            // 
            resources.ApplyResources(label10, "label10");
            label10.Name = "label10";
            // 
            // btCallTriggerComboBox2
            // 
            resources.ApplyResources(btCallTriggerComboBox2, "btCallTriggerComboBox2");
            btCallTriggerComboBox2.DropDownStyle = ComboBoxStyle.DropDownList;
            btCallTriggerComboBox2.DropDownWidth = 92;
            btCallTriggerComboBox2.FormattingEnabled = true;
            btCallTriggerComboBox2.Name = "btCallTriggerComboBox2";
            // 
            // btCallTriggerComboBox3
            // 
            resources.ApplyResources(btCallTriggerComboBox3, "btCallTriggerComboBox3");
            btCallTriggerComboBox3.DropDownStyle = ComboBoxStyle.DropDownList;
            btCallTriggerComboBox3.DropDownWidth = 92;
            btCallTriggerComboBox3.FormattingEnabled = true;
            btCallTriggerComboBox3.Name = "btCallTriggerComboBox3";
            // 
            // btDin1TriggerEnableComboBox
            // 
            resources.ApplyResources(btDin1TriggerEnableComboBox, "btDin1TriggerEnableComboBox");
            btDin1TriggerEnableComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            btDin1TriggerEnableComboBox.FormattingEnabled = true;
            btDin1TriggerEnableComboBox.Name = "btDin1TriggerEnableComboBox";
            btDin1TriggerEnableComboBox.SelectedIndexChanged += btDinTriggerEnableComboBox_SelectedIndexChanged;
            // 
            // btDin2TriggerEnableComboBox
            // 
            resources.ApplyResources(btDin2TriggerEnableComboBox, "btDin2TriggerEnableComboBox");
            btDin2TriggerEnableComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            btDin2TriggerEnableComboBox.FormattingEnabled = true;
            btDin2TriggerEnableComboBox.Name = "btDin2TriggerEnableComboBox";
            btDin2TriggerEnableComboBox.SelectedIndexChanged += btDinTriggerEnableComboBox_SelectedIndexChanged;
            // 
            // btDin3TriggerEnableComboBox
            // 
            resources.ApplyResources(btDin3TriggerEnableComboBox, "btDin3TriggerEnableComboBox");
            btDin3TriggerEnableComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            btDin3TriggerEnableComboBox.FormattingEnabled = true;
            btDin3TriggerEnableComboBox.Name = "btDin3TriggerEnableComboBox";
            btDin3TriggerEnableComboBox.SelectedIndexChanged += btDinTriggerEnableComboBox_SelectedIndexChanged;
            // 
            // label14
            // 
            resources.ApplyResources(label14, "label14");
            label14.Name = "label14";
            // 
            // btDin4TriggerEnableComboBox
            // 
            resources.ApplyResources(btDin4TriggerEnableComboBox, "btDin4TriggerEnableComboBox");
            btDin4TriggerEnableComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            btDin4TriggerEnableComboBox.FormattingEnabled = true;
            btDin4TriggerEnableComboBox.Name = "btDin4TriggerEnableComboBox";
            btDin4TriggerEnableComboBox.SelectedIndexChanged += btDinTriggerEnableComboBox_SelectedIndexChanged;
            // 
            // btCallTriggerComboBox4
            // 
            resources.ApplyResources(btCallTriggerComboBox4, "btCallTriggerComboBox4");
            btCallTriggerComboBox4.DropDownStyle = ComboBoxStyle.DropDownList;
            btCallTriggerComboBox4.FormattingEnabled = true;
            btCallTriggerComboBox4.Name = "btCallTriggerComboBox4";
            // 
            // label16
            // 
            resources.ApplyResources(label16, "label16");
            label16.Name = "label16";
            // 
            // OnCallActionComboBox
            // 
            resources.ApplyResources(OnCallActionComboBox, "OnCallActionComboBox");
            OnCallActionComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            OnCallActionComboBox.FormattingEnabled = true;
            OnCallActionComboBox.Name = "OnCallActionComboBox";
            // 
            // GlobalParametersUserControl
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = SystemColors.ButtonFace;
            Controls.Add(BT_DIN_trigger);
            Controls.Add(bluetoothGroupBox);
            Controls.Add(groupBox2);
            Controls.Add(garminSettingsGroupBox);
            Controls.Add(odometerSettingsGroupBox);
            Controls.Add(accelerometerGroupBox);
            Controls.Add(gnssGroupBox);
            Controls.Add(staticNavigationGroupBox);
            Controls.Add(recordSettingsGroupBox);
            Controls.Add(profileSettingsGroupBox);
            Name = "GlobalParametersUserControl";
            staticNavigationGroupBox.ResumeLayout(false);
            staticNavigationTableLayoutPanel.ResumeLayout(false);
            staticNavigationTableLayoutPanel.PerformLayout();
            recordsTableLayoutPanel.ResumeLayout(false);
            recordsTableLayoutPanel.PerformLayout();
            ((ISupportInitialize)activeDatalinkTimeoutNumericUpDown).EndInit();
            ((ISupportInitialize)RecPingNumericUpDown).EndInit();
            recordSettingsGroupBox.ResumeLayout(false);
            profileChangeOnEventTableLayoutPanel.ResumeLayout(false);
            profileChangeOnEventTableLayoutPanel.PerformLayout();
            profileSettingsGroupBox.ResumeLayout(false);
            gnssTableLayoutPanel.ResumeLayout(false);
            gnssTableLayoutPanel.PerformLayout();
            ((ISupportInitialize)gnssFixTmoForNTPNumericUpDown).EndInit();
            gnssGroupBox.ResumeLayout(false);
            accelerometerTableLayoutPanel.ResumeLayout(false);
            accelerometerTableLayoutPanel.PerformLayout();
            ((ISupportInitialize)movementFilterStartNumericUpDown).EndInit();
            ((ISupportInitialize)movementFilterStopNumericUpDown).EndInit();
            accelerometerGroupBox.ResumeLayout(false);
            odometerSettingsGroupBox.ResumeLayout(false);
            odometerTableLayoutPanel.ResumeLayout(false);
            odometerTableLayoutPanel.PerformLayout();
            ((ISupportInitialize)OdomSetNumericUpDown).EndInit();
            dualSIM1LayoutPanel.ResumeLayout(false);
            dualSIM1LayoutPanel.PerformLayout();
            dualSIM2LayoutPanel.ResumeLayout(false);
            dualSIM2LayoutPanel.PerformLayout();
            garminSettingsGroupBox.ResumeLayout(false);
            gaminTableLayoutPanel.ResumeLayout(false);
            gaminTableLayoutPanel.PerformLayout();
            dualGprsSplitContainer.Panel1.ResumeLayout(false);
            dualGprsSplitContainer.Panel2.ResumeLayout(false);
            dualGprsSplitContainer.ResumeLayout(false);
            groupBox2.ResumeLayout(false);
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel2.ResumeLayout(false);
            tableLayoutPanel2.PerformLayout();
            bluetoothGroupBox.ResumeLayout(false);
            BTPairedGroupBox.ResumeLayout(false);
            tableLayoutPanel5.ResumeLayout(false);
            tableLayoutPanel6.ResumeLayout(false);
            BTHeadsetQuery.ResumeLayout(false);
            discoverBTTableLayoutPanel.ResumeLayout(false);
            tableLayoutPanel4.ResumeLayout(false);
            BTPowerGroupBox.ResumeLayout(false);
            bluetoothTableLayoutPanel.ResumeLayout(false);
            bluetoothTableLayoutPanel.PerformLayout();
            BT_DIN_trigger.ResumeLayout(false);
            BT_DIN_trigger.PerformLayout();
            tableLayoutPanel3.ResumeLayout(false);
            tableLayoutPanel3.PerformLayout();
            ResumeLayout(false);
        }

        #endregion
    }
}
