/*
 * Binds a settings page for CAN buses, COM1, COM2, RS485, analog input ranges, J1708, tachograph
 * options and TCP link buffering to the global parameter rows of a Profile. The constructor fills
 * each combo box with key/value lists, where Key is the shown text and Value is the string stored
 * in the profile. SetDataBindings then pins one BindingSource to each GlobalType row and binds
 * every control to that row's Value column, with loading_profile raised while it runs. Mode
 * changes on COM1, COM2 and RS485 run shared helpers that choose a default baud rate and enable
 * the TCP link buffering box, and the COM1/COM2 handlers also enable dependent fields and undo a
 * mode-101 clash. CAN usage choices narrow the CAN baud and op mode lists, and a hardware version
 * event from the serial port singleton swaps the COM1 mode list. Callers assign Profile, call
 * SetDataBindings, call EndEdit to commit edits, and call ClearDataBindings before binding again.
 */
using FM6300Configurator.Common;
using FM6300Configurator.Configuration.Extensions;
using FM6300Configurator.Configuration.Properties;
using FM6300Configurator.Protocol;
using FM6300Configurator.Protocol.FMEventArgs;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using static FM6300Configurator.Configuration.IoUserControls.HardwareVersion;

namespace FM6300Configurator.Configuration
{
    /// <summary>
    /// The host reaches this page through IConfigurationControl. Profile must be assigned before
    /// SetDataBindings, because that method reads _profile.GlobalParameters and row "23" without
    /// any null check of its own.
    /// </summary>
    public class ExternalDevicesUserControl : UserControl, IConfigurationControl
    {
        /// <summary>
        /// This is the process-wide serial port instance. The only thing the page uses it for is
        /// the hardware version event, which it subscribes to in the constructor.
        /// </summary>
        readonly GpsSerialPort _port = GpsSerialPort.Instance;

        public ExternalDevicesUserControl()
        {
            // The designer must build the child controls first, because every line below sets
            // lists and handlers on them.
            InitializeComponent();
            // In every key/value list on this page, Key is the localized or literal text the user
            // sees and Value is the exact string written to the profile row, such as "1" or "161".
            can1PowerComboBox.DisplayMember = "Key";
            can1PowerComboBox.ValueMember = "Value";
            // Each combo box gets its own copy of a shared array. If two combo boxes were given
            // the same array in one BindingContext, they would share a CurrencyManager, and
            // picking a value in one would move the others. The same reason applies to every
            // Clone() below.
            can1PowerComboBox.DataSource = can1UsageScenarios.Clone();
            // The Initialize extension calls take a list plus the same two member names, "Value"
            // and "Key", that the hand-set boxes use. So both styles show Key and store Value.
            can1BaudrateComboBox.Initialize(Can1BaudrateOptions, "Value", "Key");
            can1OpModeComboBox.Initialize(Can1OpModeOptions, "Value", "Key");

            // CAN2 starts on its full baud and op mode lists. checkcan2_settings may later swap
            // them for the two-entry tachograph lists, depending on the usage index.
            can2OpModeComboBox.Initialize(Can2OpModeOptions, "Value", "Key");
            can2BaudrateComboBox.Initialize(Can2BaudrateOptions, "Value", "Key");
            // The CAN2 usage values "0" to "4" match their list positions. So for CAN2 an index
            // and a stored value always name the same entry.
            can2PowerComboBox.DisplayMember = "Key";
            can2PowerComboBox.ValueMember = "Value";
            // The CAN2 list order matters. checkcan2_settings works by SelectedIndex (1 =
            // tachograph), not by value.
            can2PowerComboBox.DataSource = can2UsageScenarios.Clone();

            // Ignition sources are stored as "1" to "4". The list has no "0" entry.
            tachoIgnComboBox.Initialize(TachographIgnitionMode, "Value", "Key");
            // Tachograph device choices are stored as "0" to "3" in list order.
            tachoDeviceComboBox.Initialize(tachoDevice, "Value", "Key");
            // The unit for this delay is minutes (see label26), so 0..255 means up to 255 minutes.
            webDDDDelayNumericUpDown.Maximum = 255;

            // Both power boxes share this handler so that the CAN1/CAN2 overlap warnings run
            // whichever side changes. A second per-box handler is attached in SetDataBindings.
            can1PowerComboBox.SelectedIndexChanged += canPowerComboBox_SelectedIndexChanged;
            can2PowerComboBox.SelectedIndexChanged += canPowerComboBox_SelectedIndexChanged;

            // J1708, TCP buffering, timestamps and RS485 active all store the shared "0"/"1"
            // on/off values, each through its own cloned copy of the list.
            j1708EnableComboBox.DisplayMember = "Key";
            j1708EnableComboBox.ValueMember = "Value";
            // Array.Clone returns object, and DataSource takes object, so no cast is needed here.
            // The Initialize calls further down must cast the clone back to the typed array.
            j1708EnableComboBox.DataSource = BooleanValues.Clone();

            // This box's Enabled state is managed by ChangeTcpLinkBuffering. Its selected value is
            // bound to the TcpLinkModeBuffering row whether it is enabled or not.
            tcpLinkModeBufferingcomboBox.DisplayMember = "Key";
            tcpLinkModeBufferingcomboBox.ValueMember = "Value";
            tcpLinkModeBufferingcomboBox.DataSource = BooleanValues.Clone();

            // Ains12 and Ains34 are separate arrays with the same content, so each box already has
            // its own list without a Clone.
            analogInput12ComboBox.Initialize(Ains12, "Value", "Key");
            analogInput34ComboBox.Initialize(Ains34, "Value", "Key");
            // COM1 always starts on the HW1 list with the tachograph modes. checkKline may replace
            // it with the HW2 list once the hardware is known or when SetDataBindings runs.
            com1ModeComboBox.Initialize(COM1Mode_HW1, "Value", "Key");
            // This fires once the box has a binding context, which is when SelectedValue first
            // holds a real value. It sets the timestamp and TCP buffering enable states for the
            // first time.
            com1ModeComboBox.BindingContextChanged += comModeComboBox_BindingContextChanged;
            // Every rate that ChangeBaudRate can pick for COM1 (9600, 10400, 19200, 57600, 115200)
            // exists in this list, so its SelectedValue assignment always finds an entry.
            com1BaudrateComboBox.Initialize(COM1Baudrate, "Value", "Key");
            com1CmdIdNumericUpDown.Minimum = 0;
            // The CMD ID range is 0..14, with a default of 6. The tooltip says the server sends
            // the configured ID minus one, e.g. 6 means the server sends 5.
            com1CmdIdNumericUpDown.Maximum = 14;
            // This default holds only until SetDataBindings binds Text to the Com1_id row, which
            // then shows the stored value instead.
            com1CmdIdNumericUpDown.Value = 6;
            com2CmdIdNumericUpDown.Minimum = 0;
            com2CmdIdNumericUpDown.Maximum = 14;
            // COM2's CMD ID has the same 0..14 range and default of 6 as COM1.
            com2CmdIdNumericUpDown.Value = 6;
            com1TimestampComboBox.DisplayMember = "Key";
            com1TimestampComboBox.ValueMember = "Value";
            com1TimestampComboBox.DataSource = BooleanValues.Clone();
            Com1ParityComboBox.Initialize(Com1ParityMode, "Value", "Key");

            // COM2 has a single mode list, which does not depend on the hardware version, so
            // checkKline never touches it.
            baudrateComboBox.Initialize(COM2Baudrate, "Value", "Key");
            modeComboBox.Initialize(COM2Mode, "Value", "Key");
            // The shared handler also serves COM2. ChangeTsEnable picks the COM2 timestamp and CMD
            // ID controls because this box's Name is not "com1ModeComboBox".
            modeComboBox.BindingContextChanged += comModeComboBox_BindingContextChanged;
            com2TimestampComboBox.DisplayMember = "Key";
            com2TimestampComboBox.ValueMember = "Value";
            com2TimestampComboBox.DataSource = BooleanValues.Clone();
            Com2ParityComboBox.Initialize(Com2ParityMode, "Value", "Key");

            rs485ActiveComboBox.DisplayMember = "Key";
            rs485ActiveComboBox.ValueMember = "Value";
            rs485ActiveComboBox.DataSource = BooleanValues.Clone();

            rs485BaudComboBox.DisplayMember = "Key";
            rs485BaudComboBox.ValueMember = "Value";
            // Unlike the other lists, Rs485Baudrates is assigned without Clone. Only this one box
            // uses it, so no other box shares its position.
            rs485BaudComboBox.DataSource = Rs485Baudrates;

            rs485ModeComboBox.DisplayMember = "Key";
            rs485ModeComboBox.ValueMember = "Value";
            // The RS485 mode list has different values from COM1/COM2: binary TCP link is 171, and
            // entries 100 to 103 fill the remaining slots.
            rs485ModeComboBox.DataSource = Rs485Modes;
            // RS485 has no timestamp or CMD ID controls, so its binding-context handler only
            // updates TCP link buffering.
            rs485ModeComboBox.BindingContextChanged += rs485ModeComboBox_BindingContextChanged;
            // The RS485 mode box reacts on SelectedValueChanged. The COM boxes use
            // SelectedIndexChanged and add a compatibility check that RS485 does not have.
            rs485ModeComboBox.SelectedValueChanged += rs485ModeComboBoxComboBox_SelectedValueChanged;

            // The casts are needed because Clone returns object. The two boxes get separate copies
            // so that their selections stay independent.
            webDDDComboBox.Initialize((KeyValuePair<string, string>[])BooleanValues.Clone(), "Value", "Key");
            altDownloadComboBox.Initialize((KeyValuePair<string, string>[])BooleanValues.Clone(), "Value", "Key");
            // The hardware version arrives from the serial port singleton, possibly on a non-UI
            // thread. checkKline marshals to the UI thread for that case.
            _port.HWVersionReceived2 += _port_HWVersionReceived;
            // Start/end byte fields stay off until COM2 is set to TCP link mode (see
            // com2ModeComboBox_SelectedIndexChanged).
            com2StartByteUpDown.Enabled = false;
            // Only COM2's byte fields are switched off here. COM1's start and end byte fields keep
            // their designer state until com1ModeComboBox_SelectedIndexChanged first runs.
            com2EndByteUpDown.Enabled = false;
        }

        /// <summary>
        /// A newly reported hardware version can change which COM1 modes are allowed, so the list
        /// is rebuilt.
        /// </summary>
        private void _port_HWVersionReceived(object sender, HWVersionRecievedEventArgs e)
        {
            // The event arguments are not read. checkKline decides only from hwIos, which comes
            // through the static import of HardwareVersion.
            checkKline();
        }
        /// <summary>
        /// This is called after COM1 has been switched to the HW2 list, which has no tachograph
        /// modes. It puts back the previous selection if the HW2 list still allows it. If the
        /// previous value was a tachograph mode (203 or 204), it only shows a warning and leaves
        /// the selection the list change produced. A value found in neither list leaves the
        /// selection unchanged and shows no message.
        /// </summary>
        private void set_mode_value_back(string current_val)
        {
            // The search runs over the HW1 list because the old value came from it. That is how
            // the tachograph modes can be recognised by their key.
            foreach (KeyValuePair<string, string> com1 in COM1Mode_HW1)
            {
                // Both keys are compared as resource strings, so the tachograph entries are found
                // by their shown text, and then the stored number is compared with their Value.
                if (com1.Key == Properties.Resources.Mode_TACO_DTO_1371 || com1.Key == Properties.Resources.Mode_TACO_SE5000)
                {
                    // Example: the previous value "203" matches the DTO 1371 entry, so the user is
                    // warned and nothing is selected.
                    if (com1.Key == Properties.Resources.Mode_TACO_DTO_1371 && current_val.ToString() == com1.Value)
                    {
                        MessageBox.Show(string.Format(Resources.hw_with_int_kline, '\n', '\n'), "COM1 set to default", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    if (com1.Key == Properties.Resources.Mode_TACO_SE5000 && current_val.ToString() == com1.Value)
                    {
                        MessageBox.Show(string.Format(Resources.hw_with_int_kline, '\n', '\n'), "COM1 set to default", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }
                else
                {
                    // All other modes appear in both lists with the same value, so they can be
                    // reselected directly.
                    if (current_val.ToString() == com1.Value)
                    {
                        // This assigns the same string the user had before. For example "161"
                        // reselects TCP link mode, which is at index 8 in both COM1 lists.
                        com1ModeComboBox.SelectedValue = current_val;
                        return;
                    }
                }
            }
        }
        /// <summary>
        /// This keeps the COM1 mode list in line with the hardware. HW2 gets the list without
        /// tachograph modes; anything else gets the full HW1 list. Swapping the DataSource resets
        /// the selection, so the current value is read first and then restored.
        /// </summary>
        private void checkKline()
        {

            // Both branches repeat the same steps twice: once through Invoke when called from
            // another thread, and once directly when already on the UI thread.
            if (hwIos == "hw2_ios")
            {
                // InvokeRequired is true when this runs from the serial port event rather than
                // from SetDataBindings. The control may only be touched on its own thread.
                if (com1ModeComboBox.InvokeRequired)
                {
                    com1ModeComboBox.Invoke((MethodInvoker)delegate
                    {
                        // The value has to be read before the DataSource swap, because assigning a
                        // new list moves the selection to the new list's current item.
                        var val = com1ModeComboBox.SelectedValue;
                        com1ModeComboBox.DataSource = COM1Mode_HW2;
                        // A null value, with no selection yet, falls back to the first HW2 entry,
                        // the silent mode "5".
                        if (val == null)
                        {
                            val = COM1Mode_HW2[0].Value.ToString();
                        }
                        // ToString turns the object SelectedValue into the string form that
                        // set_mode_value_back compares with each list Value.
                        set_mode_value_back(val.ToString());
                    });
                }
                else
                {
                    // This is the UI-thread path, with the same read, swap and restore order as
                    // the invoked path above.
                    var val = com1ModeComboBox.SelectedValue;
                    com1ModeComboBox.DataSource = COM1Mode_HW2;
                    if (val == null)
                    {
                        val = COM1Mode_HW2[0].Value.ToString();
                    }
                    set_mode_value_back(val.ToString());
                }
            }
            else
            {
                if (com1ModeComboBox.InvokeRequired)
                {
                    com1ModeComboBox.Invoke((MethodInvoker)delegate
                    {
                        // If no value was selected yet, val is null and the restore assignment
                        // passes null back to SelectedValue.
                        var val = com1ModeComboBox.SelectedValue;
                        com1ModeComboBox.DataSource = COM1Mode_HW1;
                        // In the HW1 list every former value exists, so it can be restored as is.
                        com1ModeComboBox.SelectedValue = val;
                    });
                }
                else
                {
                    // This is the UI-thread path for non-HW2 hardware. Nothing is filtered, so the
                    // selection is restored directly without set_mode_value_back.
                    var val = com1ModeComboBox.SelectedValue;
                    com1ModeComboBox.DataSource = COM1Mode_HW1;
                    com1ModeComboBox.SelectedValue = val;
                }
            }
        }
        /// <summary>
        /// This limits the CAN1 operating mode by the selected usage index. Indexes 0 and 1 allow
        /// Silent and Normal. Index 2 allows only Normal. Any other index leaves the current list
        /// in place.
        /// </summary>
        private void checkcan1_settings()
        {
            // SelectedIndex is -1 when nothing is selected. That matches neither branch, so the
            // current op mode list stays as it is.
            var val = can1PowerComboBox.SelectedIndex;
            // The check is by position in can1UsageScenarios, not by stored value. Index 2 holds
            // value "3".
            if (val == 0 || val == 1)
            {
                // Usage indexes 0 and 1 (stored values "1" and "2") offer both Silent "0" and
                // Normal "1".
                can1OpModeComboBox.DataSource = Can1OpModeOptions;
            }
            else if (val == 2)
            {
                // With only Normal "1" in the list, a stored op mode of "0" has no entry to select
                // once this list is active.
                can1OpModeComboBox.DataSource = Can1OpModeTacho;
            }
        }
        /// <summary>
        /// This limits CAN2 by usage index. Index 1 (tachograph) allows only 250/500 kbps and
        /// Normal mode. Indexes 0 and 2 restore the full lists. Indexes 3 and 4 keep the current
        /// lists.
        /// </summary>
        private void checkcan2_settings()
        {
            // The check uses positions in can2UsageScenarios, but there each index equals its
            // stored value, so index 1 is value "1".
            var val = can2PowerComboBox.SelectedIndex;
            if (val == 0 || val == 2)
            {
                can2BaudrateComboBox.DataSource = Can2BaudrateOptions;
                can2OpModeComboBox.DataSource = Can2OpModeOptions;
            }
            else if (val == 1)
            {
                // Example: switching the usage from Disable (index 0) to tachograph (index 1) cuts
                // the baud list from seven entries down to 250 and 500 kbps.
                can2BaudrateComboBox.DataSource = Can2BaudrateTacho;
                can2OpModeComboBox.DataSource = Can2OpModeTacho;
            }
        }
        /// <summary>
        /// A missing selection is read as mode "5" (silent). Enum.Parse throws for text that is not
        /// a ComMode name or number.
        /// </summary>
        private ComMode Com1Mode => (ComMode)Enum.Parse(typeof(ComMode), (string)com1ModeComboBox.SelectedValue ?? "5");

        /// <summary>
        /// This reads the COM2 mode box the same way. A null selection parses as "5", and any
        /// non-numeric text that is not a ComMode name makes Enum.Parse throw.
        /// </summary>
        private ComMode Com2Mode => (ComMode)Enum.Parse(typeof(ComMode), (string)modeComboBox.SelectedValue ?? "5");

        /// <summary>
        /// This is part of IConfigurationControl; this page takes no action on port mode changes.
        /// </summary>
        public void ComPortModeChanged(ComPortModeChangedEventArgs e)
        {
        }

        /// <summary>
        /// The values "0"/"1" are what the profile stores for every on/off parameter bound to these
        /// lists.
        /// </summary>
        private static readonly KeyValuePair<string, string>[] BooleanValues =
        {
            new KeyValuePair<string, string>(Resources.Disable, "0"),
            new KeyValuePair<string, string>(Resources.Enable, "1")
        };

        /// <summary>
        /// Positions map to stored values as 0→"1", 1→"2", 2→"3", 3→"4". checkcan1_settings acts
        /// only on indexes 0 to 2, so the tacho-only entry "4" leaves the op mode list unchanged.
        /// </summary>
        private static readonly KeyValuePair<string, string>[] can1UsageScenarios =
        {
            new KeyValuePair<string, string>($"{Resources.CanForFms + "/" + Resources.CanForMcan1}","1"),
            new KeyValuePair<string, string>($"{Resources.CanForFms + "/" + Resources.CanForTacho + "/" + Resources.CanForMcan1}","2"),
            new KeyValuePair<string, string>($"{Resources.CanForMcan1}","3"),
            new KeyValuePair<string, string>($"{Resources.CanForTacho}", "4")
        };
         

        /// <summary>
        /// The order here is relied on by checkcan2_settings and by the overlap warnings, which
        /// test CAN2 values "1" and "3".
        /// </summary>
        private static readonly KeyValuePair<string, string>[] can2UsageScenarios =
        {
            new KeyValuePair<string, string>($"{Resources.Disable}", "0"),
            new KeyValuePair<string, string>($"{Resources.CanForTacho}","1"),
            new KeyValuePair<string, string>($"{Resources.CanForMcan2}", "2"),
            new KeyValuePair<string, string>($"{Resources.CanForFms + "/" + Resources.CanForTacho + "/" + Resources.CanForMcan2}","3"),
            new KeyValuePair<string, string>($"{Resources.CanForMcan2 + "/" + Resources.CanForFms}","4")
        };

        /// <summary>
        /// Both analog ranges are stored as "0" or "1".
        /// </summary>
        private static readonly KeyValuePair<string, string>[] Ains12 =
        {
            new KeyValuePair<string, string>(Resources.TenVolts, "0"),
            new KeyValuePair<string, string>(Resources.ThirtyVolts, "1"),
        };

        private static readonly KeyValuePair<string, string>[] Ains34 =
        {
            new KeyValuePair<string, string>(Resources.TenVolts, "0"),
            new KeyValuePair<string, string>(Resources.ThirtyVolts, "1"),
        };

        /// <summary>
        /// The list includes 10400, which ChangeBaudRate picks for mode 203.
        /// </summary>
        private static readonly KeyValuePair<string, string>[] COM1Baudrate =
        {
            new KeyValuePair<string, string>("1200", "1200"),
            new KeyValuePair<string, string>("2400", "2400"),
            new KeyValuePair<string, string>("4800", "4800"),
            new KeyValuePair<string, string>("9600", "9600"),
            new KeyValuePair<string, string>("10400","10400"),
            new KeyValuePair<string, string>("19200","19200"),
            new KeyValuePair<string, string>("56000", "56000"),
            new KeyValuePair<string, string>("57600", "57600"),
            new KeyValuePair<string, string>("115200", "115200")
        };

        /// <summary>
        /// The HW1 list is the only COM1 list with tachograph modes 203 and 204. Index 8 must stay
        /// TCP link mode (161), because com1ModeComboBox_SelectedIndexChanged enables the start/end
        /// bytes by index.
        /// </summary>
        private static readonly KeyValuePair<string, string>[] COM1Mode_HW1 =
        {
            new KeyValuePair<string, string>(Resources.Mode_Silent_Mode, 5.ToString(System.Globalization.CultureInfo.InvariantCulture)),
            new KeyValuePair<string, string>(Resources.Mode_FM_Log_Mode, 13.ToString(System.Globalization.CultureInfo.InvariantCulture)),
            new KeyValuePair<string, string>(Resources.Mode_LLS_Mode, 97.ToString(System.Globalization.CultureInfo.InvariantCulture)),
            new KeyValuePair<string, string>(Resources.Mode_LCD_Mode, 98.ToString(System.Globalization.CultureInfo.InvariantCulture)),
            new KeyValuePair<string, string>(Resources.Mode_RFID_Mode, 99.ToString(System.Globalization.CultureInfo.InvariantCulture)),
            new KeyValuePair<string, string>(Resources.Mode_RFID_MF7_Mode, 100.ToString(System.Globalization.CultureInfo.InvariantCulture)),
            new KeyValuePair<string, string>(Resources.Mode_Garmin_Mode, 101.ToString(System.Globalization.CultureInfo.InvariantCulture)),
            new KeyValuePair<string, string>(Resources.Mode_Carrier_Mode, 106.ToString(System.Globalization.CultureInfo.InvariantCulture)),
            new KeyValuePair<string, string>(Resources.Mode_TCP_Link_Mode, 161.ToString(System.Globalization.CultureInfo.InvariantCulture)),
            new KeyValuePair<string, string>(Resources.Mode_TCP_Link_Mode_Binary, 177.ToString(System.Globalization.CultureInfo.InvariantCulture)),
            new KeyValuePair<string, string>(Resources.Mode_TACO_DTO_1371, 203.ToString(System.Globalization.CultureInfo.InvariantCulture)),
            new KeyValuePair<string, string>(Resources.Mode_TACO_SE5000, 204.ToString(System.Globalization.CultureInfo.InvariantCulture)),
            new KeyValuePair<string, string>(Resources.Mode_LCD_REC_DUBLICATE, 201.ToString(System.Globalization.CultureInfo.InvariantCulture)),
            new KeyValuePair<string, string>(Resources.Mode_ATOL, 205.ToString(System.Globalization.CultureInfo.InvariantCulture))
        };
        /// <summary>
        /// This is the same as HW1 without 203/204. Index 8 is still 161, so the index check in the
        /// COM1 handler holds for both lists.
        /// </summary>
        private static readonly KeyValuePair<string, string>[] COM1Mode_HW2 =
        {
            new KeyValuePair<string, string>(Resources.Mode_Silent_Mode, 5.ToString(System.Globalization.CultureInfo.InvariantCulture)),
            new KeyValuePair<string, string>(Resources.Mode_FM_Log_Mode, 13.ToString(System.Globalization.CultureInfo.InvariantCulture)),
            new KeyValuePair<string, string>(Resources.Mode_LLS_Mode, 97.ToString(System.Globalization.CultureInfo.InvariantCulture)),
            new KeyValuePair<string, string>(Resources.Mode_LCD_Mode, 98.ToString(System.Globalization.CultureInfo.InvariantCulture)),
            new KeyValuePair<string, string>(Resources.Mode_RFID_Mode, 99.ToString(System.Globalization.CultureInfo.InvariantCulture)),
            new KeyValuePair<string, string>(Resources.Mode_RFID_MF7_Mode, 100.ToString(System.Globalization.CultureInfo.InvariantCulture)),
            new KeyValuePair<string, string>(Resources.Mode_Garmin_Mode, 101.ToString(System.Globalization.CultureInfo.InvariantCulture)),
            new KeyValuePair<string, string>(Resources.Mode_Carrier_Mode, 106.ToString(System.Globalization.CultureInfo.InvariantCulture)),
            new KeyValuePair<string, string>(Resources.Mode_TCP_Link_Mode, 161.ToString(System.Globalization.CultureInfo.InvariantCulture)),
            new KeyValuePair<string, string>(Resources.Mode_TCP_Link_Mode_Binary, 177.ToString(System.Globalization.CultureInfo.InvariantCulture)),
            new KeyValuePair<string, string>(Resources.Mode_LCD_REC_DUBLICATE, 201.ToString(System.Globalization.CultureInfo.InvariantCulture)),
            new KeyValuePair<string, string>(Resources.Mode_ATOL, 205.ToString(System.Globalization.CultureInfo.InvariantCulture))
        };

        /// <summary>
        /// This has the same entries as COM1, so every rate ChangeBaudRate picks for COM2 exists
        /// here too.
        /// </summary>
        private static readonly KeyValuePair<string, string>[] COM2Baudrate =
        {
            new KeyValuePair<string, string>("1200", "1200"),
            new KeyValuePair<string, string>("2400", "2400"),
            new KeyValuePair<string, string>("4800", "4800"),
            new KeyValuePair<string, string>("9600", "9600"),
            new KeyValuePair<string, string>("10400","10400"),
            new KeyValuePair<string, string>("19200","19200"),
            new KeyValuePair<string, string>("56000", "56000"),
            new KeyValuePair<string, string>("57600", "57600"),
            new KeyValuePair<string, string>("115200", "115200")
        };

        /// <summary>
        /// COM2 adds NMEA (15) at index 2, which moves TCP link mode (161) to index 9.
        /// com2ModeComboBox_SelectedIndexChanged relies on that index.
        /// </summary>
        private static readonly KeyValuePair<string, string>[] COM2Mode =
        {
            new KeyValuePair<string, string>(Resources.Mode_Silent_Mode, 5.ToString(System.Globalization.CultureInfo.InvariantCulture)),
            new KeyValuePair<string, string>(Resources.Mode_FM_Log_Mode, 13.ToString(System.Globalization.CultureInfo.InvariantCulture)),
            new KeyValuePair<string, string>(Resources.Mode_NMEA_Log_Mode, 15.ToString(System.Globalization.CultureInfo.InvariantCulture)),
            new KeyValuePair<string, string>(Resources.Mode_LLS_Mode, 97.ToString(System.Globalization.CultureInfo.InvariantCulture)),
            new KeyValuePair<string, string>(Resources.Mode_LCD_Mode, 98.ToString(System.Globalization.CultureInfo.InvariantCulture)),
            new KeyValuePair<string, string>(Resources.Mode_RFID_Mode, 99.ToString(System.Globalization.CultureInfo.InvariantCulture)),
            new KeyValuePair<string, string>(Resources.Mode_RFID_MF7_Mode, 100.ToString(System.Globalization.CultureInfo.InvariantCulture)),
            new KeyValuePair<string, string>(Resources.Mode_Garmin_Mode, 101.ToString(System.Globalization.CultureInfo.InvariantCulture)),
            new KeyValuePair<string, string>(Resources.Mode_Carrier_Mode, 106.ToString(System.Globalization.CultureInfo.InvariantCulture)),
            new KeyValuePair<string, string>(Resources.Mode_TCP_Link_Mode, 161.ToString(System.Globalization.CultureInfo.InvariantCulture)),
            new KeyValuePair<string, string>(Resources.Mode_TCP_Link_Mode_Binary, 177.ToString(System.Globalization.CultureInfo.InvariantCulture)),
            new KeyValuePair<string, string>(Resources.Mode_LCD_REC_DUBLICATE, 201.ToString(System.Globalization.CultureInfo.InvariantCulture)),
            new KeyValuePair<string, string>(Resources.Mode_ATOL, 205.ToString(System.Globalization.CultureInfo.InvariantCulture))
        };

        private static readonly KeyValuePair<string, string>[] COM2DualLLSMode =
 {
            new KeyValuePair<string, string>(Resources.NoPolynoms, "0"),
            new KeyValuePair<string, string>(Resources.WithPolynoms, "1")
        };

        /// <summary>
        /// The lowest entry is 9600. Every rate ChangeBaudRate can pick for RS485 modes is present,
        /// because the RS485 list has no 203 entry and so 10400 is never chosen for it.
        /// </summary>
        private static readonly KeyValuePair<string, string>[] Rs485Baudrates =
        {
            new KeyValuePair<string, string>("9600", "9600"),
            new KeyValuePair<string, string>("10400", "10400"),
            new KeyValuePair<string, string>("19200", "19200"),
            new KeyValuePair<string, string>("56000", "56000"),
            new KeyValuePair<string, string>("57600", "57600"),
            new KeyValuePair<string, string>("115200", "115200")
        };

        /// <summary>
        /// In this list binary TCP link mode is 171, not 177 as on COM1/COM2.
        /// ChangeTcpLinkBuffering and check_TCP_modes therefore accept 171 too.
        /// </summary>
        private static readonly KeyValuePair<string, string>[] Rs485Modes =
        {
            new KeyValuePair<string, string>(Resources.Mode_Silent_Mode, 5.ToString(System.Globalization.CultureInfo.InvariantCulture)),
            new KeyValuePair<string, string>(Resources.Mode_FM_Log_Mode, 13.ToString(System.Globalization.CultureInfo.InvariantCulture)),
            new KeyValuePair<string, string>(Resources.Mode_NMEA_Log_Mode, 15.ToString(System.Globalization.CultureInfo.InvariantCulture)),
            new KeyValuePair<string, string>(Resources.Mode_LLS_Mode, 97.ToString(System.Globalization.CultureInfo.InvariantCulture)),
            new KeyValuePair<string, string>(Resources.Mode_TCP_Link_Mode, 161.ToString(System.Globalization.CultureInfo.InvariantCulture)),
            new KeyValuePair<string, string>(Resources.Mode_TCP_Link_Mode_Binary, 171.ToString(System.Globalization.CultureInfo.InvariantCulture)),
            new KeyValuePair<string, string>(Resources.Mode_Reserved1, 100.ToString(System.Globalization.CultureInfo.InvariantCulture)),
            new KeyValuePair<string, string>(Resources.Mode_Reserved2, 101.ToString(System.Globalization.CultureInfo.InvariantCulture)),
            new KeyValuePair<string, string>(Resources.Mode_Reserved3, 102.ToString(System.Globalization.CultureInfo.InvariantCulture)),
            new KeyValuePair<string, string>(Resources.Mode_Reserved4, 103.ToString(System.Globalization.CultureInfo.InvariantCulture)),
        };


        private static readonly KeyValuePair<string, string>[] Parity =
        {
            new KeyValuePair<string, string>(Resources.ParityNone, "0"),
            new KeyValuePair<string, string>(Resources.ParityEven, "1"),
            new KeyValuePair<string, string>(Resources.ParityOdd, "2"),
        };

        /// <summary>
        /// The "0" entry is the autobaud choice. All the other values are the speed in kbps.
        /// </summary>
        private static readonly KeyValuePair<string, string>[] Can1BaudrateOptions =
        {
            new KeyValuePair<string, string>(Resources.kbps_autobaud, "0"),
            new KeyValuePair<string, string>(Resources.kbps_50, "50"),
            new KeyValuePair<string, string>(Resources.kbps_100, "100"),
            new KeyValuePair<string, string>(Resources.kbps_125, "125"),
            new KeyValuePair<string, string>(Resources.kbps_250, "250"),
            new KeyValuePair<string, string>(Resources.kbps_500, "500"),
            new KeyValuePair<string, string>(Resources.kbps_1000, "1000")
        };
        /// <summary>
        /// CAN2 has the same seven entries as CAN1. checkcan2_settings reassigns this array itself
        /// whenever the CAN2 usage index is 0 or 2.
        /// </summary>
        private static readonly KeyValuePair<string, string>[] Can2BaudrateOptions =
        {
            new KeyValuePair<string, string>(Resources.kbps_autobaud, "0"),
            new KeyValuePair<string, string>(Resources.kbps_50, "50"),
            new KeyValuePair<string, string>(Resources.kbps_100, "100"),
            new KeyValuePair<string, string>(Resources.kbps_125, "125"),
            new KeyValuePair<string, string>(Resources.kbps_250, "250"),
            new KeyValuePair<string, string>(Resources.kbps_500, "500"),
            new KeyValuePair<string, string>(Resources.kbps_1000, "1000")
        };

        private static readonly KeyValuePair<string, string>[] Can1BaudrateTacho =
        {
            new KeyValuePair<string, string>(Resources.kbps_250, "250"),
            new KeyValuePair<string, string>(Resources.kbps_500, "500"),
        };

        /// <summary>
        /// This is the CAN2 baud list while the usage index is 1 (tachograph).
        /// </summary>
        private static readonly KeyValuePair<string, string>[] Can2BaudrateTacho =
        {
            new KeyValuePair<string, string>(Resources.kbps_250, "250"),
            new KeyValuePair<string, string>(Resources.kbps_500, "500"),
        };

        /// <summary>
        /// Silent is stored as "0" and Normal as "1". Both CAN op mode lists use these values.
        /// </summary>
        private static readonly KeyValuePair<string, string>[] Can1OpModeOptions =
        {
            new KeyValuePair<string, string>(Resources.Silent, "0"),
            new KeyValuePair<string, string>(Resources.Normal, "1"),
        };

        private static readonly KeyValuePair<string, string>[] Can2OpModeOptions =
        {
            new KeyValuePair<string, string>(Resources.Silent, "0"),
            new KeyValuePair<string, string>(Resources.Normal, "1"),
        };

        private static readonly KeyValuePair<string, string>[] Can1OpModeTacho =
        {
            new KeyValuePair<string, string>(Resources.Normal, "1")
        };

        /// <summary>
        /// This is CAN2's op mode list while the usage index is 1. It offers only Normal "1".
        /// </summary>
        private static readonly KeyValuePair<string, string>[] Can2OpModeTacho =
        {
            new KeyValuePair<string, string>(Resources.Normal, "1")
        };

        /// <summary>
        /// The ignition source is stored as the input number "1" to "4".
        /// </summary>
        private static readonly KeyValuePair<string, string>[] TachographIgnitionMode =
        {
            new KeyValuePair<string, string>(Resources.DIN1, "1"),
            new KeyValuePair<string, string>(Resources.Din2, "2"),
            new KeyValuePair<string, string>(Resources.Din3, "3"),
            new KeyValuePair<string, string>(Resources.Din4, "4")
        };

        /// <summary>
        /// The device value is the list position as a string: "0" and "1" are the two tachograph
        /// types, "2" is auto detect and "3" is the front panel entry.
        /// </summary>
        private static readonly KeyValuePair<string, string>[] tachoDevice =
        {
            new KeyValuePair<string, string>(Resources.Mode_TACO_DTO_1371, "0"),
            new KeyValuePair<string, string>(Resources.Mode_TACO_SE5000 , "1"),
            new KeyValuePair<string, string>("Auto Detect", "2"),
            new KeyValuePair<string, string>("Fron Panel DDD", "3"),
        };
        /// <summary>
        /// COM1 parity is stored as "0" none, "1" even, "2" odd.
        /// </summary>
        private static readonly KeyValuePair<string, string>[] Com1ParityMode =
        {
            new KeyValuePair<string, string>("None", "0"),
            new KeyValuePair<string, string>("Even", "1"),
            new KeyValuePair<string, string>("Odd", "2")
        };
        /// <summary>
        /// COM2 parity uses the same three values as COM1.
        /// </summary>
        private static readonly KeyValuePair<string, string>[] Com2ParityMode =
        {
            new KeyValuePair<string, string>("None", "0"),
            new KeyValuePair<string, string>("Even", "1"),
            new KeyValuePair<string, string>("Odd", "2")
        };
        
        /// <summary>
        /// There is one binding source per GlobalType, each fixed on that parameter's row. It is
        /// null until SetDataBindings runs, and EndEdit returns early in that state.
        /// </summary>
        private Dictionary<GlobalType, BindingSource> _paramsBindingSrc = null;

        /// <summary>
        /// This is set through the Profile property. SetDataBindings reads its GlobalParameters
        /// table, both to find rows and as the source for every binding.
        /// </summary>
        private Profile _profile;
        protected int _currentProfileNumber;
        /// <summary>
        /// This holds the last accepted COM1 index, used to undo a choice that clashes with COM2.
        /// </summary>
        int _com1Index;
        /// <summary>
        /// This holds the last accepted COM2 mode index. com2ModeComboBox_SelectedIndexChanged uses
        /// it to undo a mode-101 clash with COM1.
        /// </summary>
        int _com2Index;
        int _can2Index;
        /// <summary>
        /// This is true while SetDataBindings is running. It stops ChangeBaudRate from overwriting
        /// stored baud rates with mode defaults while the profile loads.
        /// </summary>
        bool loading_profile;

        /// <summary>
        /// Shared by the COM1 and COM2 mode boxes. ChangeTsEnable picks COM1 controls only for the
        /// box named "com1ModeComboBox", and treats any other box as COM2.
        /// </summary>
        private void comModeComboBox_BindingContextChanged(object sender, EventArgs e)
        {
            // The "as" cast gives null for a sender that is not a ComboBox. Both helpers read
            // cb.Name or cb.SelectedValue, so they expect one of the mode boxes.
            ChangeTsEnable(sender as ComboBox);
            ChangeTcpLinkBuffering(sender as ComboBox);
        }
        private void rs485ModeComboBox_BindingContextChanged(object sender, EventArgs e)
        {
            // This sets the first buffering state from RS485 once its list is bound and
            // SelectedValue holds a real value.
            ChangeTcpLinkBuffering(sender as ComboBox);
        }
        /// <summary>
        /// Buffering is enabled while the given box, or any of COM1, COM2 or RS485, is in a TCP
        /// link mode. Checking all ports keeps it enabled when a different port leaves TCP mode.
        /// Convert.ToInt16 of a null selection gives 0, which takes the default branch.
        /// </summary>
        private void ChangeTcpLinkBuffering(ComboBox cb)
        {
            // Each list stores numbers as text, so for example "177" becomes 177 here. A
            // non-numeric string would make Convert.ToInt16 throw.
            var mode = Convert.ToInt16(cb.SelectedValue);
            switch (mode)
            {
                case 161:
                case 171:
                case 177:
                    tcpLinkModeBufferingcomboBox.Enabled = true;
                    break;
                default:
                    // Example: COM1 leaves 161 for 5 while COM2 is still on 177. This box is no
                    // longer in a TCP mode, but check_TCP_modes finds COM2, so buffering stays
                    // enabled.
                    if (check_TCP_modes())
                    {
                        tcpLinkModeBufferingcomboBox.Enabled = true;

                    }
                    else
                    {
                        tcpLinkModeBufferingcomboBox.Enabled = false;
                    }break;
            }
        }
        /// <summary>
        /// TCP link values are 161/177 for COM1 and COM2, and 161/171 for RS485, matching each
        /// port's own list.
        /// </summary>
        private bool check_TCP_modes()
        {
            // All three boxes are read on every call. A null selection converts to 0, which
            // matches no TCP value.
            var com1_mode = Convert.ToInt16(com1ModeComboBox.SelectedValue);
            var com2_mode = Convert.ToInt16(modeComboBox.SelectedValue);
            var rs_mode = Convert.ToInt16(rs485ModeComboBox.SelectedValue);
            // COM1 and COM2 are checked only for 161 and 177, because their lists have no 171.
            // RS485 is checked for 161 and 171, because its list has no 177.
            if (com1_mode == 161 || com1_mode == 177)
            {
                return true;
            }
            else if (com2_mode == 161 || com2_mode == 177)
            {
                return true;
            }
            else if (rs_mode == 161 || rs_mode == 171)
            {
                return true;
            }
            return false;
        }


        /// <summary>
        /// This handler is attached only in SetDataBindings, after the first CAN1 binding, so it
        /// reacts to later changes only.
        /// </summary>
        private void can1PowerComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            checkcan1_settings();
        }

        /// <summary>
        /// Like the CAN1 handler, this one is detached while SetDataBindings binds the CAN2 usage
        /// value and reattached afterwards.
        /// </summary>
        private void can2PowerComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            checkcan2_settings();
        }

        /// <summary>
        /// The order matters. The clash is undone first, then the index is stored, then the baud
        /// rate and enable states follow the final selection.
        /// </summary>
        private void com1ModeComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // When the clash is undone, the nested call raised by SelectedIndex runs every step
            // below for the restored mode. The outer call then runs the same steps again with the
            // same index, so each step must give the same result when repeated.
            if (!COMModesCompatibility())
            {
                MessageBox.Show(Resources.Com1ModeCompatibilityWarning, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // Setting SelectedIndex raises this handler again with the restored mode, which
                // passes the check.
                com1ModeComboBox.SelectedIndex = _com1Index;
            }
            // On the very first call _com1Index is still 0, so an undone clash at that point
            // selects index 0, silent mode "5".
            _com1Index = com1ModeComboBox.SelectedIndex;
            // During SetDataBindings this call does nothing because loading_profile is set. So the
            // stored COM1 baud rate bound just before is kept.
            ChangeBaudRate(sender as ComboBox);
            ChangeTsEnable(sender as ComboBox);
            ChangeTcpLinkBuffering(sender as ComboBox);
            // Index 8 is TCP link mode (161) in both COM1 lists. Only then are start and end bytes
            // editable.
            if (_com1Index == 8)
            {
                com1StartByteUpDown.Enabled = true;
                com1EndByteUpDown.Enabled = true;
            }
            else
            {
                com1StartByteUpDown.Enabled = false;
                com1EndByteUpDown.Enabled = false;
            }
        }

        private void rs485ModeComboBoxComboBox_SelectedValueChanged(object sender, EventArgs e)
        {

            // The RS485 box is neither "com1ModeComboBox" nor "modeComboBox", so ChangeBaudRate
            // falls through to rs485BaudComboBox.
            ChangeBaudRate(sender as ComboBox);
            ChangeTcpLinkBuffering(sender as ComboBox);
        }

        /// <summary>
        /// The only clash rule: COM1 and COM2 may not both use mode 101. With either box
        /// unselected, the check passes.
        /// </summary>
        private bool COMModesCompatibility()
        {
            // Both selections must be present. Before binding, or while a list swap is in
            // progress, a null value on either side lets the change through.
            if (com1ModeComboBox.SelectedValue != null && modeComboBox.SelectedValue != null)
            {
                // Mode 101 exists in both the COM1 and COM2 lists with the same value, so one
                // numeric comparison covers both ports.
                var selMode1 = Convert.ToInt16(com1ModeComboBox.SelectedValue);
                var selMode2 = Convert.ToInt16(modeComboBox.SelectedValue);
                if (selMode1 == 101 && selMode2 == 101)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// This mirrors the COM1 handler, except that index 9 is TCP link mode (161) in the COM2
        /// list.
        /// </summary>
        private void com2ModeComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!COMModesCompatibility())
            {
                MessageBox.Show(Resources.Com2ModeCompatibilityWarning, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // This uses the same undo as COM1: setting SelectedIndex re-enters this handler
                // with the last accepted COM2 index, and the repeated steps below then run twice.
                modeComboBox.SelectedIndex = _com2Index;
            }
            // _com2Index starts at 0, so the first clash undo on COM2 goes back to silent mode at
            // index 0.
            _com2Index = modeComboBox.SelectedIndex;
            ChangeBaudRate(sender as ComboBox);
            ChangeTsEnable(sender as ComboBox);
            ChangeTcpLinkBuffering(sender as ComboBox);
            // Index 9, not 8, because NMEA at index 2 shifts every later COM2 entry down by one
            // position.
            if (_com2Index == 9)
            {
                com2StartByteUpDown.Enabled = true;
                com2EndByteUpDown.Enabled = true;
            }
            else
            {
                com2StartByteUpDown.Enabled = false;
                com2EndByteUpDown.Enabled = false;
            }

        }

        /// <summary>
        /// The overlap warnings only inform the user and change no value. Example: CAN1 "2"
        /// (FMS/tacho/MCAN1) with CAN2 "1" (tacho) warns that tachograph data comes from CAN1.
        /// </summary>
        private void canPowerComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A cast of a null SelectedValue gives a null string, which equals neither "1", "2"
            // nor "3", so no warning is shown while a box is unselected.
            if ((string)can1PowerComboBox.SelectedValue == "2" && (string)can2PowerComboBox.SelectedValue == "1")
                MessageBox.Show($"CAN1 and CAN2 selected to take tachograph data. {'\r'}Tachograph data will be taken from CAN1", "Same CAN modes selected", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            // CAN2 "3" also carries tachograph data, so combining it with CAN1 "2" gets the same
            // tachograph warning.
            if ((string)can1PowerComboBox.SelectedValue == "2" && (string)can2PowerComboBox.SelectedValue == "3")
                MessageBox.Show($"CAN1 and CAN2 selected to take tachograph data. {'\r'}Tachograph data will be taken from CAN1", "Same CAN modes selected", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            // CAN1 "1" (FMS/MCAN1) combined with CAN2 "3" (FMS/tacho/MCAN2) overlaps on FMS data,
            // so this warning names FMS instead.
            if ((string)can1PowerComboBox.SelectedValue == "1" && (string)can2PowerComboBox.SelectedValue == "3")
                MessageBox.Show($"CAN1 and CAN2 selected to take FMS data. {'\r'}FMS data will be taken from CAN1", "Same CAN modes selected", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// This sets the baud rate the chosen mode expects, e.g. 97 → 19200, 98/99 → 57600,
        /// 100/101/106/204 → 9600, 203 → 10400, anything else → 115200. It picks the COM1, COM2 or
        /// RS485 baud box by the sender's name, and RS485 is the fallback.
        /// </summary>
        private void ChangeBaudRate(ComboBox cb)
        {
            if (!loading_profile)
            {
                // The target is chosen by the control's Name string, so renaming the COM1 or COM2
                // mode box in the designer would route its baud rate to rs485BaudComboBox.
                var cbBaudrate = cb.Name== "com1ModeComboBox" ? com1BaudrateComboBox : cb.Name == "modeComboBox" ? baudrateComboBox : rs485BaudComboBox;
                // Example for RS485: Reserved1 stores "100" and Reserved2 stores "101", so both
                // map to 9600, while "102" and "103" take the default of 115200.
                var comm = Convert.ToInt16(cb.SelectedValue);
                switch (comm)
                {
                    case 97:
                        // This only selects a value that is present in the target list. All mapped
                        // rates exist in the COM lists. The RS485 list has no entries below 9600.
                        cbBaudrate.SelectedValue = "19200";
                        break;
                    case 98:
                    case 99:
                        cbBaudrate.SelectedValue = "57600";
                        break;
                    case 100:
                    case 101:
                        cbBaudrate.SelectedValue = "9600";
                        break;
                    case 106:
                        cbBaudrate.SelectedValue = "9600";
                        break;
                    // Mode 203 is in the COM1 HW1 list only. 10400 is present in both COM baud
                    // lists, so the selection succeeds.
                    case 203:
                        cbBaudrate.SelectedValue = "10400";
                        break;
                    case 204:
                        cbBaudrate.SelectedValue = "9600";
                        break;
                    // The default also covers the silent, log, NMEA and TCP link modes, such as 5,
                    // 13, 15, 161, 171 and 177, and a null selection, which converts to 0.
                    default:
                        cbBaudrate.SelectedValue = "115200";
                        break;
                }
            }
        }
        /// <summary>
        /// The timestamp and CMD ID only apply to TCP link modes 161 and 177. For other modes they
        /// are disabled but keep their stored values.
        /// </summary>
        private void ChangeTsEnable(ComboBox cb)
        {
            // RS485 never calls this method, so any box whose name is not "com1ModeComboBox" is
            // the COM2 mode box.
            var cbTs = cb.Name== "com1ModeComboBox" ? com1TimestampComboBox : com2TimestampComboBox;
            var cmdNumericUpDown = cb.Name== "com1ModeComboBox" ? com1CmdIdNumericUpDown : com2CmdIdNumericUpDown;
            // RS485's binary value 171 never reaches this check. The COM lists use 177, so 161 and
            // 177 cover both TCP link modes on COM1 and COM2.
            var comm = Convert.ToInt16(cb.SelectedValue);
            if (comm == 161 || comm == 177)
            {
                cbTs.Enabled = true;
                cmdNumericUpDown.Enabled = true;
            }
            else
            {
                cbTs.Enabled = false;
                cmdNumericUpDown.Enabled = false;
            }
        }

        private void llsSetupButton_Click(object sender, EventArgs e)
        {
            // The polynomial dialog opens modally on its own object, and its result is not read
            // here.
            LLSPolynoms polinoms = new LLSPolynoms();
            polinoms.ShowDialog();
        }
        #region IConfigurationControl Members

        /// <summary>
        /// This is a plain field wrapper with no side effects. Assigning a new profile does not
        /// rebind anything; the caller must clear and then call SetDataBindings.
        /// </summary>
        public Profile Profile
        {
            get { return _profile; }
            set { _profile = value; }
        }

        /// <summary>
        /// This page has a single profile, so only 0 is accepted and read back.
        /// </summary>
        public int CurrentProfileNumber
        {
            get
            {
                return 0; // CurrentProfileNumber is not supported
            }
            set
            {
                // Zero is the only value accepted. Any other number throws NotSupportedException
                // and changes nothing.
                if (value != 0)
                {
                    throw new NotSupportedException(); // CurrentProfileNumber is not supported
                }
            }
        }


        /// <summary>
        /// This binds every control to the profile's global parameter rows. loading_profile is true
        /// for the whole method so mode handlers fired by the binding do not reset baud rates.
        /// </summary>
        public void SetDataBindings()
        {
            // All the mode handlers that fire while the bindings below are added see this flag
            // through ChangeBaudRate.
            loading_profile = true;

            // A new dictionary is built on every call, so the sources from an earlier call are
            // replaced, not reused.
            _paramsBindingSrc = new Dictionary<GlobalType, BindingSource>();

            // GlobalType values are the row Ids in GlobalParameters, written with the invariant
            // culture. Example: 23 → Id "23".
            foreach (int globType in Enum.GetValues(typeof(GlobalType)))
            {
                // FindById looks a row up by its string Id, and IndexOf turns it into the position
                // the BindingSource needs.
                int rowIndex = _profile.GlobalParameters.Rows.IndexOf(_profile.GlobalParameters.FindById(globType.ToString(System.Globalization.CultureInfo.InvariantCulture)));
                // Every source wraps the whole GlobalParameters table. Only its Position differs,
                // so a control bound to "Value" reads and writes just that row's Value column. Add
                // throws if two GlobalType names share one value.
                _paramsBindingSrc.Add((GlobalType)globType, new BindingSource(_profile.GlobalParameters, string.Empty) { Position = rowIndex });
            }

            // Binding Group "Analog measurement ranges"
            analogInput12ComboBox.DataBindings.Add("SelectedValue", _paramsBindingSrc[GlobalType.Ain_12], "Value", false, DataSourceUpdateMode.OnPropertyChanged);
            analogInput34ComboBox.DataBindings.Add("SelectedValue", _paramsBindingSrc[GlobalType.Ain_34], "Value", false, DataSourceUpdateMode.OnPropertyChanged);

            // The handler is attached before the mode binding so the first bound value runs it.
            // That sets _com1Index and the start/end byte state from the stored mode.
            com1ModeComboBox.SelectedIndexChanged += com1ModeComboBox_SelectedIndexChanged;
            // The COM1 baud rate is bound before the mode, so the stored rate is already shown
            // when the mode binding fires the handler, and loading_profile keeps it there.
            com1BaudrateComboBox.DataBindings.Add("SelectedValue", _paramsBindingSrc[GlobalType.Com1x1], "Value", false, DataSourceUpdateMode.OnPropertyChanged);
            com1ModeComboBox.DataBindings.Add("SelectedValue", _paramsBindingSrc[GlobalType.Com1x2], "Value", false, DataSourceUpdateMode.OnPropertyChanged);
            com1TimestampComboBox.DataBindings.Add("SelectedValue", _paramsBindingSrc[GlobalType.Com1xTsampEnable], "Value", false, DataSourceUpdateMode.OnPropertyChanged);
            com1CmdIdNumericUpDown.DataBindings.Add("Text", _paramsBindingSrc[GlobalType.Com1_id], "Value", false, DataSourceUpdateMode.OnPropertyChanged);
            Com1ParityComboBox.DataBindings.Add("SelectedValue", _paramsBindingSrc[GlobalType.Com1Parity], "Value", false, DataSourceUpdateMode.OnPropertyChanged);
            // COM2's baud rate is also bound before its mode, for the same reason as COM1.
            baudrateComboBox.DataBindings.Add("SelectedValue", _paramsBindingSrc[GlobalType.Com2x1], "Value", false, DataSourceUpdateMode.OnPropertyChanged);
            // The COM2 handler is attached here, before its mode binding, just like COM1. The
            // first bound mode then sets _com2Index and the COM2 byte field state.
            modeComboBox.SelectedIndexChanged += com2ModeComboBox_SelectedIndexChanged;
            modeComboBox.DataBindings.Add("SelectedValue", _paramsBindingSrc[GlobalType.Com2x3], "Value", false, DataSourceUpdateMode.OnPropertyChanged);
            com2TimestampComboBox.DataBindings.Add("SelectedValue", _paramsBindingSrc[GlobalType.Com2xTsampEnable], "Value", false, DataSourceUpdateMode.OnPropertyChanged);
            com2CmdIdNumericUpDown.DataBindings.Add("Text", _paramsBindingSrc[GlobalType.Com2_id], "Value", false, DataSourceUpdateMode.OnPropertyChanged);
            Com2ParityComboBox.DataBindings.Add("SelectedValue", _paramsBindingSrc[GlobalType.Com2Parity], "Value", false, DataSourceUpdateMode.OnPropertyChanged);

            j1708EnableComboBox.DataBindings.Add("SelectedValue", _paramsBindingSrc[GlobalType.J1708Enable], "Value", false, DataSourceUpdateMode.OnPropertyChanged);
            // The buffering box is bound after both COM modes are set, so its enabled state
            // already reflects them by this point.
            tcpLinkModeBufferingcomboBox.DataBindings.Add("SelectedValue", _paramsBindingSrc[GlobalType.TcpLinkModeBuffering], "Value", false, DataSourceUpdateMode.OnPropertyChanged);

            // The sensor fields bind Text, so the stored string passes through the NumericUpDown's
            // 0..255 range from the designer.
            rsSensor1NumericUpDown.DataBindings.Add("Text", _paramsBindingSrc[GlobalType.RsSensor1], "Value", false, DataSourceUpdateMode.OnPropertyChanged);
            rsSensor2NumericUpDown.DataBindings.Add("Text", _paramsBindingSrc[GlobalType.RsSensor2], "Value", false, DataSourceUpdateMode.OnPropertyChanged);
            rsSensor3NumericUpDown.DataBindings.Add("Text", _paramsBindingSrc[GlobalType.RsSensor3], "Value", false, DataSourceUpdateMode.OnPropertyChanged);
            rsSensor4NumericUpDown.DataBindings.Add("Text", _paramsBindingSrc[GlobalType.RsSensor4], "Value", false, DataSourceUpdateMode.OnPropertyChanged);
            rsSensor5NumericUpDown.DataBindings.Add("Text", _paramsBindingSrc[GlobalType.RsSensor5], "Value", false, DataSourceUpdateMode.OnPropertyChanged);
            rs485ActiveComboBox.DataBindings.Add("SelectedValue", _paramsBindingSrc[GlobalType.Rs485Active], "Value", false, DataSourceUpdateMode.OnPropertyChanged);
            rs485BaudComboBox.DataBindings.Add("SelectedValue", _paramsBindingSrc[GlobalType.Rs485Baud], "Value", false, DataSourceUpdateMode.OnPropertyChanged);
            // The RS485 mode is bound last among the ports. Its SelectedValueChanged handler runs
            // ChangeBaudRate, which is held back by loading_profile, so the stored RS485 rate
            // survives.
            rs485ModeComboBox.DataBindings.Add("SelectedValue", _paramsBindingSrc[GlobalType.Rs485Mode], "Value", false, DataSourceUpdateMode.OnPropertyChanged);

            // The per-box handler is detached while binding so that the first bound value does not
            // filter lists before checkcan1_settings runs explicitly below.
            can1PowerComboBox.SelectedIndexChanged -= can1PowerComboBox_SelectedIndexChanged;
            // Row "23" feeds the CAN1 usage box. A stored "0" has no entry in can1UsageScenarios,
            // so it is raised to "1" before binding.
            Profile.GlobalParametersRow can1rw = _profile.GlobalParameters.FindById("23");
            // The row is changed in the table itself before any binding reads it, so the profile
            // now holds "1" instead of "0".
            if (can1rw.Value == "0")
                can1rw.Value = "1";
            // Binding the stored value sets can1PowerComboBox's index. With the per-box handler
            // detached, only the shared overlap-warning handler can react to that change.
            can1PowerComboBox.DataBindings.Add("SelectedValue", _paramsBindingSrc[GlobalType.Can1Enable], "Value", false, DataSourceUpdateMode.OnPropertyChanged);
            can1PowerComboBox.SelectedIndexChanged += can1PowerComboBox_SelectedIndexChanged;
            // The op mode list is filtered before binding op mode, so the bound value is applied
            // to the final list.
            checkcan1_settings();
            // The CAN1 baud list is never filtered, so its binding can always find any of the
            // seven stored rates.
            can1BaudrateComboBox.DataBindings.Add("SelectedValue", _paramsBindingSrc[GlobalType.Can1Baudrate], "Value", false, DataSourceUpdateMode.OnPropertyChanged);
            can1OpModeComboBox.DataBindings.Add("SelectedValue", _paramsBindingSrc[GlobalType.Can1OpMode], "Value", false, DataSourceUpdateMode.OnPropertyChanged);

            can2PowerComboBox.SelectedIndexChanged -= can2PowerComboBox_SelectedIndexChanged;
            // The binding sets the CAN2 usage index first, and checkcan2_settings below then reads
            // that index to choose the lists.
            can2PowerComboBox.DataBindings.Add("SelectedValue", _paramsBindingSrc[GlobalType.Can2Enable], "Value", false, DataSourceUpdateMode.OnPropertyChanged);
            can2PowerComboBox.SelectedIndexChanged += can2PowerComboBox_SelectedIndexChanged;
            // The CAN2 lists are filtered before their binding, for the same reason as CAN1.
            checkcan2_settings();
            // The CAN2 baud and op mode values are bound after filtering. With usage "1", a stored
            // rate of 250 or 500 has a matching entry.
            can2BaudrateComboBox.DataBindings.Add("SelectedValue", _paramsBindingSrc[GlobalType.Can2Baudrate], "Value", false, DataSourceUpdateMode.OnPropertyChanged);
            can2OpModeComboBox.DataBindings.Add("SelectedValue", _paramsBindingSrc[GlobalType.Can2OpMode], "Value", false, DataSourceUpdateMode.OnPropertyChanged);

            tachoIgnComboBox.DataBindings.Add("SelectedValue", _paramsBindingSrc[GlobalType.tachographIgnition], "Value", false, DataSourceUpdateMode.OnPropertyChanged);
            tachoDeviceComboBox.DataBindings.Add("SelectedValue", _paramsBindingSrc[GlobalType.tachoDevice], "Value", false, DataSourceUpdateMode.OnPropertyChanged);
            altDownloadComboBox.DataBindings.Add("SelectedValue", _paramsBindingSrc[GlobalType.altDownload], "Value", false, DataSourceUpdateMode.OnPropertyChanged);

            // The domain text is limited to 50 characters by the designer. The port box allows
            // 0..65535.
            webDDDTextBox.DataBindings.Add("Text", _paramsBindingSrc[GlobalType.webDDDDomain], "Value", false, DataSourceUpdateMode.OnPropertyChanged);
            webDDDNumericUpDown.DataBindings.Add("Text", _paramsBindingSrc[GlobalType.webDDDPort], "Value", false, DataSourceUpdateMode.OnPropertyChanged);
            webDDDComboBox.DataBindings.Add("SelectedValue", _paramsBindingSrc[GlobalType.webDDDCB], "Value", false, DataSourceUpdateMode.OnPropertyChanged);
            webDDDDelayNumericUpDown.DataBindings.Add("Text", _paramsBindingSrc[GlobalType.webDDDDelay], "Value", false, DataSourceUpdateMode.OnPropertyChanged);
            // This runs after the COM1 mode is bound, so the stored mode is checked against the
            // current hardware's list.
            checkKline();
            // These NumericUpDowns are hexadecimal, so their bound Text is hex. For example, a
            // stored "7E" shows as 7E and means 126.
            com1StartByteUpDown.DataBindings.Add("Text", _paramsBindingSrc[GlobalType.Com1startbyte], "Value", false, DataSourceUpdateMode.OnPropertyChanged);
            com1EndByteUpDown.DataBindings.Add("Text", _paramsBindingSrc[GlobalType.Com1endbyte], "Value", false, DataSourceUpdateMode.OnPropertyChanged);
            com2StartByteUpDown.DataBindings.Add("Text", _paramsBindingSrc[GlobalType.Com2startbyte], "Value", false, DataSourceUpdateMode.OnPropertyChanged);
            com2EndByteUpDown.DataBindings.Add("Text", _paramsBindingSrc[GlobalType.Com2endbyte], "Value", false, DataSourceUpdateMode.OnPropertyChanged);
            // From here on, mode changes made by the user again reset the matching baud rate.
            loading_profile = false;
        }
        /// <summary>
        /// This pushes pending edits from every binding source into the profile table. It does
        /// nothing before the first SetDataBindings.
        /// </summary>
        public void EndEdit()
        {
            if (_paramsBindingSrc == null)
                return;
            // Sources stay registered even after ClearDataBindings, so an EndEdit called after
            // clearing still commits them.
            foreach (var a in _paramsBindingSrc.Keys)
            {
                // The null check is defensive: SetDataBindings only adds non-null sources.
                var b = _paramsBindingSrc[a];
                if (b != null)
                    b.EndEdit();
            }
        }

        /// <summary>
        /// Bindings must be cleared before SetDataBindings runs again. Adding a second binding for
        /// the same property throws.
        /// </summary>
        public void ClearDataBindings()
        {
            // Only bindings are removed. The event handlers added by SetDataBindings and the
            // _paramsBindingSrc dictionary stay in place.
            com1BaudrateComboBox.DataBindings.Clear();
            com1ModeComboBox.DataBindings.Clear();
            com1TimestampComboBox.DataBindings.Clear();
            com2TimestampComboBox.DataBindings.Clear();

            can1BaudrateComboBox.DataBindings.Clear();
            can1OpModeComboBox.DataBindings.Clear();
            can2BaudrateComboBox.DataBindings.Clear();
            can2OpModeComboBox.DataBindings.Clear();

            tachoIgnComboBox.DataBindings.Clear();
            tachoDeviceComboBox.DataBindings.Clear();
            altDownloadComboBox.DataBindings.Clear();

            j1708EnableComboBox.DataBindings.Clear();
            tcpLinkModeBufferingcomboBox.DataBindings.Clear();
            baudrateComboBox.DataBindings.Clear();
            modeComboBox.DataBindings.Clear();
            analogInput12ComboBox.DataBindings.Clear();
            analogInput34ComboBox.DataBindings.Clear();
            rsSensor1NumericUpDown.DataBindings.Clear();
            rsSensor2NumericUpDown.DataBindings.Clear();
            rsSensor3NumericUpDown.DataBindings.Clear();
            rsSensor4NumericUpDown.DataBindings.Clear();
            rsSensor5NumericUpDown.DataBindings.Clear();
            rs485ActiveComboBox.DataBindings.Clear();
            rs485BaudComboBox.DataBindings.Clear();
            rs485ModeComboBox.DataBindings.Clear();

            // The CAN usage boxes are cleared like the rest. Their lists stay filtered as they
            // were until checkcan1_settings or checkcan2_settings runs again.
            can1PowerComboBox.DataBindings.Clear();
            can2PowerComboBox.DataBindings.Clear();

            com1CmdIdNumericUpDown.DataBindings.Clear();
            com2CmdIdNumericUpDown.DataBindings.Clear();

            webDDDTextBox.DataBindings.Clear();
            webDDDNumericUpDown.DataBindings.Clear();
            webDDDComboBox.DataBindings.Clear();
            webDDDDelayNumericUpDown.DataBindings.Clear();

            // The byte field bindings are removed, but their Enabled state is left as the last
            // mode handler set it.
            com1StartByteUpDown.DataBindings.Clear();
            com1EndByteUpDown.DataBindings.Clear();
            com2StartByteUpDown.DataBindings.Clear();
            com2EndByteUpDown.DataBindings.Clear();

            Com1ParityComboBox.DataBindings.Clear();
            Com2ParityComboBox.DataBindings.Clear();
        }

        #endregion

        /// <summary>
        /// toolTip1 is created with this container, so disposing it here also disposes the tooltip.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// base.Dispose disposes the child controls. This override adds the container holding the
        /// tooltip.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.RS485TableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.label2 = new System.Windows.Forms.Label();
            this.rs485ModeComboBox = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.rs485ActiveComboBox = new System.Windows.Forms.ComboBox();
            this.rs485BaudComboBox = new System.Windows.Forms.ComboBox();
            this.rs485SensorsTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.rsSensor1NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.rsSensor2NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.rsSensor3NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.rsSensor4NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.rsSensor5NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.com1SettingsGroupBox = new System.Windows.Forms.GroupBox();
            this.com1TableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.label32 = new System.Windows.Forms.Label();
            this.Com1ParityComboBox = new System.Windows.Forms.ComboBox();
            this.com1StartByteUpDown = new System.Windows.Forms.NumericUpDown();
            this.com1BaudrateComboBox = new System.Windows.Forms.ComboBox();
            this.baudrateCaptionLabel = new System.Windows.Forms.Label();
            this.com1ModeComboBox = new System.Windows.Forms.ComboBox();
            this.com1ModeLabel = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.com1TimestampComboBox = new System.Windows.Forms.ComboBox();
            this.label18 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.com1EndByteUpDown = new System.Windows.Forms.NumericUpDown();
            this.com1CmdIdNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.com2GroupBox = new System.Windows.Forms.GroupBox();
            this.com2TableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.label31 = new System.Windows.Forms.Label();
            this.com2TimestampComboBox = new System.Windows.Forms.ComboBox();
            this.label20 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.baudrateComboBox = new System.Windows.Forms.ComboBox();
            this.baudrateLabel = new System.Windows.Forms.Label();
            this.modeComboBox = new System.Windows.Forms.ComboBox();
            this.label27 = new System.Windows.Forms.Label();
            this.com2StartByteUpDown = new System.Windows.Forms.NumericUpDown();
            this.com2CmdIdNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.label30 = new System.Windows.Forms.Label();
            this.com2EndByteUpDown = new System.Windows.Forms.NumericUpDown();
            this.Com2ParityComboBox = new System.Windows.Forms.ComboBox();
            this.analogInputSettingsGroupBox = new System.Windows.Forms.GroupBox();
            this.analogInputTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.analogInput12ComboBox = new System.Windows.Forms.ComboBox();
            this.analogInput12RangeCaptionLabel = new System.Windows.Forms.Label();
            this.labelAIN34 = new System.Windows.Forms.Label();
            this.analogInput34ComboBox = new System.Windows.Forms.ComboBox();
            this.canHwSettinsGroupBox = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.label13 = new System.Windows.Forms.Label();
            this.can1OpModeComboBox = new System.Windows.Forms.ComboBox();
            this.can1BaudrateComboBox = new System.Windows.Forms.ComboBox();
            this.can1PowerComboBox = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.can2BaudrateComboBox = new System.Windows.Forms.ComboBox();
            this.can2PowerComboBox = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.can2OpModeComboBox = new System.Windows.Forms.ComboBox();
            this.label22 = new System.Windows.Forms.Label();
            this.tachoIgnComboBox = new System.Windows.Forms.ComboBox();
            this.label23 = new System.Windows.Forms.Label();
            this.tachoDeviceComboBox = new System.Windows.Forms.ComboBox();
            this.webDDDDomain_tag = new System.Windows.Forms.Label();
            this.webDDDPort = new System.Windows.Forms.Label();
            this.webDDDTextBox = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.webDDDComboBox = new System.Windows.Forms.ComboBox();
            this.webDDDNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.j1708EnableComboBox = new System.Windows.Forms.ComboBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.llsSetupButton = new System.Windows.Forms.Button();
            this.label25 = new System.Windows.Forms.Label();
            this.webDDDDelayNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.tachoSettingsGroupBox = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.label26 = new System.Windows.Forms.Label();
            this.altDownloadComboBox = new System.Windows.Forms.ComboBox();
            this.altDownloadLabel = new System.Windows.Forms.Label();
            this.tcpLinkBufferingGroupBox = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.tcpLinkModeBufferingcomboBox = new System.Windows.Forms.ComboBox();
            this.tcpLinkModeBufferingLabel = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.groupBox1.SuspendLayout();
            this.RS485TableLayoutPanel.SuspendLayout();
            this.rs485SensorsTableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rsSensor1NumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rsSensor2NumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rsSensor3NumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rsSensor4NumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rsSensor5NumericUpDown)).BeginInit();
            this.com1SettingsGroupBox.SuspendLayout();
            this.com1TableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.com1StartByteUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.com1EndByteUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.com1CmdIdNumericUpDown)).BeginInit();
            this.com2GroupBox.SuspendLayout();
            this.com2TableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.com2StartByteUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.com2CmdIdNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.com2EndByteUpDown)).BeginInit();
            this.analogInputSettingsGroupBox.SuspendLayout();
            this.analogInputTableLayoutPanel.SuspendLayout();
            this.canHwSettinsGroupBox.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.webDDDNumericUpDown)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.webDDDDelayNumericUpDown)).BeginInit();
            this.tachoSettingsGroupBox.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.tcpLinkBufferingGroupBox.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.RS485TableLayoutPanel);
            this.groupBox1.Location = new System.Drawing.Point(344, 328);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(219, 109);
            this.groupBox1.TabIndex = 7;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "RS485 Settings";
            // 
            // RS485TableLayoutPanel
            // 
            this.RS485TableLayoutPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.RS485TableLayoutPanel.ColumnCount = 3;
            this.RS485TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.RS485TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.RS485TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.RS485TableLayoutPanel.Controls.Add(this.label2, 0, 2);
            this.RS485TableLayoutPanel.Controls.Add(this.rs485ModeComboBox, 1, 2);
            this.RS485TableLayoutPanel.Controls.Add(this.label3, 0, 0);
            this.RS485TableLayoutPanel.Controls.Add(this.label9, 0, 1);
            this.RS485TableLayoutPanel.Controls.Add(this.rs485ActiveComboBox, 1, 0);
            this.RS485TableLayoutPanel.Controls.Add(this.rs485BaudComboBox, 1, 1);
            this.RS485TableLayoutPanel.Location = new System.Drawing.Point(3, 16);
            this.RS485TableLayoutPanel.Name = "RS485TableLayoutPanel";
            this.RS485TableLayoutPanel.RowCount = 3;
            this.RS485TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.RS485TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.RS485TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.RS485TableLayoutPanel.Size = new System.Drawing.Size(210, 89);
            this.RS485TableLayoutPanel.TabIndex = 4;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(3, 67);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(86, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Mode";
            // 
            // rs485ModeComboBox
            // 
            this.rs485ModeComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.rs485ModeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.rs485ModeComboBox.DropDownWidth = 148;
            this.rs485ModeComboBox.FormattingEnabled = true;
            this.rs485ModeComboBox.Location = new System.Drawing.Point(95, 63);
            this.rs485ModeComboBox.Name = "rs485ModeComboBox";
            this.rs485ModeComboBox.Size = new System.Drawing.Size(86, 21);
            this.rs485ModeComboBox.TabIndex = 2;
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(3, 8);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(86, 13);
            this.label3.TabIndex = 1;
            this.label3.Text = "Active";
            // 
            // label9
            // 
            this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(3, 37);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(86, 13);
            this.label9.TabIndex = 1;
            this.label9.Text = "Baudrate";
            // 
            // rs485ActiveComboBox
            // 
            this.rs485ActiveComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.rs485ActiveComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.rs485ActiveComboBox.FormattingEnabled = true;
            this.rs485ActiveComboBox.Location = new System.Drawing.Point(95, 4);
            this.rs485ActiveComboBox.Name = "rs485ActiveComboBox";
            this.rs485ActiveComboBox.Size = new System.Drawing.Size(86, 21);
            this.rs485ActiveComboBox.TabIndex = 0;
            // 
            // rs485BaudComboBox
            // 
            this.rs485BaudComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.rs485BaudComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.rs485BaudComboBox.FormattingEnabled = true;
            this.rs485BaudComboBox.Location = new System.Drawing.Point(95, 33);
            this.rs485BaudComboBox.Name = "rs485BaudComboBox";
            this.rs485BaudComboBox.Size = new System.Drawing.Size(86, 21);
            this.rs485BaudComboBox.TabIndex = 1;
            // 
            // rs485SensorsTableLayoutPanel
            // 
            this.rs485SensorsTableLayoutPanel.ColumnCount = 3;
            this.rs485SensorsTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.rs485SensorsTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.rs485SensorsTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.rs485SensorsTableLayoutPanel.Controls.Add(this.label8, 0, 5);
            this.rs485SensorsTableLayoutPanel.Controls.Add(this.label7, 0, 4);
            this.rs485SensorsTableLayoutPanel.Controls.Add(this.label4, 0, 1);
            this.rs485SensorsTableLayoutPanel.Controls.Add(this.label5, 0, 2);
            this.rs485SensorsTableLayoutPanel.Controls.Add(this.label6, 0, 0);
            this.rs485SensorsTableLayoutPanel.Controls.Add(this.rsSensor1NumericUpDown, 1, 0);
            this.rs485SensorsTableLayoutPanel.Controls.Add(this.rsSensor2NumericUpDown, 1, 1);
            this.rs485SensorsTableLayoutPanel.Controls.Add(this.rsSensor3NumericUpDown, 1, 2);
            this.rs485SensorsTableLayoutPanel.Controls.Add(this.rsSensor4NumericUpDown, 1, 4);
            this.rs485SensorsTableLayoutPanel.Controls.Add(this.rsSensor5NumericUpDown, 1, 5);
            this.rs485SensorsTableLayoutPanel.Location = new System.Drawing.Point(6, 16);
            this.rs485SensorsTableLayoutPanel.Name = "rs485SensorsTableLayoutPanel";
            this.rs485SensorsTableLayoutPanel.RowCount = 6;
            this.rs485SensorsTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.rs485SensorsTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.rs485SensorsTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.rs485SensorsTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.rs485SensorsTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.rs485SensorsTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.rs485SensorsTableLayoutPanel.Size = new System.Drawing.Size(207, 130);
            this.rs485SensorsTableLayoutPanel.TabIndex = 22;
            // 
            // label8
            // 
            this.label8.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(3, 110);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(38, 13);
            this.label8.TabIndex = 43;
            this.label8.Text = "Addr 5";
            // 
            // label7
            // 
            this.label7.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(3, 84);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(38, 13);
            this.label7.TabIndex = 43;
            this.label7.Text = "Addr 4";
            // 
            // label4
            // 
            this.label4.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(3, 32);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(38, 13);
            this.label4.TabIndex = 28;
            this.label4.Text = "Addr 2";
            // 
            // label5
            // 
            this.label5.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(3, 58);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(38, 13);
            this.label5.TabIndex = 27;
            this.label5.Text = "Addr 3";
            // 
            // label6
            // 
            this.label6.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(3, 6);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(38, 13);
            this.label6.TabIndex = 1;
            this.label6.Text = "Addr 1";
            // 
            // rsSensor1NumericUpDown
            // 
            this.rsSensor1NumericUpDown.Location = new System.Drawing.Point(72, 3);
            this.rsSensor1NumericUpDown.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.rsSensor1NumericUpDown.Name = "rsSensor1NumericUpDown";
            this.rsSensor1NumericUpDown.Size = new System.Drawing.Size(63, 20);
            this.rsSensor1NumericUpDown.TabIndex = 0;
            // 
            // rsSensor2NumericUpDown
            // 
            this.rsSensor2NumericUpDown.Location = new System.Drawing.Point(72, 29);
            this.rsSensor2NumericUpDown.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.rsSensor2NumericUpDown.Name = "rsSensor2NumericUpDown";
            this.rsSensor2NumericUpDown.Size = new System.Drawing.Size(63, 20);
            this.rsSensor2NumericUpDown.TabIndex = 1;
            // 
            // rsSensor3NumericUpDown
            // 
            this.rsSensor3NumericUpDown.Location = new System.Drawing.Point(72, 55);
            this.rsSensor3NumericUpDown.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.rsSensor3NumericUpDown.Name = "rsSensor3NumericUpDown";
            this.rsSensor3NumericUpDown.Size = new System.Drawing.Size(63, 20);
            this.rsSensor3NumericUpDown.TabIndex = 2;
            // 
            // rsSensor4NumericUpDown
            // 
            this.rsSensor4NumericUpDown.Location = new System.Drawing.Point(72, 81);
            this.rsSensor4NumericUpDown.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.rsSensor4NumericUpDown.Name = "rsSensor4NumericUpDown";
            this.rsSensor4NumericUpDown.Size = new System.Drawing.Size(63, 20);
            this.rsSensor4NumericUpDown.TabIndex = 3;
            // 
            // rsSensor5NumericUpDown
            // 
            this.rsSensor5NumericUpDown.Location = new System.Drawing.Point(72, 107);
            this.rsSensor5NumericUpDown.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.rsSensor5NumericUpDown.Name = "rsSensor5NumericUpDown";
            this.rsSensor5NumericUpDown.Size = new System.Drawing.Size(63, 20);
            this.rsSensor5NumericUpDown.TabIndex = 4;
            // 
            // com1SettingsGroupBox
            // 
            this.com1SettingsGroupBox.Controls.Add(this.com1TableLayoutPanel);
            this.com1SettingsGroupBox.Location = new System.Drawing.Point(344, 7);
            this.com1SettingsGroupBox.Name = "com1SettingsGroupBox";
            this.com1SettingsGroupBox.Size = new System.Drawing.Size(219, 219);
            this.com1SettingsGroupBox.TabIndex = 4;
            this.com1SettingsGroupBox.TabStop = false;
            this.com1SettingsGroupBox.Text = "COM1 Settings";
            // 
            // com1TableLayoutPanel
            // 
            this.com1TableLayoutPanel.ColumnCount = 3;
            this.com1TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.com1TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.com1TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.com1TableLayoutPanel.Controls.Add(this.label32, 0, 6);
            this.com1TableLayoutPanel.Controls.Add(this.Com1ParityComboBox, 1, 6);
            this.com1TableLayoutPanel.Controls.Add(this.com1StartByteUpDown, 1, 4);
            this.com1TableLayoutPanel.Controls.Add(this.com1BaudrateComboBox, 1, 0);
            this.com1TableLayoutPanel.Controls.Add(this.baudrateCaptionLabel, 0, 0);
            this.com1TableLayoutPanel.Controls.Add(this.com1ModeComboBox, 1, 1);
            this.com1TableLayoutPanel.Controls.Add(this.com1ModeLabel, 0, 1);
            this.com1TableLayoutPanel.Controls.Add(this.label17, 0, 2);
            this.com1TableLayoutPanel.Controls.Add(this.com1TimestampComboBox, 1, 2);
            this.com1TableLayoutPanel.Controls.Add(this.label18, 0, 3);
            this.com1TableLayoutPanel.Controls.Add(this.label28, 0, 4);
            this.com1TableLayoutPanel.Controls.Add(this.label29, 0, 5);
            this.com1TableLayoutPanel.Controls.Add(this.com1EndByteUpDown, 1, 5);
            this.com1TableLayoutPanel.Controls.Add(this.com1CmdIdNumericUpDown, 1, 3);
            this.com1TableLayoutPanel.Location = new System.Drawing.Point(3, 16);
            this.com1TableLayoutPanel.Name = "com1TableLayoutPanel";
            this.com1TableLayoutPanel.RowCount = 7;
            this.com1TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.com1TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.com1TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.com1TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 33F));
            this.com1TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.com1TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.com1TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 15F));
            this.com1TableLayoutPanel.Size = new System.Drawing.Size(211, 197);
            this.com1TableLayoutPanel.TabIndex = 0;
            // 
            // label32
            // 
            this.label32.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(3, 171);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(86, 13);
            this.label32.TabIndex = 39;
            this.label32.Text = "Parity";
            // 
            // Com1ParityComboBox
            // 
            this.Com1ParityComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.Com1ParityComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Com1ParityComboBox.FormattingEnabled = true;
            this.Com1ParityComboBox.Location = new System.Drawing.Point(95, 167);
            this.Com1ParityComboBox.Name = "Com1ParityComboBox";
            this.Com1ParityComboBox.Size = new System.Drawing.Size(85, 21);
            this.Com1ParityComboBox.TabIndex = 38;
            // 
            // com1StartByteUpDown
            // 
            this.com1StartByteUpDown.Hexadecimal = true;
            this.com1StartByteUpDown.Location = new System.Drawing.Point(95, 117);
            this.com1StartByteUpDown.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.com1StartByteUpDown.Name = "com1StartByteUpDown";
            this.com1StartByteUpDown.Size = new System.Drawing.Size(63, 20);
            this.com1StartByteUpDown.TabIndex = 4;
            // 
            // com1BaudrateComboBox
            // 
            this.com1BaudrateComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.com1BaudrateComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.com1BaudrateComboBox.FormattingEnabled = true;
            this.com1BaudrateComboBox.Location = new System.Drawing.Point(95, 3);
            this.com1BaudrateComboBox.Name = "com1BaudrateComboBox";
            this.com1BaudrateComboBox.Size = new System.Drawing.Size(86, 21);
            this.com1BaudrateComboBox.TabIndex = 0;
            // 
            // baudrateCaptionLabel
            // 
            this.baudrateCaptionLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.baudrateCaptionLabel.AutoSize = true;
            this.baudrateCaptionLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.baudrateCaptionLabel.Location = new System.Drawing.Point(3, 7);
            this.baudrateCaptionLabel.Name = "baudrateCaptionLabel";
            this.baudrateCaptionLabel.Size = new System.Drawing.Size(50, 13);
            this.baudrateCaptionLabel.TabIndex = 0;
            this.baudrateCaptionLabel.Text = "Baudrate";
            // 
            // com1ModeComboBox
            // 
            this.com1ModeComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.com1ModeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.com1ModeComboBox.FormattingEnabled = true;
            this.com1ModeComboBox.Location = new System.Drawing.Point(95, 30);
            this.com1ModeComboBox.Name = "com1ModeComboBox";
            this.com1ModeComboBox.Size = new System.Drawing.Size(86, 21);
            this.com1ModeComboBox.TabIndex = 1;
            // 
            // com1ModeLabel
            // 
            this.com1ModeLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.com1ModeLabel.AutoSize = true;
            this.com1ModeLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.com1ModeLabel.Location = new System.Drawing.Point(3, 34);
            this.com1ModeLabel.Name = "com1ModeLabel";
            this.com1ModeLabel.Size = new System.Drawing.Size(34, 13);
            this.com1ModeLabel.TabIndex = 2;
            this.com1ModeLabel.Text = "Mode";
            // 
            // label17
            // 
            this.label17.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(3, 61);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(86, 13);
            this.label17.TabIndex = 30;
            this.label17.Text = "TimeStamp";
            // 
            // com1TimestampComboBox
            // 
            this.com1TimestampComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.com1TimestampComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.com1TimestampComboBox.FormattingEnabled = true;
            this.com1TimestampComboBox.Location = new System.Drawing.Point(95, 57);
            this.com1TimestampComboBox.Name = "com1TimestampComboBox";
            this.com1TimestampComboBox.Size = new System.Drawing.Size(86, 21);
            this.com1TimestampComboBox.TabIndex = 2;
            // 
            // label18
            // 
            this.label18.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(3, 84);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(86, 26);
            this.label18.TabIndex = 31;
            this.label18.Text = "   CMD ID\r\n(To Server)";
            this.toolTip1.SetToolTip(this.label18, "Server should send to this port with CMD ID (CMD ID number -1)\r\nFor example if w" +
        "e configure CMD ID 6, in that case server should send CMD ID 5");
            // 
            // label28
            // 
            this.label28.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(3, 117);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(86, 13);
            this.label28.TabIndex = 35;
            this.label28.Text = "Start Byte";
            // 
            // label29
            // 
            this.label29.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(3, 140);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(86, 13);
            this.label29.TabIndex = 36;
            this.label29.Text = "End Byte";
            // 
            // com1EndByteUpDown
            // 
            this.com1EndByteUpDown.Hexadecimal = true;
            this.com1EndByteUpDown.Location = new System.Drawing.Point(95, 137);
            this.com1EndByteUpDown.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.com1EndByteUpDown.Name = "com1EndByteUpDown";
            this.com1EndByteUpDown.Size = new System.Drawing.Size(63, 20);
            this.com1EndByteUpDown.TabIndex = 5;
            // 
            // com1CmdIdNumericUpDown
            // 
            this.com1CmdIdNumericUpDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.com1CmdIdNumericUpDown.Location = new System.Drawing.Point(95, 87);
            this.com1CmdIdNumericUpDown.Name = "com1CmdIdNumericUpDown";
            this.com1CmdIdNumericUpDown.Size = new System.Drawing.Size(86, 20);
            this.com1CmdIdNumericUpDown.TabIndex = 3;
            this.toolTip1.SetToolTip(this.com1CmdIdNumericUpDown, "Server should send to this port with CMD ID (CMD ID number -1)\r\nFor example if w" +
        "e configure CMD ID 6, in that case server should send CMD ID 5");
            // 
            // com2GroupBox
            // 
            this.com2GroupBox.Controls.Add(this.com2TableLayoutPanel);
            this.com2GroupBox.Location = new System.Drawing.Point(569, 7);
            this.com2GroupBox.Name = "com2GroupBox";
            this.com2GroupBox.Size = new System.Drawing.Size(219, 219);
            this.com2GroupBox.TabIndex = 5;
            this.com2GroupBox.TabStop = false;
            this.com2GroupBox.Text = "COM2 Settings";
            // 
            // com2TableLayoutPanel
            // 
            this.com2TableLayoutPanel.ColumnCount = 3;
            this.com2TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.com2TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.com2TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.com2TableLayoutPanel.Controls.Add(this.label31, 0, 6);
            this.com2TableLayoutPanel.Controls.Add(this.com2TimestampComboBox, 1, 2);
            this.com2TableLayoutPanel.Controls.Add(this.label20, 0, 3);
            this.com2TableLayoutPanel.Controls.Add(this.label19, 0, 2);
            this.com2TableLayoutPanel.Controls.Add(this.label12, 0, 1);
            this.com2TableLayoutPanel.Controls.Add(this.baudrateComboBox, 1, 0);
            this.com2TableLayoutPanel.Controls.Add(this.baudrateLabel, 0, 0);
            this.com2TableLayoutPanel.Controls.Add(this.modeComboBox, 1, 1);
            this.com2TableLayoutPanel.Controls.Add(this.label27, 0, 4);
            this.com2TableLayoutPanel.Controls.Add(this.com2StartByteUpDown, 1, 4);
            this.com2TableLayoutPanel.Controls.Add(this.com2CmdIdNumericUpDown, 1, 3);
            this.com2TableLayoutPanel.Controls.Add(this.label30, 0, 5);
            this.com2TableLayoutPanel.Controls.Add(this.com2EndByteUpDown, 1, 5);
            this.com2TableLayoutPanel.Controls.Add(this.Com2ParityComboBox, 1, 6);
            this.com2TableLayoutPanel.Location = new System.Drawing.Point(6, 16);
            this.com2TableLayoutPanel.Name = "com2TableLayoutPanel";
            this.com2TableLayoutPanel.RowCount = 7;
            this.com2TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.com2TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.com2TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.com2TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 33F));
            this.com2TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.com2TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.com2TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 14F));
            this.com2TableLayoutPanel.Size = new System.Drawing.Size(207, 197);
            this.com2TableLayoutPanel.TabIndex = 22;
            // 
            // label31
            // 
            this.label31.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(3, 172);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(85, 13);
            this.label31.TabIndex = 38;
            this.label31.Text = "Parity";
            // 
            // com2TimestampComboBox
            // 
            this.com2TimestampComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.com2TimestampComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.com2TimestampComboBox.FormattingEnabled = true;
            this.com2TimestampComboBox.Location = new System.Drawing.Point(94, 57);
            this.com2TimestampComboBox.Name = "com2TimestampComboBox";
            this.com2TimestampComboBox.Size = new System.Drawing.Size(85, 21);
            this.com2TimestampComboBox.TabIndex = 2;
            // 
            // label20
            // 
            this.label20.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(3, 84);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(85, 26);
            this.label20.TabIndex = 32;
            this.label20.Text = "   CMD ID\r\n(To Server)";
            this.toolTip1.SetToolTip(this.label20, "Server should send to this port with CMD ID (CMD ID number -1)\r\nFor example if w" +
        "e configure CMD ID 6, in that case server should send CMD ID 5");
            // 
            // label19
            // 
            this.label19.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(3, 61);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(85, 13);
            this.label19.TabIndex = 32;
            this.label19.Text = "TimeStamp";
            // 
            // label12
            // 
            this.label12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.label12.AutoSize = true;
            this.label12.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label12.Location = new System.Drawing.Point(3, 34);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(34, 13);
            this.label12.TabIndex = 30;
            this.label12.Text = "Mode";
            // 
            // baudrateComboBox
            // 
            this.baudrateComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.baudrateComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.baudrateComboBox.FormattingEnabled = true;
            this.baudrateComboBox.Location = new System.Drawing.Point(94, 3);
            this.baudrateComboBox.Name = "baudrateComboBox";
            this.baudrateComboBox.Size = new System.Drawing.Size(85, 21);
            this.baudrateComboBox.TabIndex = 0;
            // 
            // baudrateLabel
            // 
            this.baudrateLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.baudrateLabel.AutoSize = true;
            this.baudrateLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.baudrateLabel.Location = new System.Drawing.Point(3, 7);
            this.baudrateLabel.Name = "baudrateLabel";
            this.baudrateLabel.Size = new System.Drawing.Size(85, 13);
            this.baudrateLabel.TabIndex = 1;
            this.baudrateLabel.Text = "Baudrate";
            // 
            // modeComboBox
            // 
            this.modeComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.modeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.modeComboBox.FormattingEnabled = true;
            this.modeComboBox.Location = new System.Drawing.Point(94, 30);
            this.modeComboBox.Name = "modeComboBox";
            this.modeComboBox.Size = new System.Drawing.Size(85, 21);
            this.modeComboBox.TabIndex = 1;
            // 
            // label27
            // 
            this.label27.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(3, 120);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(85, 13);
            this.label27.TabIndex = 35;
            this.label27.Text = "Start Byte";
            // 
            // com2StartByteUpDown
            // 
            this.com2StartByteUpDown.Hexadecimal = true;
            this.com2StartByteUpDown.Location = new System.Drawing.Point(94, 117);
            this.com2StartByteUpDown.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.com2StartByteUpDown.Name = "com2StartByteUpDown";
            this.com2StartByteUpDown.Size = new System.Drawing.Size(63, 20);
            this.com2StartByteUpDown.TabIndex = 4;
            // 
            // com2CmdIdNumericUpDown
            // 
            this.com2CmdIdNumericUpDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.com2CmdIdNumericUpDown.Location = new System.Drawing.Point(94, 87);
            this.com2CmdIdNumericUpDown.Name = "com2CmdIdNumericUpDown";
            this.com2CmdIdNumericUpDown.Size = new System.Drawing.Size(85, 20);
            this.com2CmdIdNumericUpDown.TabIndex = 3;
            this.toolTip1.SetToolTip(this.com2CmdIdNumericUpDown, "Server should send to this port with CMD ID (CMD ID number -1)\r\nFor example if w" +
        "e configure CMD ID 6, in that case server should send CMD ID 5");
            // 
            // label30
            // 
            this.label30.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(3, 143);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(85, 13);
            this.label30.TabIndex = 36;
            this.label30.Text = "End Byte";
            // 
            // com2EndByteUpDown
            // 
            this.com2EndByteUpDown.Hexadecimal = true;
            this.com2EndByteUpDown.Location = new System.Drawing.Point(94, 143);
            this.com2EndByteUpDown.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.com2EndByteUpDown.Name = "com2EndByteUpDown";
            this.com2EndByteUpDown.Size = new System.Drawing.Size(63, 20);
            this.com2EndByteUpDown.TabIndex = 5;
            // 
            // Com2ParityComboBox
            // 
            this.Com2ParityComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.Com2ParityComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Com2ParityComboBox.FormattingEnabled = true;
            this.Com2ParityComboBox.Location = new System.Drawing.Point(94, 168);
            this.Com2ParityComboBox.Name = "Com2ParityComboBox";
            this.Com2ParityComboBox.Size = new System.Drawing.Size(85, 21);
            this.Com2ParityComboBox.TabIndex = 37;
            // 
            // analogInputSettingsGroupBox
            // 
            this.analogInputSettingsGroupBox.Controls.Add(this.analogInputTableLayoutPanel);
            this.analogInputSettingsGroupBox.Location = new System.Drawing.Point(13, 341);
            this.analogInputSettingsGroupBox.Name = "analogInputSettingsGroupBox";
            this.analogInputSettingsGroupBox.Size = new System.Drawing.Size(315, 71);
            this.analogInputSettingsGroupBox.TabIndex = 2;
            this.analogInputSettingsGroupBox.TabStop = false;
            this.analogInputSettingsGroupBox.Text = "Analog Inputs Settings";
            // 
            // analogInputTableLayoutPanel
            // 
            this.analogInputTableLayoutPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.analogInputTableLayoutPanel.ColumnCount = 2;
            this.analogInputTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 75F));
            this.analogInputTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.analogInputTableLayoutPanel.Controls.Add(this.analogInput12ComboBox, 1, 0);
            this.analogInputTableLayoutPanel.Controls.Add(this.analogInput12RangeCaptionLabel, 0, 0);
            this.analogInputTableLayoutPanel.Controls.Add(this.labelAIN34, 0, 1);
            this.analogInputTableLayoutPanel.Controls.Add(this.analogInput34ComboBox, 1, 1);
            this.analogInputTableLayoutPanel.Location = new System.Drawing.Point(6, 16);
            this.analogInputTableLayoutPanel.Name = "analogInputTableLayoutPanel";
            this.analogInputTableLayoutPanel.RowCount = 2;
            this.analogInputTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.analogInputTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.analogInputTableLayoutPanel.Size = new System.Drawing.Size(303, 49);
            this.analogInputTableLayoutPanel.TabIndex = 22;
            // 
            // analogInput12ComboBox
            // 
            this.analogInput12ComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.analogInput12ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.analogInput12ComboBox.DropDownWidth = 75;
            this.analogInput12ComboBox.FormattingEnabled = true;
            this.analogInput12ComboBox.Location = new System.Drawing.Point(230, 3);
            this.analogInput12ComboBox.Name = "analogInput12ComboBox";
            this.analogInput12ComboBox.Size = new System.Drawing.Size(67, 21);
            this.analogInput12ComboBox.TabIndex = 0;
            // 
            // analogInput12RangeCaptionLabel
            // 
            this.analogInput12RangeCaptionLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.analogInput12RangeCaptionLabel.AutoSize = true;
            this.analogInput12RangeCaptionLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.analogInput12RangeCaptionLabel.Location = new System.Drawing.Point(3, 5);
            this.analogInput12RangeCaptionLabel.Name = "analogInput12RangeCaptionLabel";
            this.analogInput12RangeCaptionLabel.Size = new System.Drawing.Size(221, 13);
            this.analogInput12RangeCaptionLabel.TabIndex = 1;
            this.analogInput12RangeCaptionLabel.Text = "Analog inputs 1-2 value range";
            // 
            // labelAIN34
            // 
            this.labelAIN34.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.labelAIN34.AutoSize = true;
            this.labelAIN34.Location = new System.Drawing.Point(3, 30);
            this.labelAIN34.Name = "labelAIN34";
            this.labelAIN34.Size = new System.Drawing.Size(134, 13);
            this.labelAIN34.TabIndex = 6;
            this.labelAIN34.Text = "Analog input 3 value range";
            // 
            // analogInput34ComboBox
            // 
            this.analogInput34ComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.analogInput34ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.analogInput34ComboBox.FormattingEnabled = true;
            this.analogInput34ComboBox.Location = new System.Drawing.Point(230, 27);
            this.analogInput34ComboBox.Name = "analogInput34ComboBox";
            this.analogInput34ComboBox.Size = new System.Drawing.Size(67, 21);
            this.analogInput34ComboBox.TabIndex = 1;
            // 
            // canHwSettinsGroupBox
            // 
            this.canHwSettinsGroupBox.Controls.Add(this.tableLayoutPanel1);
            this.canHwSettinsGroupBox.Location = new System.Drawing.Point(13, 7);
            this.canHwSettinsGroupBox.Name = "canHwSettinsGroupBox";
            this.canHwSettinsGroupBox.Size = new System.Drawing.Size(315, 100);
            this.canHwSettinsGroupBox.TabIndex = 0;
            this.canHwSettinsGroupBox.TabStop = false;
            this.canHwSettinsGroupBox.Text = "CAN bus settings";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 42F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 23F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.Controls.Add(this.label13, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.can1OpModeComboBox, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.can1BaudrateComboBox, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.can1PowerComboBox, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.label10, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.can2BaudrateComboBox, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.can2PowerComboBox, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.label1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.label21, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.label11, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.can2OpModeComboBox, 3, 2);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(6, 16);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(303, 78);
            this.tableLayoutPanel1.TabIndex = 22;
            // 
            // label13
            // 
            this.label13.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(255, 0);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(33, 26);
            this.label13.TabIndex = 4;
            this.label13.Text = "CAN mode";
            // 
            // can1OpModeComboBox
            // 
            this.can1OpModeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.can1OpModeComboBox.FormattingEnabled = true;
            this.can1OpModeComboBox.Location = new System.Drawing.Point(244, 29);
            this.can1OpModeComboBox.Name = "can1OpModeComboBox";
            this.can1OpModeComboBox.Size = new System.Drawing.Size(56, 21);
            this.can1OpModeComboBox.TabIndex = 3;
            // 
            // can1BaudrateComboBox
            // 
            this.can1BaudrateComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.can1BaudrateComboBox.FormattingEnabled = true;
            this.can1BaudrateComboBox.Location = new System.Drawing.Point(175, 29);
            this.can1BaudrateComboBox.Name = "can1BaudrateComboBox";
            this.can1BaudrateComboBox.Size = new System.Drawing.Size(63, 21);
            this.can1BaudrateComboBox.TabIndex = 2;
            // 
            // can1PowerComboBox
            // 
            this.can1PowerComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.can1PowerComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.can1PowerComboBox.FormattingEnabled = true;
            this.can1PowerComboBox.Location = new System.Drawing.Point(48, 29);
            this.can1PowerComboBox.Name = "can1PowerComboBox";
            this.can1PowerComboBox.Size = new System.Drawing.Size(121, 21);
            this.can1PowerComboBox.TabIndex = 1;
            // 
            // label10
            // 
            this.label10.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(73, 6);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(70, 13);
            this.label10.TabIndex = 0;
            this.label10.Text = "CAN used for";
            // 
            // can2BaudrateComboBox
            // 
            this.can2BaudrateComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.can2BaudrateComboBox.FormattingEnabled = true;
            this.can2BaudrateComboBox.Location = new System.Drawing.Point(175, 55);
            this.can2BaudrateComboBox.Name = "can2BaudrateComboBox";
            this.can2BaudrateComboBox.Size = new System.Drawing.Size(63, 21);
            this.can2BaudrateComboBox.TabIndex = 5;
            // 
            // can2PowerComboBox
            // 
            this.can2PowerComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.can2PowerComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.can2PowerComboBox.FormattingEnabled = true;
            this.can2PowerComboBox.Location = new System.Drawing.Point(48, 55);
            this.can2PowerComboBox.Name = "can2PowerComboBox";
            this.can2PowerComboBox.Size = new System.Drawing.Size(121, 21);
            this.can2PowerComboBox.TabIndex = 4;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 32);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(38, 13);
            this.label1.TabIndex = 53;
            this.label1.Text = "CAN 1";
            // 
            // label21
            // 
            this.label21.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(3, 58);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(38, 13);
            this.label21.TabIndex = 54;
            this.label21.Text = "CAN 2";
            // 
            // label11
            // 
            this.label11.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(182, 0);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(49, 26);
            this.label11.TabIndex = 3;
            this.label11.Text = "CAN baudrate";
            // 
            // can2OpModeComboBox
            // 
            this.can2OpModeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.can2OpModeComboBox.FormattingEnabled = true;
            this.can2OpModeComboBox.Location = new System.Drawing.Point(244, 55);
            this.can2OpModeComboBox.Name = "can2OpModeComboBox";
            this.can2OpModeComboBox.Size = new System.Drawing.Size(56, 21);
            this.can2OpModeComboBox.TabIndex = 6;
            // 
            // label22
            // 
            this.label22.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(3, 7);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(136, 13);
            this.label22.TabIndex = 55;
            this.label22.Text = "Tachograph ignition source";
            // 
            // tachoIgnComboBox
            // 
            this.tachoIgnComboBox.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.tachoIgnComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tachoIgnComboBox.DropDownWidth = 70;
            this.tachoIgnComboBox.FormattingEnabled = true;
            this.tachoIgnComboBox.Location = new System.Drawing.Point(158, 3);
            this.tachoIgnComboBox.Name = "tachoIgnComboBox";
            this.tachoIgnComboBox.Size = new System.Drawing.Size(100, 21);
            this.tachoIgnComboBox.TabIndex = 0;
            // 
            // label23
            // 
            this.label23.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(3, 35);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(100, 13);
            this.label23.TabIndex = 57;
            this.label23.Text = "Tachograph device";
            // 
            // tachoDeviceComboBox
            // 
            this.tachoDeviceComboBox.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.tachoDeviceComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tachoDeviceComboBox.FormattingEnabled = true;
            this.tachoDeviceComboBox.Location = new System.Drawing.Point(158, 31);
            this.tachoDeviceComboBox.Name = "tachoDeviceComboBox";
            this.tachoDeviceComboBox.Size = new System.Drawing.Size(100, 21);
            this.tachoDeviceComboBox.TabIndex = 1;
            // 
            // webDDDDomain_tag
            // 
            this.webDDDDomain_tag.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.webDDDDomain_tag.AutoSize = true;
            this.webDDDDomain_tag.Location = new System.Drawing.Point(3, 119);
            this.webDDDDomain_tag.Name = "webDDDDomain_tag";
            this.webDDDDomain_tag.Size = new System.Drawing.Size(104, 13);
            this.webDDDDomain_tag.TabIndex = 59;
            this.webDDDDomain_tag.Text = "TACHO web domain";
            // 
            // webDDDPort
            // 
            this.webDDDPort.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.webDDDPort.AutoSize = true;
            this.webDDDPort.Location = new System.Drawing.Point(3, 147);
            this.webDDDPort.Name = "webDDDPort";
            this.webDDDPort.Size = new System.Drawing.Size(88, 13);
            this.webDDDPort.TabIndex = 60;
            this.webDDDPort.Text = "TACHO web port";
            // 
            // webDDDTextBox
            // 
            this.webDDDTextBox.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.webDDDTextBox.Location = new System.Drawing.Point(158, 116);
            this.webDDDTextBox.MaxLength = 50;
            this.webDDDTextBox.Name = "webDDDTextBox";
            this.webDDDTextBox.Size = new System.Drawing.Size(100, 20);
            this.webDDDTextBox.TabIndex = 3;
            // 
            // label24
            // 
            this.label24.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(3, 91);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(102, 13);
            this.label24.TabIndex = 63;
            this.label24.Text = "TACHO web enable";
            // 
            // webDDDComboBox
            // 
            this.webDDDComboBox.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.webDDDComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.webDDDComboBox.FormattingEnabled = true;
            this.webDDDComboBox.Location = new System.Drawing.Point(158, 87);
            this.webDDDComboBox.Name = "webDDDComboBox";
            this.webDDDComboBox.Size = new System.Drawing.Size(100, 21);
            this.webDDDComboBox.TabIndex = 2;
            // 
            // webDDDNumericUpDown
            // 
            this.webDDDNumericUpDown.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.webDDDNumericUpDown.Location = new System.Drawing.Point(158, 144);
            this.webDDDNumericUpDown.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.webDDDNumericUpDown.Name = "webDDDNumericUpDown";
            this.webDDDNumericUpDown.Size = new System.Drawing.Size(100, 20);
            this.webDDDNumericUpDown.TabIndex = 4;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.tableLayoutPanel2);
            this.groupBox2.Location = new System.Drawing.Point(13, 417);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(315, 76);
            this.groupBox2.TabIndex = 3;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "j1708 Line";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 36.90037F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 63.09963F));
            this.tableLayoutPanel2.Controls.Add(this.label14, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.label15, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.label16, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.j1708EnableComboBox, 0, 1);
            this.tableLayoutPanel2.Location = new System.Drawing.Point(6, 16);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(303, 54);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // label14
            // 
            this.label14.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(3, 4);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(37, 13);
            this.label14.TabIndex = 0;
            this.label14.Text = "Power";
            // 
            // label15
            // 
            this.label15.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(114, 4);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(51, 13);
            this.label15.TabIndex = 2;
            this.label15.Text = "Comment";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(114, 21);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(172, 26);
            this.label16.TabIndex = 3;
            this.label16.Text = "If Enabled Fuel Level will be taken from j1708 line";
            // 
            // j1708EnableComboBox
            // 
            this.j1708EnableComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.j1708EnableComboBox.FormattingEnabled = true;
            this.j1708EnableComboBox.Location = new System.Drawing.Point(3, 24);
            this.j1708EnableComboBox.Name = "j1708EnableComboBox";
            this.j1708EnableComboBox.Size = new System.Drawing.Size(93, 21);
            this.j1708EnableComboBox.TabIndex = 0;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.rs485SensorsTableLayoutPanel);
            this.groupBox3.Controls.Add(this.llsSetupButton);
            this.groupBox3.Location = new System.Drawing.Point(575, 284);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(219, 183);
            this.groupBox3.TabIndex = 8;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "LLS Sensors Settings";
            // 
            // llsSetupButton
            // 
            this.llsSetupButton.Location = new System.Drawing.Point(9, 150);
            this.llsSetupButton.Name = "llsSetupButton";
            this.llsSetupButton.Size = new System.Drawing.Size(120, 23);
            this.llsSetupButton.TabIndex = 23;
            this.llsSetupButton.Text = "LLS polynomials";
            this.llsSetupButton.UseVisualStyleBackColor = true;
            this.llsSetupButton.Click += new System.EventHandler(this.llsSetupButton_Click);
            // 
            // label25
            // 
            this.label25.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(3, 176);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(118, 13);
            this.label25.TabIndex = 66;
            this.label25.Text = "TACHO web start delay";
            // 
            // webDDDDelayNumericUpDown
            // 
            this.webDDDDelayNumericUpDown.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.webDDDDelayNumericUpDown.Location = new System.Drawing.Point(158, 173);
            this.webDDDDelayNumericUpDown.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.webDDDDelayNumericUpDown.Name = "webDDDDelayNumericUpDown";
            this.webDDDDelayNumericUpDown.Size = new System.Drawing.Size(100, 20);
            this.webDDDDelayNumericUpDown.TabIndex = 5;
            // 
            // tachoSettingsGroupBox
            // 
            this.tachoSettingsGroupBox.Controls.Add(this.tableLayoutPanel3);
            this.tachoSettingsGroupBox.Location = new System.Drawing.Point(13, 110);
            this.tachoSettingsGroupBox.Name = "tachoSettingsGroupBox";
            this.tachoSettingsGroupBox.Size = new System.Drawing.Size(315, 225);
            this.tachoSettingsGroupBox.TabIndex = 1;
            this.tachoSettingsGroupBox.TabStop = false;
            this.tachoSettingsGroupBox.Text = "Tachograph settings";
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 3;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 38F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12F));
            this.tableLayoutPanel3.Controls.Add(this.label22, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.tachoIgnComboBox, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.label23, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.tachoDeviceComboBox, 1, 1);
            this.tableLayoutPanel3.Controls.Add(this.webDDDDelayNumericUpDown, 1, 6);
            this.tableLayoutPanel3.Controls.Add(this.label26, 2, 6);
            this.tableLayoutPanel3.Controls.Add(this.webDDDNumericUpDown, 1, 5);
            this.tableLayoutPanel3.Controls.Add(this.webDDDTextBox, 1, 4);
            this.tableLayoutPanel3.Controls.Add(this.webDDDComboBox, 1, 3);
            this.tableLayoutPanel3.Controls.Add(this.altDownloadComboBox, 1, 2);
            this.tableLayoutPanel3.Controls.Add(this.label25, 0, 6);
            this.tableLayoutPanel3.Controls.Add(this.webDDDPort, 0, 5);
            this.tableLayoutPanel3.Controls.Add(this.webDDDDomain_tag, 0, 4);
            this.tableLayoutPanel3.Controls.Add(this.label24, 0, 3);
            this.tableLayoutPanel3.Controls.Add(this.altDownloadLabel, 0, 2);
            this.tableLayoutPanel3.Location = new System.Drawing.Point(6, 21);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 7;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.28531F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.28531F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.28531F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.28531F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.28531F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.28531F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.28816F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(303, 198);
            this.tableLayoutPanel3.TabIndex = 0;
            // 
            // label26
            // 
            this.label26.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(269, 176);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(26, 13);
            this.label26.TabIndex = 67;
            this.label26.Text = "min.";
            // 
            // altDownloadComboBox
            // 
            this.altDownloadComboBox.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.altDownloadComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.altDownloadComboBox.FormattingEnabled = true;
            this.altDownloadComboBox.Location = new System.Drawing.Point(158, 59);
            this.altDownloadComboBox.Name = "altDownloadComboBox";
            this.altDownloadComboBox.Size = new System.Drawing.Size(100, 21);
            this.altDownloadComboBox.TabIndex = 68;
            // 
            // altDownloadLabel
            // 
            this.altDownloadLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.altDownloadLabel.AutoSize = true;
            this.altDownloadLabel.Location = new System.Drawing.Point(3, 57);
            this.altDownloadLabel.Name = "altDownloadLabel";
            this.altDownloadLabel.Size = new System.Drawing.Size(137, 26);
            this.altDownloadLabel.TabIndex = 69;
            this.altDownloadLabel.Text = "Download alternative DDD card files";
            // 
            // tcpLinkBufferingGroupBox
            // 
            this.tcpLinkBufferingGroupBox.Controls.Add(this.tableLayoutPanel4);
            this.tcpLinkBufferingGroupBox.Location = new System.Drawing.Point(347, 264);
            this.tcpLinkBufferingGroupBox.Name = "tcpLinkBufferingGroupBox";
            this.tcpLinkBufferingGroupBox.Size = new System.Drawing.Size(216, 55);
            this.tcpLinkBufferingGroupBox.TabIndex = 6;
            this.tcpLinkBufferingGroupBox.TabStop = false;
            this.tcpLinkBufferingGroupBox.Text = "TCP LINK mode buffering";
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.ColumnCount = 2;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 43.80952F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 56.19048F));
            this.tableLayoutPanel4.Controls.Add(this.tcpLinkModeBufferingcomboBox, 1, 0);
            this.tableLayoutPanel4.Controls.Add(this.tcpLinkModeBufferingLabel, 0, 0);
            this.tableLayoutPanel4.Location = new System.Drawing.Point(1, 19);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 1;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(210, 26);
            this.tableLayoutPanel4.TabIndex = 0;
            // 
            // tcpLinkModeBufferingcomboBox
            // 
            this.tcpLinkModeBufferingcomboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tcpLinkModeBufferingcomboBox.FormattingEnabled = true;
            this.tcpLinkModeBufferingcomboBox.Location = new System.Drawing.Point(94, 3);
            this.tcpLinkModeBufferingcomboBox.Name = "tcpLinkModeBufferingcomboBox";
            this.tcpLinkModeBufferingcomboBox.Size = new System.Drawing.Size(87, 21);
            this.tcpLinkModeBufferingcomboBox.TabIndex = 0;
            // 
            // tcpLinkModeBufferingLabel
            // 
            this.tcpLinkModeBufferingLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tcpLinkModeBufferingLabel.AutoSize = true;
            this.tcpLinkModeBufferingLabel.Location = new System.Drawing.Point(3, 6);
            this.tcpLinkModeBufferingLabel.Name = "tcpLinkModeBufferingLabel";
            this.tcpLinkModeBufferingLabel.Size = new System.Drawing.Size(85, 13);
            this.tcpLinkModeBufferingLabel.TabIndex = 1;
            this.tcpLinkModeBufferingLabel.Text = "Disable/Enable";
            // 
            // ExternalDevicesUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tcpLinkBufferingGroupBox);
            this.Controls.Add(this.tachoSettingsGroupBox);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.canHwSettinsGroupBox);
            this.Controls.Add(this.analogInputSettingsGroupBox);
            this.Controls.Add(this.com2GroupBox);
            this.Controls.Add(this.com1SettingsGroupBox);
            this.Controls.Add(this.groupBox1);
            this.Name = "ExternalDevicesUserControl";
            this.Size = new System.Drawing.Size(1224, 691);
            this.groupBox1.ResumeLayout(false);
            this.RS485TableLayoutPanel.ResumeLayout(false);
            this.RS485TableLayoutPanel.PerformLayout();
            this.rs485SensorsTableLayoutPanel.ResumeLayout(false);
            this.rs485SensorsTableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rsSensor1NumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rsSensor2NumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rsSensor3NumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rsSensor4NumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rsSensor5NumericUpDown)).EndInit();
            this.com1SettingsGroupBox.ResumeLayout(false);
            this.com1TableLayoutPanel.ResumeLayout(false);
            this.com1TableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.com1StartByteUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.com1EndByteUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.com1CmdIdNumericUpDown)).EndInit();
            this.com2GroupBox.ResumeLayout(false);
            this.com2TableLayoutPanel.ResumeLayout(false);
            this.com2TableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.com2StartByteUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.com2CmdIdNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.com2EndByteUpDown)).EndInit();
            this.analogInputSettingsGroupBox.ResumeLayout(false);
            this.analogInputTableLayoutPanel.ResumeLayout(false);
            this.analogInputTableLayoutPanel.PerformLayout();
            this.canHwSettinsGroupBox.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.webDDDNumericUpDown)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.webDDDDelayNumericUpDown)).EndInit();
            this.tachoSettingsGroupBox.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.tcpLinkBufferingGroupBox.ResumeLayout(false);
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel4.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// This group box holds the RS485 active, baud and mode rows.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TableLayoutPanel rs485SensorsTableLayoutPanel;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TableLayoutPanel RS485TableLayoutPanel;
        private System.Windows.Forms.Label label2;
        /// <summary>
        /// This is the RS485 mode box. SelectedValueChanged drives ChangeBaudRate and the buffering
        /// state, and it is the last box ChangeBaudRate falls back to.
        /// </summary>
        private System.Windows.Forms.ComboBox rs485ModeComboBox;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox rs485ActiveComboBox;
        /// <summary>
        /// This is the RS485 baud box that ChangeBaudRate writes whenever the sender is neither COM
        /// mode box.
        /// </summary>
        private System.Windows.Forms.ComboBox rs485BaudComboBox;
        private System.Windows.Forms.GroupBox com1SettingsGroupBox;
        private System.Windows.Forms.TableLayoutPanel com1TableLayoutPanel;
        /// <summary>
        /// This is the COM1 baud box. It is bound to Com1x1 and set by ChangeBaudRate when COM1 is
        /// the sender.
        /// </summary>
        private System.Windows.Forms.ComboBox com1BaudrateComboBox;
        private System.Windows.Forms.Label baudrateCaptionLabel;
        /// <summary>
        /// Its Name "com1ModeComboBox" is compared as a string in ChangeBaudRate and
        /// ChangeTsEnable, so the designer name decides which port's controls react.
        /// </summary>
        private System.Windows.Forms.ComboBox com1ModeComboBox;
        private System.Windows.Forms.Label com1ModeLabel;
        private System.Windows.Forms.GroupBox com2GroupBox;
        private System.Windows.Forms.TableLayoutPanel com2TableLayoutPanel;
        /// <summary>
        /// This is the COM2 mode box. ChangeBaudRate recognises it by the Name "modeComboBox".
        /// </summary>
        private System.Windows.Forms.ComboBox modeComboBox;
        /// <summary>
        /// This is the COM2 baud box. It is bound to Com2x1 and set by ChangeBaudRate for COM2
        /// modes.
        /// </summary>
        private System.Windows.Forms.ComboBox baudrateComboBox;
        private System.Windows.Forms.Label baudrateLabel;
        private System.Windows.Forms.GroupBox analogInputSettingsGroupBox;
        private System.Windows.Forms.TableLayoutPanel analogInputTableLayoutPanel;
        /// <summary>
        /// This stores "0" or "1" in the Ain_12 row.
        /// </summary>
        private System.Windows.Forms.ComboBox analogInput12ComboBox;
        private System.Windows.Forms.Label analogInput12RangeCaptionLabel;
        private System.Windows.Forms.GroupBox canHwSettinsGroupBox;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label13;
        /// <summary>
        /// Its list is swapped by checkcan1_settings, between both op modes and Normal only.
        /// </summary>
        private System.Windows.Forms.ComboBox can1OpModeComboBox;
        /// <summary>
        /// This is bound to Can1Baudrate. Its seven-entry list is never filtered.
        /// </summary>
        private System.Windows.Forms.ComboBox can1BaudrateComboBox;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        /// <summary>
        /// The five sensor address fields take 0..255 and bind Text to the RsSensor1 to RsSensor5
        /// rows.
        /// </summary>
        private System.Windows.Forms.NumericUpDown rsSensor1NumericUpDown;
        private System.Windows.Forms.NumericUpDown rsSensor2NumericUpDown;
        private System.Windows.Forms.NumericUpDown rsSensor3NumericUpDown;
        private System.Windows.Forms.NumericUpDown rsSensor4NumericUpDown;
        private System.Windows.Forms.NumericUpDown rsSensor5NumericUpDown;
        /// <summary>
        /// This is the CAN1 usage box. Its index filters the CAN1 op modes, and its value feeds the
        /// overlap warnings.
        /// </summary>
        private System.Windows.Forms.ComboBox can1PowerComboBox;
        /// <summary>
        /// This stores "0"/"1" in the J1708Enable row.
        /// </summary>
        private System.Windows.Forms.ComboBox j1708EnableComboBox;
        private System.Windows.Forms.GroupBox groupBox3;
        /// <summary>
        /// Clicking this opens the polynomial dialog, through llsSetupButton_Click.
        /// </summary>
        private System.Windows.Forms.Button llsSetupButton;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        /// <summary>
        /// This is enabled only for COM1 modes 161 and 177, through ChangeTsEnable.
        /// </summary>
        private System.Windows.Forms.ComboBox com1TimestampComboBox;
        /// <summary>
        /// This is enabled only for COM2 modes 161 and 177.
        /// </summary>
        private System.Windows.Forms.ComboBox com2TimestampComboBox;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label22;
        /// <summary>
        /// This stores an ignition input "1" to "4".
        /// </summary>
        private System.Windows.Forms.ComboBox tachoIgnComboBox;
        private System.Windows.Forms.Label label23;
        /// <summary>
        /// This stores the device choice "0" to "3".
        /// </summary>
        private System.Windows.Forms.ComboBox tachoDeviceComboBox;
        private System.Windows.Forms.Label labelAIN34;
        private System.Windows.Forms.ComboBox analogInput34ComboBox;
        private System.Windows.Forms.Label webDDDDomain_tag;
        private System.Windows.Forms.Label webDDDPort;
        /// <summary>
        /// The designer limits the domain text to 50 characters.
        /// </summary>
        private System.Windows.Forms.TextBox webDDDTextBox;
        /// <summary>
        /// This port field allows 0..65535 and binds its Text to webDDDPort.
        /// </summary>
        private System.Windows.Forms.NumericUpDown webDDDNumericUpDown;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.ComboBox webDDDComboBox;
        private System.Windows.Forms.Label label25;
        /// <summary>
        /// The designer and the constructor both cap this at 255.
        /// </summary>
        private System.Windows.Forms.NumericUpDown webDDDDelayNumericUpDown;
        private System.Windows.Forms.GroupBox tachoSettingsGroupBox;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.Label label26;
        /// <summary>
        /// This is the CAN2 baud box. checkcan2_settings swaps its list between seven entries and
        /// the two tachograph rates.
        /// </summary>
        private System.Windows.Forms.ComboBox can2BaudrateComboBox;
        /// <summary>
        /// This is the CAN2 usage box. Its index and value agree, and both filtering and warnings
        /// read it.
        /// </summary>
        private System.Windows.Forms.ComboBox can2PowerComboBox;
        private System.Windows.Forms.Label label21;
        /// <summary>
        /// This is the CAN2 op mode box. It is limited to Normal while the usage index is 1.
        /// </summary>
        private System.Windows.Forms.ComboBox can2OpModeComboBox;
        private System.Windows.Forms.GroupBox tcpLinkBufferingGroupBox;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        /// <summary>
        /// This is enabled whenever any COM1, COM2 or RS485 mode is a TCP link mode.
        /// </summary>
        private System.Windows.Forms.ComboBox tcpLinkModeBufferingcomboBox;
        private System.Windows.Forms.Label tcpLinkModeBufferingLabel;
        /// <summary>
        /// This is a hexadecimal field, 0..255, and is editable only while COM1 sits at index 8.
        /// </summary>
        private System.Windows.Forms.NumericUpDown com1StartByteUpDown;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.NumericUpDown com1EndByteUpDown;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label30;
        /// <summary>
        /// This is editable only while COM2 sits at index 9, and it starts disabled from the
        /// constructor.
        /// </summary>
        private System.Windows.Forms.NumericUpDown com2StartByteUpDown;
        private System.Windows.Forms.NumericUpDown com2EndByteUpDown;
        /// <summary>
        /// The constructor sets the range 0..14 with a default of 6. It is enabled only in TCP link
        /// modes.
        /// </summary>
        private System.Windows.Forms.NumericUpDown com1CmdIdNumericUpDown;
        private System.Windows.Forms.NumericUpDown com2CmdIdNumericUpDown;
        /// <summary>
        /// This carries the CMD ID hints on the labels and on both CMD ID fields, and it is owned
        /// by components.
        /// </summary>
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Label label32;
        /// <summary>
        /// This stores the COM1 parity as "0", "1" or "2".
        /// </summary>
        private System.Windows.Forms.ComboBox Com1ParityComboBox;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.ComboBox Com2ParityComboBox;
        /// <summary>
        /// This stores "0"/"1" in the altDownload row through its own clone of the on/off list.
        /// </summary>
        private System.Windows.Forms.ComboBox altDownloadComboBox;
        private System.Windows.Forms.Label altDownloadLabel;
    }
}
