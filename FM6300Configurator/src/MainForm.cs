/*
 * Main window of a serial-port device configurator. It holds one working profile, loads it from
 * XML or binary files or from the device, and saves it back to files or the device. It drives the
 * shared port singleton, whose events report device search, login, unlock, reads, writes, resets
 * and periodic status. Most port handlers post their work to the UI thread with BeginInvoke. Three
 * private fields (connection, security and SIM PIN state) each change through a setter that raises
 * a private event, and those events' handlers show or hide the toolbar and menu items. Device
 * requests follow a fixed order: BeforeSerialPortAction disables the actions, the port request is
 * sent, then the reply, error or timeout handler calls AfterSerialPortAction; profile loads call
 * BackUpProfile first and RestoreProfileBackup when they fail.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using FM6300Configurator.Common;
using FM6300Configurator.Common.ParameterMapping;
using FM6300Configurator.Configuration.Bluetooth;
using FM6300Configurator.Configuration.ControlsEx;
using FM6300Configurator.Configuration.IboxUserControls;
using FM6300Configurator.Properties;
using FM6300Configurator.Configuration;
using FM6300Configurator.Configuration.IoUserControls;
using FM6300Configurator.Protocol;
using FM6300Configurator.Protocol.FMEventArgs;
using Jalterex.Configurator.Mapping;
using Jalterex.Logging;
using Jalterex.IO.SerialPort;

namespace FM6300Configurator
{
    /// <summary>
    /// The constructor stores each new instance in the static field that Instance returns, so
    /// dialogs opened anywhere in this class use the most recently constructed form as their owner.
    /// </summary>
    public sealed class MainForm : Form
    {
        /// <summary>
        /// This creator is shared by every instance. It turns a profile into parameters for the
        /// binary file format.
        /// </summary>
        private static readonly ConfigurationParameterCreator ConfigurationParameterCreator = new ConfigurationParameterCreator(new Fm53ParameterMapping());
        /// <summary>
        /// Written into the header of every binary file saved here, and compared against the header
        /// of every binary file loaded, so both directions use this one value.
        /// </summary>
        private const string ModuleType = "FM63";

        /// <summary>
        /// Holds the most recently constructed form, which is what Instance returns. Dialogs use it
        /// as their owner.
        /// </summary>
        private static MainForm _instance;
        /// <summary>
        /// Created in the constructor from the runtime type and used for debug traces and for
        /// errors caught while reading or writing files.
        /// </summary>
        private readonly ILog _log;
        /// <summary>
        /// The port singleton, assigned once in the constructor. Its events are subscribed there,
        /// and no handler is removed anywhere in this class.
        /// </summary>
        private readonly GpsSerialPort _port;
        /// <summary>
        /// Assigned only inside SetSecurityStatus, which raises SecurityStatusChanged. The handler
        /// then sets button visibility and the security label from this value. It starts as
        /// NotAvailable, which hides every keyword button.
        /// </summary>
        private SecurityState _securityStatus = SecurityState.NotAvailable;
        /// <summary>
        /// The working profile shared by the profile selector and ConfigControlManager. It is
        /// replaced by file loads, default loads, successful device reads and backup restores, and
        /// it is what SendProfileInternal and SaveProfileToFile write out.
        /// </summary>
        private Profile _profile;
        /// <summary>
        /// Set by BackUpProfile to a copy of _profile, or left null when _profile lacked data for
        /// all four profiles. RestoreProfileBackup copies it back only when it is usable.
        /// </summary>
        private Profile _backup;
        /// <summary>
        /// The selector's source label as it was when BackUpProfile last ran. RestoreProfileBackup
        /// writes it back, so a failed load also restores the label.
        /// </summary>
        private ProfileSourceType _prevSource;
        /// <summary>
        /// Compared inside SetPinState so that a repeated state causes no label update and no
        /// PinStateChanged event. It starts as Unknown, the same value the Open and Closed branches
        /// reset to.
        /// </summary>
        private PinState _pinState = PinState.Unknown;
        /// <summary>
        /// Static and set in the constructor from the executing assembly. FirmwareVersionIsValid
        /// compares its Minor and Build numbers with the firmware's Major and Minor, and
        /// ReadProfileFromBin compares its Minor with the file's configurator version.
        /// </summary>
        private static Version _softwareVersion;
        /// <summary>
        /// Non-null only while a device search is collecting results. _port_FM5XXXFound adds rows
        /// to it. Picking a device, or an auto-connect to a single device, sets it back to null so
        /// later reports are ignored.
        /// </summary>
        private DeviceSelectionForm _configuratorSelectionForm;
        /// <summary>
        /// Starts true and is set true again by TryConnect. The Locked branch of
        /// MainForm_PinStateChanged reads it to decide whether to open the PIN dialog on its own,
        /// and then clears it.
        /// </summary>
        private bool _simPinAfterConnect = true;
        /// <summary>
        /// Interval in milliseconds of the status ping timer created in the constructor.
        /// </summary>
        private const int WaitSimPinStatusPingTick = 3000;
        /// <summary>
        /// Interval in milliseconds of the dot animation. Four ticks (3 × 750 + 750) make one 3000
        /// ms cycle.
        /// </summary>
        private const int PinStateProgressTimerTickTime = 750;
        
        /// <summary>
        /// Written by SetConnectionState, which raises ConnectionStateChanged. The public
        /// ConnectionState property writes it without raising the event. The ping timer and
        /// _port_SimPinStateReceived act only while it is Open.
        /// </summary>
        private ConnectionState _connectionState;
        /// <summary>
        /// Created but not started in the constructor. It is started only in the Wait branch of
        /// MainForm_PinStateChanged and is stopped on every PIN state change.
        /// </summary>
        private readonly System.Windows.Forms.Timer _pinStateProgressTimer;
        /// <summary>
        /// Number of dots the animation has appended, cycling 0, 1, 2, 3 and back to 0.
        /// </summary>
        private byte _progress;

        /// <summary>
        /// Raised only by OnSecurityStatusChanged. The constructor attaches
        /// MainForm_SecurityStatusChanged as its single handler.
        /// </summary>
        private event EventHandler SecurityStatusChanged;
        /// <summary>
        /// Raised only by OnConnectionStateChanged, whose handler switches the form between the
        /// connected and disconnected layouts.
        /// </summary>
        private event EventHandler ConnectionStateChanged;
        /// <summary>
        /// Raised only by OnPinStateChanged, and only when SetPinState sees a different state.
        /// </summary>
        private event EventHandler PinStateChanged;

        /// <summary>
        /// Typed delegates that let the state setters pass their arguments through Control.Invoke
        /// when called from a port thread.
        /// </summary>
        private delegate void SetPinStateDelegate(PinState pinState, string simPinState);
        private delegate void SetSecurityStatusInternalDelegate(SecurityState securityStatus);
        private delegate void SetStatusStripTextInternalDelegate(string text, MessageStatus mStatus);

        /// <summary>
        /// Disposed in Dispose when it is non-null. InitializeComponent in this file does not
        /// assign it.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// The controls from here down are created, named and laid out in InitializeComponent.
        /// Their texts, images and sizes come from the form's resource file through ApplyResources.
        /// </summary>
        private StatusStrip mainStatusStrip;
        private ToolStrip mainToolStrip;
        private ToolStripProgressBar mainToolStripProgressBar;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton loadFromFileToolStripButton;
        private ToolStripButton saveToFileToolStripButton;
        private MenuStrip menuStrip;
        private ToolStripMenuItem fileToolStripMenuItem;
        private ToolStripMenuItem deviceToolStripMenuItem;
        private ToolStripMenuItem helpToolStripMenuItem;
        private ToolStripMenuItem loadFromFlashToolStripMenuItem;
        private ToolStripMenuItem aboutToolStripMenuItem;
        private ToolStripMenuItem loadConfigurationFromFileToolStripMenuItem;
        private ToolStripMenuItem saveConfigurationToFileToolStripMenuItem;
        private ToolStripSeparator exitToolStripSeparator;
        private ToolStripMenuItem exitToolStripMenuItem;
        private ToolStripSeparator loadDefaultToolStripSeparator;
        private ToolStripButton resetDeviceToolStripButton;
        private ToolStripMenuItem resetDeviceToolStripMenuItem;
        private ToolStripSeparator resetToolStripSeparator;
        private ToolStripButton loadDefaultsToolStripButton;
        private ToolStripMenuItem loadDefaultProfileToolStripMenuItem;
        private ToolStripButton saveToolStripButton;
        private ToolStripMenuItem saveToFlashToolStripMenuItem;
        private ToolStripButton loadProfileToolStripButton;
        private ToolStripButton connectToolStripButton;
        private ToolStripSeparator loadSaveToolStripSeparator;
        private ToolStripSeparator loadSaveFileToolStripSeparator;
        private ToolStripStatusLabel mainToolStripStatusCaptionLabel;
        private ToolStripStatusLabel securityStatusToolStripStatusCaptionLabel;
        private ToolStripStatusLabel securityStatusToolStripStatusLabel;
        private ToolStripStatusLabel simPinStatusToolStripStatusCaptionLabel;
        private ToolStripStatusLabel simPinToolStripStatusLabel;
        private ToolStripSeparator resetToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem4;
        private ToolStripMenuItem simPinToolStripMenuItem;
        private ToolStripMenuItem addKeywordToolStripMenuItem;
        private ToolStripMenuItem changeKeywordToolStripMenuItem;
        private ToolStripMenuItem switchSecurityOffToolStripMenuItem;
        /// <summary>
        /// Shows the working profile and the device identity. Its IMEI and Version properties also
        /// feed the header of saved binary files, and CurrentProfileNumber picks which of the four
        /// profiles the editing controls show.
        /// </summary>
        private ProfileSelector mainProfileSelector;
        /// <summary>
        /// A drop-down list of port names. ShowPorts refills it and keeps the previous choice when
        /// that port still exists.
        /// </summary>
        private ToolStripComboBox portToolStripComboBox;
        /// <summary>
        /// Filled once by AddBoudRates. Its selected text is passed to ConnectToDevice as the baud
        /// rate.
        /// </summary>
        private ToolStripComboBox boudToolStripComboBox;
        private ToolStripMenuItem profile1ToolStripMenuItem;
        private ToolStripMenuItem profile2ToolStripMenuItem;
        private ToolStripMenuItem profile3ToolStripMenuItem;
        private ToolStripMenuItem profile4ToolStripMenuItem;
        private ToolStripMenuItem saveAllToolStripMenuItem;
        private ToolStripMenuItem globalParametersToolStripMenuItem;
        private ToolStripMenuItem getActualProfileToolStripMenuItem;
        private ToolStripButton getActualProfileToolStripButton;
        private ToolStripButton infoDeviceToolStripButton;
        private ToolStripSeparator readRecordsToolStripSeparator;
        private ToolStripSeparator keywordSecuritytoolStripSeparator;
        private ToolStripSeparator simPinToolStripSeparator;
        private ToolStripButton readRecordsToolStripButton;
        private ToolStripButton securitySwitchToolStripButton;
        private ToolStripButton changeKeywordToolStripButton;
        private ToolStripButton addKeywordToolStripButton;
        private ToolStripSeparator backupToolStripSeparator;
        /// <summary>
        /// Shown only while the SIM PIN state is Locked, together with the matching menu item and
        /// separator.
        /// </summary>
        private ToolStripButton SimPinToolStripButton;
        private ToolStripButton BlueToothToolStripButton;

        /// <summary>
        /// The order matters: the controls must exist before the security layout, window size and
        /// title are applied, and the port handlers must be attached before the default profile
        /// load and the scan wiring at the end.
        /// </summary>
        public MainForm()
        {
            // Set before anything else, so that Instance already returns this form while the
            // default profile is loading and dialogs are opened.
            _instance = this;
            // Uses the runtime type, so log entries are tagged with this class's name.
            _log = LogManager.GetLogger(GetType());
            if (_log.IsDebugEnabled)
                _log.Debug("Creating MainForm.");

            // Creates every control field. The code below reads them, so this call has to come
            // first.
            InitializeComponent();
            // _securityStatus is still NotAvailable here, so the default branch hides all keyword
            // and security buttons until a device reports its status.
            SetSecurityControlsAvailability();
            // The saved width and height are restored. The working-area check that follows may
            // still maximise the window.
            Size = new Size(Settings.Default.MainFormWidth, Settings.Default.MainFormHeight);
            // The saved location is restored as is. MainForm_LocationChanged keeps it updated
            // while the window is in the Normal state.
            Location = Settings.Default.MainFormLocation;

            Rectangle rect = SystemInformation.WorkingArea;
            // On screens whose working area is 1024 px wide or less, the window starts maximised
            // regardless of the saved size.
            WindowState = rect.Width <= 1024 ? FormWindowState.Maximized : FormWindowState.Normal;

            // Stored in the static field, which later firmware and file version checks compare
            // against.
            _softwareVersion = Assembly.GetExecutingAssembly().GetName().Version;
            // An empty or null brand title selects the standard title format.
            string customTitle = BrandResources.MainTitle;
            // A brand title from the resources replaces the standard title when one is present.
            // Either way the assembly version is appended.
            Text = !string.IsNullOrEmpty(customTitle)
                    ? string.Format(Resources.BrandedConfiguratorTitle_Format, customTitle, _softwareVersion)
                    : string.Format(Resources.ConfiguratorTitle_Format, _softwareVersion);
            // An empty profile keeps _profile non-null before LoadDefaultProfile runs.
            // BackUpProfile makes no copy of it unless it already has data for all four profiles.
            _profile = new Profile();

            // This timer is not stored in a field. It lives as long as the form and keeps ticking
            // after a disconnect, while the Open check in its handler gates the actual pings.
            var waitSimPinStatusPingTimer = new System.Windows.Forms.Timer { Interval = WaitSimPinStatusPingTick };
            // The handler checks _connectionState, so ticks before the first connection do
            // nothing.
            waitSimPinStatusPingTimer.Tick += _simpinStatusPingTimer_Tick;
            // Started immediately and never stopped in this class.
            waitSimPinStatusPingTimer.Start();

            // Only created here. The Wait branch of MainForm_PinStateChanged starts it.
            _pinStateProgressTimer = new System.Windows.Forms.Timer { Interval = PinStateProgressTimerTickTime };
            // Each tick adds or trims dots on the SIM PIN label.
            _pinStateProgressTimer.Tick += _pinStateProgressTimer_Tick;

            // The same port object is shared by the whole application, so its events are the only
            // way this form learns the results of its requests.
            _port = GpsSerialPort.Instance;
            // FM5XXX laust prisijungimo reaguoja sitais
            _port.FM5XXXFound += _port_FM5XXXFound;
            // Most handlers subscribed here post their work with BeginInvoke, because the port
            // raises events on its own thread and controls may only be touched on the UI thread.
            _port.DeviceFound += _port_DeviceFound;
            _port.ProfileReceived += _port_ProfileReceived;
            _port.ConfigurationSent += _port_ProfileSent;
            _port.DeviceReseted += _port_DeviceReseted;
            _port.ActualProfileReceived += _port_ActualProfileReceived;
            _port.CodeVersionReceived += _port_CodeVersionReceived;
            _port.DataValidated += _port_DataValidated;
            _port.Error += _port_Error;
            _port.Timeout += _port_Timeout;
            _port.DeviceSearchEnded += _port_DeviceSearchEnded;
            _port.ImeiReceived += _port_ImeiReceived;
            _port.VersionReceived += _port_VersionReceived;
            _port.HWVersionReceived += _port_HWVersionReceived;
            _port.KeywordAdded += _port_KeywordAdded;
            _port.SecurityOff += _port_AfterSecurityOff;
            _port.AfterLogin += _port_AfterLogin;
            _port.KeywordChanged += _port_KeywordChanged;
            _port.SimPinStateReceived += _port_SimPinStateReceived;
            _port.AfterRegisterSimPin += _port_AfterRegisterSimPin;
            _port.AfterUnlock += _port_AfterUnlock;
            _port.PortCloseCrash += _port_PortCloseCrash;
            _port.CodeReceived += _port_CodeReiceved;
            // The port can push arbitrary status messages. SetStatusStripText marshals them to the
            // UI thread by itself, so no BeginInvoke is needed here.
            _port.MessageReceived += (sender, e) => SetStatusStripText(e.Message, e.MessageStatus);
            _port.FlashManReceived += _port_FlashManReceived;

            _port.DeviceIOInfoMessageReceived += _port_DeviceIOInfoMessageReceived;
            _port.LvCanDataReceived += _port_LvCanDataReceived;
            _port.IboxDataReceived += _port_IboxDataReceived;
            _port.CamTestDataReceived += _port_CamTestDataReceived;
            // These three subscriptions turn each setter's event into the matching UI update.
            SecurityStatusChanged += MainForm_SecurityStatusChanged;
            ConnectionStateChanged += MainForm_ConnectionStateChanged;
            PinStateChanged += MainForm_PinStateChanged;
            // Switching the profile number rebinds the editing controls to the same _profile with
            // the new number.
            mainProfileSelector.ProfileChanged += mainProfileSelector_ProfileChanged;
            // When the I/O byte budget changes, the enabled state of the actions is recomputed on
            // the UI thread through the InvokeIfRequired helper.
            IoCalculator.Instance.AvailableBytesChanged += (x) => this.InvokeIfRequired(UpdateControlsAvailability);

            // The port and baud lists are filled and device-only actions disabled before the
            // default profile loads.
            InvokeAfterDisconnect();
            // Written after the disconnected layout is applied, and before the default profile is
            // loaded.
            _log.Debug("MainForm created.");
            // Loads the default profile from disk, or from the embedded resource when no file
            // exists, and binds it to the selector and the editing controls.
            LoadDefaultProfile();
            _log.Debug("Default profile loaded");
            // The LV-CAN and iBox scan buttons are wired here, so a scan reads data through the
            // port into that control's profile.
            ConfigControlManager.Instance.GetControl<LvCanUserControl>().ScanRequested += MainForm_ScanRequested;
            // The iBox scan button of the iBox control is wired to its own handler, which reads
            // data into that control's profile.
            ConfigControlManager.Instance.GetControl<IboxShellUserControl>().ScanRequested += MainForm_ScanRequested_Ibox;
        }

        /// <summary>
        /// Starts an iBox read into the iBox control's own profile rather than _profile. The result
        /// arrives in _port_IboxDataReceived.
        /// </summary>
        private void MainForm_ScanRequested_Ibox(object sender, EventArgs e)
        {
            // The manager is indexed by control type. The as-cast yields null if the stored
            // control has another type.
            var iboxUserControl = ConfigControlManager.Instance[typeof(IboxShellUserControl)] as IboxShellUserControl;
            // The port fills the profile it is given. No controls are disabled here, so the scan
            // runs without the BeforeSerialPortAction lockout.
            _port.ReadIboxData(iboxUserControl.Profile);
        }

        /// <summary>
        /// Starts an LV-CAN read into the LV-CAN control's profile. Its result is handled in
        /// _port_LvCanDataReceived.
        /// </summary>
        private void MainForm_ScanRequested(object sender, EventArgs e)
        {
            var lvCanUserControl = ConfigControlManager.Instance[typeof(LvCanUserControl)] as LvCanUserControl;
            // The port is given that control's profile to fill.
            _port.ReadLvCanFmsData(lvCanUserControl.Profile);
        }
        
        private void _port_DeviceIOInfoMessageReceived(object sender, MessageEventArgs e)
        {
        }

        /// <summary>
        /// Handles the end of an LV-CAN scan on the UI thread.
        /// </summary>
        private void _port_LvCanDataReceived(object sender, LvCanDataReceivedEventArgs e)
        {
            // BeginInvoke returns at once, so the port thread does not wait for the rebinding or
            // for the user to close a message box.
            BeginInvoke((MethodInvoker) (() =>
                                             {
                                                 if (e.Success)
                                                 {
                                                     var lvCan =
                                                         ConfigControlManager.Instance[typeof (LvCanUserControl)] as
                                                         LvCanUserControl;
                                                     // A successful scan rebinds the controls to the
                                                     // LV-CAN control's own profile and profile number.
                                                     ConfigControlManager.Instance.SetProfile(lvCan.Profile, lvCan.CurrentProfileNumber);
                                                 }
                                                 else
                                                 {
                                                     // A failed scan leaves the current bindings as they
                                                     // were and only warns the user.
                                                     MessageBox.Show(Resources.LvCanScan_NoDataReceived,
                                                                     Resources.LvCan,
                                                                     MessageBoxButtons.OK,
                                                                     MessageBoxIcon.Exclamation);
                                                 }
                                             }));
        }

        /// <summary>
        /// Shows a cam test result. The message text comes from the port event.
        /// </summary>
        private void _port_CamTestDataReceived(object sender, MessageEventArgs e)
        {
            // The message is a format string that receives the port name.
            MethodInvoker del = () => MessageBox
                                          .Show(this, string.Format(e.Message, _port.PortName),
                                                "Cam Test Result",
                                                MessageBoxButtons.OK,
                                                MessageBoxIcon.Information);

            // Unlike most handlers here, this one uses the synchronous Invoke, so the raising
            // thread waits until the user closes the message box.
            if (InvokeRequired)
                Invoke(del);
            else
                del();
        }

        /// <summary>
        /// Raised by the selector when the user picks another profile number.
        /// </summary>
        private void mainProfileSelector_ProfileChanged(object sender, ProfileEventArgs e)
        {
            // The event carries the new number as an enum, which is cast to the int that
            // ConfigControlManager expects.
            ConfigControlManager.Instance.SetProfile(_profile, (int)e.ProfileNumber);
        }

        /// <summary>
        /// Receives the code a locked device reports after GetCode, and opens the unlock dialog
        /// with it.
        /// </summary>
        private void _port_CodeReiceved(object sender, CodeEventArgs e)
        {
            // Posted to the UI thread because UsingUnlockForm shows a modal dialog and has no
            // Invoke wrapper of its own.
            BeginInvoke((MethodInvoker)(() =>
                                            {
                                                // The controls disabled before GetCode are
                                                // re-enabled before the dialog opens.
                                                AfterSerialPortAction();
                                                UsingUnlockForm(e.Code);
                                            }));
        }
        
        /// <summary>
        /// This gives a waiting animation. Each 750 ms tick adds one dot, up to three, and the
        /// fourth tick strips them. A full cycle therefore takes 3 s, which matches the ping
        /// interval.
        /// </summary>
        private void _pinStateProgressTimer_Tick(object sender, EventArgs e)
        {
            // Worked trace with the label text "wait": the ticks give "wait.", "wait..",
            // "wait...", and the fourth tick trims back to "wait". TrimEnd removes every trailing
            // dot, including any that were part of the original text.
            if (_progress < 3)
            {
                simPinToolStripStatusLabel.Text += '.';
                _progress++;
            }
            else
            {
                _progress = 0;
                simPinToolStripStatusLabel.Text = simPinToolStripStatusLabel.Text.TrimEnd('.');
            }
        }

        /// <summary>
        /// Raised when the port is lost unexpectedly, for example when the device is unplugged.
        /// </summary>
        private void _port_PortCloseCrash(object sender, PortCrashEventArgs e)
        {
            BeginInvoke((MethodInvoker)delegate
            {
                // The Closed branch closes the port, resets the SIM and security state, and writes
                // the Disconnected text.
                SetConnectionState(ConnectionState.Closed);
                // Runs after the Closed branch, so this lost-connection message replaces the
                // Disconnected text just written.
                SetStatusStripText(string.Format(Resources.LostConnectionOnPort_Format, e.PortName), MessageStatus.Error);
            });
        }

        /// <summary>
        /// Receives the device's answer to Unlock.
        /// </summary>
        private void _port_AfterUnlock(object sender, SuccessEventArgs e)
        {
            BeginInvoke((MethodInvoker)(() =>
            {
                // An unlock always ends in a disconnect. After a success the user connects again
                // to reach the unlocked device.
                SetConnectionState(ConnectionState.Closed);
                // The result text is set after the Closed branch, so it replaces the Disconnected
                // text.
                if (e.Success)
                    SetStatusStripText(Resources.UnlockSuccessful, MessageStatus.Ok);
                else
                {
                    SetStatusStripText(Resources.UnlockUnsuccessful, MessageStatus.Error);
                    EnableConnectButton();
                }
            }));
        }

        /// <summary>
        /// Runs on the UI thread every 3000 ms for the life of the form.
        /// </summary>
        private void _simpinStatusPingTimer_Tick(object sender, EventArgs e)
        {
            // These periodic requests run every 3 s, but only while the connection is marked Open.
            // They do not check IsBusy.
            if (_connectionState == ConnectionState.Open)
            {
                // Four requests are queued on each tick while Open. Their replies come back
                // through the port's events, such as SimPinStateReceived.
                _port.PingSimPinStatus();
                _port.PingFMSData();
                _port.PingiButtonId();
                _port.PingDeviceInfo();
            }
        }

        /// <summary>
        /// Shows the device's answer to a registered SIM PIN in the status bar, using the default
        /// Unknown colour.
        /// </summary>
        private void _port_AfterRegisterSimPin(object sender, SimPinStateEventArgs e)
        {
            BeginInvoke((MethodInvoker) (() => SetStatusStripText(e.SimPinState)));
        }

        /// <summary>
        /// Updates the SIM PIN controls after SetPinState changes the state.
        /// </summary>
        private void MainForm_PinStateChanged(object sender, EventArgs e)
        {
            // Stopping first means only the Wait branch leaves the animation running.
            _pinStateProgressTimer.Stop();

            switch (_pinState)
            {
                // Locked shows the PIN button, menu item and separator so the user can enter the
                // PIN.
                case PinState.Locked:
                    SimPinToolStripButton.Visible = true;
                    simPinToolStripMenuItem.Visible = true;
                    simPinToolStripSeparator.Visible = true;
                    simPinToolStripStatusLabel.ForeColor = Color.Blue;
                    // The SIM PIN dialog opens automatically only on the first Locked report after
                    // a connect search. After that the user opens it from the button or the menu.
                    if (_simPinAfterConnect)
                        UsingSimPinForm();
                    // Cleared on every Locked report. Only a new TryConnect sets it again.
                    _simPinAfterConnect = false;
                    break;

                // Off (no PIN needed) hides the PIN controls and colours the label green.
                case PinState.Off:
                    simPinToolStripStatusLabel.ForeColor = Color.Green;
                    SimPinToolStripButton.Visible = false;
                    simPinToolStripMenuItem.Visible = false;
                    simPinToolStripSeparator.Visible = false;
                    break;

                // On hides the PIN controls and colours the label red.
                case PinState.On:
                    SimPinToolStripButton.Visible = false;
                    simPinToolStripMenuItem.Visible = false;
                    simPinToolStripSeparator.Visible = false;
                    simPinToolStripStatusLabel.ForeColor = Color.Red;
                    break;

                // Wait hides the PIN controls and starts the dot animation.
                case PinState.Wait:
                    SimPinToolStripButton.Visible = false;
                    simPinToolStripMenuItem.Visible = false;
                    simPinToolStripSeparator.Visible = false;
                    simPinToolStripStatusLabel.ForeColor = Color.DarkViolet;
                    // Only the Wait state animates. Every state change stops the timer first, at
                    // the top of this handler.
                    _pinStateProgressTimer.Start();
                    break;

                // Unknown and any other state hide the PIN controls and use black.
                default:
                    SimPinToolStripButton.Visible = false;
                    simPinToolStripMenuItem.Visible = false;
                    simPinToolStripSeparator.Visible = false;
                    simPinToolStripStatusLabel.ForeColor = Color.Black;
                    break;
            }
            // The main status text is cleared on every PIN state change.
            SetStatusStripText("");
        }

        /// <summary>
        /// Passes the SIM state reported by the periodic ping to SetPinState.
        /// </summary>
        private void _port_SimPinStateReceived(object sender, PinStateEventArgs e)
        {
            BeginInvoke((MethodInvoker)(() =>
            {
                // Late SIM status replies that arrive after a disconnect are ignored, so the label
                // stays at Unknown.
                if (_connectionState == ConnectionState.Open)
                {
                    SetPinState(e.PinState, e.SimPinState);
                }
            }));
        }
        
        /// <summary>
        /// Switches the form between connected and disconnected states after SetConnectionState.
        /// </summary>
        private void MainForm_ConnectionStateChanged(object sender, EventArgs e)
        {
            switch (_connectionState)
            {
                // Open: the connect button becomes a Disconnect button and the PIN state is reset
                // to Unknown.
                case ConnectionState.Open:
                    // The button is re-enabled, because TryConnect disabled it while the search
                    // ran.
                    EnableConnectButton();
                    InvokeTextConnectButton(Resources.Disconnect, true);
                    // The PIN state is reset to Unknown on connect so that the first real report
                    // from the device counts as a change.
                    SetPinState(PinState.Unknown, Resources.Unknown);
                    InvokeAfterConnect();
                    break;
                // Closed: the port is shut and every device-derived status is reset.
                case ConnectionState.Closed:
                    // The port is closed before any state is reset, so requests made from the
                    // reset handlers cannot reach a device.
                    _port.Close();
                    // All actions are re-enabled first. InvokeAfterDisconnect at the end of this
                    // branch then disables the ones that need a device, so the disconnected layout
                    // is what remains.
                    InvokeAfterSerialPortAction();
                    SetPinState(PinState.Unknown, Resources.Unknown);
                    // The security state goes back to NotAvailable, which hides every keyword
                    // button.
                    SetSecurityStatus(SecurityState.NotAvailable);
                    // Callers that want a more specific message set it after SetConnectionState
                    // returns, which replaces this text.
                    SetStatusStripText(Resources.Disconnected, MessageStatus.Unknown);
                    // The button text goes back to Connect. With connected false, the port and
                    // baud boxes are not locked.
                    InvokeTextConnectButton(Resources.Connect, false);
                    EnableConnectButton();
                    // The selector is cleared so that an identity or version from the previous
                    // device is not shown after a disconnect.
                    mainProfileSelector.Clear();
                    // Refreshes the port list and disables the device-only actions that the
                    // earlier AfterSerialPortAction re-enabled.
                    InvokeAfterDisconnect();
                    break;
            }
        }

        /// <summary>
        /// Returns the most recently constructed form. Dialogs use it as their owner.
        /// </summary>
        public static MainForm Instance
        {
            get
            {
                return _instance;
            }
        }

        /// <summary>
        /// Asks for the keyword of a protected device. loginCounter is the number of attempts the
        /// device reported.
        /// </summary>
        private void UsingLoginForm(byte loginCounter)
        {
            // Wrapped in a delegate so the dialog always runs on the UI thread, whichever thread
            // calls this method.
            MethodInvoker del = () =>
            {
                // The using block disposes the dialog once its result has been read.
                using (var login = new LoginForm())
                {
                    // The marquee stops while the user types.
                    InvokeStopProgressBar();
                    login.LoginAttempsLeft = loginCounter;
                    login.ShowDialog(Instance);
                    if (login.DialogResult == DialogResult.OK)
                    {
                        // The marquee restarts while the login request runs. Its result arrives in
                        // _port_AfterLogin.
                        InvokeStartProgressBar();
                        SetStatusStripText(Resources.TryingToLogin, MessageStatus.Info);
                        // The port is opened again before the login is sent, because a cancel or a
                        // failure may have closed it.
                        _port.Open();
                        // The counter the device reported is passed with the keyword so the port
                        // can track attempts.
                        _port.Login(login.Keyword, loginCounter);
                    }
                    else
                    {
                        // Cancelling the login closes the connection through the Closed branch.
                        // The cancel text then replaces the Disconnected text.
                        SetConnectionState(ConnectionState.Closed);
                        SetStatusStripText(Resources.LoginCanceled, MessageStatus.Info);
                    }
                }
            };
            // Invoke blocks the caller until the dialog has been closed and the login sent.
            if (InvokeRequired)
                Invoke(del);
            else
                del();
        }

        /// <summary>
        /// The dialog collects a PIN and hands it to the callback, which sends it to the device.
        /// The answer arrives in _port_AfterRegisterSimPin.
        /// </summary>
        private void UsingSimPinForm()
        {
            SimPinForm.AcquirePin(pin => _port.RegisterSimPin(pin));
        }

        /// <summary>
        /// The info dialog is given the port and does its own requests through it.
        /// </summary>
        private void UsingInfoDeviceForm()
        {
            InfoDeviceForm.AcquirePin(_port);
        }

        /// <summary>
        /// Asks for the current keyword and the new keyword twice, and sends all three to the
        /// device.
        /// </summary>
        private void UsingChangeKeywordForm()
        {
            MethodInvoker del = () =>
            {
                using (var changeKeword = new ChangeKeywordForm())
                {
                    // Shown without an owner, unlike the login dialog.
                    changeKeword.ShowDialog();
                    if (changeKeword.DialogResult == DialogResult.OK)
                    {
                        // The controls stay disabled until _port_KeywordChanged re-enables them.
                        InvokeBeforeSerialPortAction();
                        _port.ChangeKeyword(changeKeword.CurrentKeyword, changeKeword.NewKeyword,
                                            changeKeword.ConfirmNewKeyword);
                        changeKeword.Close();
                    }
                }
            };
            if (InvokeRequired)
                Invoke(del);
            else
                del();
        }

        /// <summary>
        /// Sets a keyword on an unprotected device. A successful answer turns the security state On
        /// in _port_KeywordAdded.
        /// </summary>
        private void UsingAddkeywordForm()
        {
            MethodInvoker del = () =>
            {
                using (var addkey = new AddKeywordForm())
                {
                    addkey.ShowDialog();
                    if (addkey.DialogResult == DialogResult.OK)
                    {
                        // When the port is busy the entered keyword is discarded, and no controls
                        // are disabled.
                        if (!_port.IsBusy)
                        {
                            InvokeBeforeSerialPortAction();
                            _port.AddKeyword(addkey.Keyword, addkey.ConfirmKeyword);
                        }
                    }
                }
            };
            if (InvokeRequired)
                Invoke(del);
            else
                del();
        }

        /// <summary>
        /// Shows an error box titled with the device-not-found title.
        /// </summary>
        private void UsingMessageBox(string message)
        {
            // The message is formatted with the port name before it is shown.
            MethodInvoker del = () => MessageBox.Show(this, string.Format(message, _port.PortName), Resources.DeviceNotFoundTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            if (InvokeRequired)
                Invoke(del);
            else
                del();
        }

        /// <summary>
        /// Shows the unlock dialog for the code the device reported. It has no Invoke wrapper, so
        /// it must be called on the UI thread. Its caller here runs inside BeginInvoke.
        /// </summary>
        private void UsingUnlockForm(string code)
        {
            using (var unlock = new UnlockForm(code))
            {
                // The marquee stops while the user enters the key.
                InvokeStopProgressBar();
                unlock.ShowDialog();
                if (unlock.DialogResult == DialogResult.OK)
                {
                    InvokeStartProgressBar();
                    SetStatusStripText(Resources.Unlocking, MessageStatus.Info);
                    // The unlock request also reopens the port first. The result arrives in
                    // _port_AfterUnlock, which always marks the connection Closed.
                    _port.Open();
                    _port.Unlock(unlock.Key);
                }
                else
                {
                    // Cancelling closes the connection. The cancel text then replaces the
                    // Disconnected text.
                    SetConnectionState(ConnectionState.Closed);
                    SetStatusStripText(Resources.UnlockCanceled, MessageStatus.Info);
                }
            }
        }

        /// <summary>
        /// Completes a connection to a device that needs no login. It is called after a successful
        /// search or a pick in the selection form.
        /// </summary>
        private void Connect(string portName, SecurityState securityStatus)
        {
            // The connected text is written before the state change. The Open branch does not
            // overwrite it unless the PIN state changes.
            SetStatusStripText(String.Format(Resources.DeviceFoundConnected_Format, portName), MessageStatus.Ok);
            SetConnectionState(ConnectionState.Open);
            // Identity and version are requested after the state becomes Open, so that their
            // replies find the selector ready.
            _port.GetDeviceInfo(PeriodicInfoData.Imei | PeriodicInfoData.FirmwareVersion | PeriodicInfoData.HardwareVersion);
            // Shows the keyword buttons that match the device's reported security state.
            SetSecurityStatus(securityStatus);
            // Re-enables the actions that were disabled when the search started.
            InvokeAfterSerialPortAction();
        }

        /// <summary>
        /// Used by the connect button as a toggle: it starts a search while the port is closed, and
        /// disconnects while it is open.
        /// </summary>
        private void TryConnect()
        {
            if (!GpsSerialPort.Instance.IsOpen)
            {
                // A new selection form is created for each search, ready to collect devices
                // reported while the search runs.
                _configuratorSelectionForm = new DeviceSelectionForm(Assembly.GetExecutingAssembly().GetName().Version);
                SetStatusStripText(Resources.SearchingForDevice, MessageStatus.Unknown);
                InvokeBeforeSerialPortAction();
                // Searches with the selected port and baud strings. Each device found is reported
                // through FM5XXXFound, and the end of the search through DeviceSearchEnded,
                // DeviceFound or Error.
                _port.ConnectToDevice((string)portToolStripComboBox.SelectedItem, (string)boudToolStripComboBox.SelectedItem);
                // Set for each new search, so the next Locked SIM state opens the PIN dialog.
                _simPinAfterConnect = true;
                // The connect controls stay locked until the search result handlers re-enable
                // them.
                connectToolStripButton.Enabled = false;
                boudToolStripComboBox.Enabled = false;
                portToolStripComboBox.Enabled = false;
            }
            else
                SetConnectionState(ConnectionState.Closed);
        }

        /// <summary>
        /// Public variant of TryConnect that takes the port and baud rate from its arguments.
        /// Unlike TryConnect, it does not set _simPinAfterConnect.
        /// </summary>
        public void ConnectTo(string strPortName, string baudRate)
        {
            if (!GpsSerialPort.Instance.IsOpen)
            {
                _configuratorSelectionForm = new DeviceSelectionForm(Assembly.GetExecutingAssembly().GetName().Version);
                SetStatusStripText(Resources.SearchingForDevice, MessageStatus.Unknown);
                InvokeBeforeSerialPortAction();
                _port.ConnectToDevice(strPortName, baudRate);
                connectToolStripButton.Enabled = false;
                boudToolStripComboBox.Enabled = false;
                portToolStripComboBox.Enabled = false;
            }
            else
                SetConnectionState(ConnectionState.Closed);
        }

        private bool FirmwareVersionIsValid(FirmwareVersion fmVersion)
        {
            return (_softwareVersion.Minor == fmVersion.Major
                && _softwareVersion.Build == fmVersion.Minor);
        }

        /// <summary>
        /// Asks the device to remove its keyword. The answer arrives in _port_AfterSecurityOff.
        /// </summary>
        private void SwitchSecurityOff()
        {
            if (!_port.IsBusy)
            {
                InvokeBeforeSerialPortAction();
                _port.SwitchSecurityOff();
            }
        }

        /// <summary>
        /// Sets the connect button text and shows the port in use. With connected true it also
        /// locks the port and baud boxes.
        /// </summary>
        private void InvokeTextConnectButton(string text, bool connected)
        {
            // The port box always shows the port actually in use. It is locked while connected and
            // unlocked again through EnableConnectButton.
            MethodInvoker delPort = () =>
                {
                    connectToolStripButton.Text = text;
                    portToolStripComboBox.SelectedItem = _port.PortName;
                    if (connected)
                    {
                        boudToolStripComboBox.Enabled = false;
                        portToolStripComboBox.Enabled = false;
                    }
                };
            if (InvokeRequired)
                Invoke(delPort);
            else
                delPort();
        }

        /// <summary>
        /// Touches the controls directly, so it must run on the UI thread.
        /// </summary>
        private void EnableConnectButton()
        {
            connectToolStripButton.Enabled = true;
            // The port and baud boxes are re-enabled together with the button, so the user can
            // choose a different port.
            boudToolStripComboBox.Enabled = true;
            portToolStripComboBox.Enabled = true;
        }


        /// <summary>
        /// These three raisers skip the call when no handler is attached. The constructor attaches
        /// one handler to each event.
        /// </summary>
        private void OnSecurityStatusChanged()
        {
            if (SecurityStatusChanged != null)
            {
                SecurityStatusChanged(this, new EventArgs());
            }
        }

        private void OnConnectionStateChanged()
        {
            if (ConnectionStateChanged != null)
            {
                ConnectionStateChanged(this, new EventArgs());
            }
        }

        private void OnPinStateChanged()
        {
            if (PinStateChanged != null)
            {
                PinStateChanged(this, new EventArgs());
            }
        }

        /// <summary>
        /// There is no equality check, so setting Closed twice runs the whole Closed branch twice,
        /// including the port close and the status reset.
        /// </summary>
        private void SetConnectionState(ConnectionState conState)
        {
            _connectionState = conState;
            OnConnectionStateChanged();
        }

        /// <summary>
        /// The synchronous Invoke means the controls are disabled before the caller goes on to send
        /// its request.
        /// </summary>
        private void InvokeBeforeSerialPortAction()
        {
            if (InvokeRequired)
                Invoke(new MethodInvoker(BeforeSerialPortAction));
            else
                BeforeSerialPortAction();
        }

        private void InvokeStartProgressBar()
        {
            if (InvokeRequired)
                Invoke(new MethodInvoker(StartProgressBar));
            else
                StartProgressBar();
        }
        
        private void InvokeAfterSerialPortAction()
        {
            if (InvokeRequired)
                Invoke(new MethodInvoker(AfterSerialPortAction));
            else
                AfterSerialPortAction();
        }

        /// <summary>
        /// Disables the profile, file, device and security actions and starts the marquee. The
        /// connect button, the port and baud boxes and the Bluetooth button are not touched.
        /// </summary>
        private void BeforeSerialPortAction()
        {
            mainProfileSelector.Enabled = false;
            loadProfileToolStripButton.Enabled = false;
            saveToolStripButton.Enabled = false;
            loadDefaultsToolStripButton.Enabled = false;
            loadFromFileToolStripButton.Enabled = false;
            saveToFileToolStripButton.Enabled = false;
            resetDeviceToolStripButton.Enabled = false;
            infoDeviceToolStripButton.Enabled = false;
            getActualProfileToolStripButton.Enabled = false;
            addKeywordToolStripButton.Enabled = false;
            changeKeywordToolStripButton.Enabled = false;
            securitySwitchToolStripButton.Enabled = false;
            SimPinToolStripButton.Enabled = false;
            simPinToolStripMenuItem.Enabled = false;
            readRecordsToolStripButton.Enabled = false;
            loadConfigurationFromFileToolStripMenuItem.Enabled = false;
            saveConfigurationToFileToolStripMenuItem.Enabled = false;
            loadDefaultProfileToolStripMenuItem.Enabled = false;
            loadFromFlashToolStripMenuItem.Enabled = false;
            saveToFlashToolStripMenuItem.Enabled = false;
            resetDeviceToolStripMenuItem.Enabled = false;
            getActualProfileToolStripMenuItem.Enabled = false;
            getActualProfileToolStripButton.Enabled = false;
            simPinToolStripMenuItem.Enabled = false;
            addKeywordToolStripMenuItem.Enabled = false;
            changeKeywordToolStripMenuItem.Enabled = false;
            switchSecurityOffToolStripMenuItem.Enabled = false;
            // Marquee style gives a continuous busy animation while a request is pending.
            mainToolStripProgressBar.Style = ProgressBarStyle.Marquee;
        }

        private void StartProgressBar()
        {
            mainToolStripProgressBar.Style = ProgressBarStyle.Marquee;
        }

        /// <summary>
        /// The mirror of BeforeSerialPortAction. It enables the same items whether or not a device
        /// is connected, so disconnect paths follow it with AfterDisconnect.
        /// </summary>
        private void AfterSerialPortAction()
        {
            mainProfileSelector.Enabled = true;
            loadProfileToolStripButton.Enabled = true;
            saveToolStripButton.Enabled = true;
            loadDefaultsToolStripButton.Enabled = true;
            loadFromFileToolStripButton.Enabled = true;
            saveToFileToolStripButton.Enabled = true;
            resetDeviceToolStripButton.Enabled = true;
            infoDeviceToolStripButton.Enabled = true;
            getActualProfileToolStripButton.Enabled = true;
            addKeywordToolStripButton.Enabled = true;
            changeKeywordToolStripButton.Enabled = true;
            securitySwitchToolStripButton.Enabled = true;
            SimPinToolStripButton.Enabled = true;
            simPinToolStripMenuItem.Enabled = true;
            readRecordsToolStripButton.Enabled = true;
            loadConfigurationFromFileToolStripMenuItem.Enabled = true;
            saveConfigurationToFileToolStripMenuItem.Enabled = true;
            loadDefaultProfileToolStripMenuItem.Enabled = true;
            loadFromFlashToolStripMenuItem.Enabled = true;
            saveToFlashToolStripMenuItem.Enabled = true;
            resetDeviceToolStripMenuItem.Enabled = true;
            getActualProfileToolStripMenuItem.Enabled = true;
            getActualProfileToolStripButton.Enabled = true;
            addKeywordToolStripMenuItem.Enabled = true;
            changeKeywordToolStripMenuItem.Enabled = true;
            switchSecurityOffToolStripMenuItem.Enabled = true;
            // Blocks style stops the marquee animation.
            mainToolStripProgressBar.Style = ProgressBarStyle.Blocks;
        }

        /// <summary>
        /// Enables the actions that need a connected device, and shows the separator in front of
        /// the record reader.
        /// </summary>
        private void AfterConnect()
        {
            loadProfileToolStripButton.Enabled = true;
            saveToolStripButton.Enabled = true;
            resetDeviceToolStripButton.Enabled = true;
            infoDeviceToolStripButton.Enabled = true;
            getActualProfileToolStripButton.Enabled = true;
            loadFromFlashToolStripMenuItem.Enabled = true;
            saveToFlashToolStripMenuItem.Enabled = true;
            resetDeviceToolStripMenuItem.Enabled = true;
            getActualProfileToolStripMenuItem.Enabled = true;
            getActualProfileToolStripButton.Enabled = true;
            readRecordsToolStripButton.Enabled = true;
            readRecordsToolStripSeparator.Visible = true;
        }

        /// <summary>
        /// Calls AfterConnect only when called from a thread other than the UI thread.
        /// </summary>
        private void InvokeAfterConnect()
        {
            if (InvokeRequired)
                Invoke(new MethodInvoker(AfterConnect));
        }

        /// <summary>
        /// Puts the toolbar into its disconnected layout.
        /// </summary>
        private void AfterDisconnect()
        {
            // Refreshes the port list and fills the baud list the first time. The constructor
            // relies on this to populate both boxes.
            ShowPorts();
            AddBoudRates();

            loadProfileToolStripButton.Enabled = false;
            saveToolStripButton.Enabled = false;
            resetDeviceToolStripButton.Enabled = false;
            infoDeviceToolStripButton.Enabled = false;
            getActualProfileToolStripButton.Enabled = false;
            loadFromFlashToolStripMenuItem.Enabled = false;
            saveToFlashToolStripMenuItem.Enabled = false;
            resetDeviceToolStripMenuItem.Enabled = false;
            getActualProfileToolStripMenuItem.Enabled = false;
            getActualProfileToolStripButton.Enabled = false;
            // The record reader is hidden here rather than disabled. _port_FlashManReceived
            // decides when it is shown again.
            readRecordsToolStripButton.Visible = false;
            readRecordsToolStripSeparator.Visible = false;
        }

        private void InvokeAfterDisconnect()
        {
            if (InvokeRequired)
                Invoke(new MethodInvoker(AfterDisconnect));
            else
                AfterDisconnect();
        }

        /// <summary>
        /// Changes only the progress bar. Disabled controls stay disabled.
        /// </summary>
        private void StopProgressBar()
        {
            mainToolStripProgressBar.Style = ProgressBarStyle.Blocks;
        }

        private void InvokeStopProgressBar()
        {
            if (InvokeRequired)
                Invoke(new MethodInvoker(StopProgressBar));
            else
                StopProgressBar();
        }

        /// <summary>
        /// Security state to visible items: Off shows only Add keyword; On shows Change keyword,
        /// its separator and Switch security off; Locked and any other state hide all of them.
        /// </summary>
        private void SetSecurityControlsAvailability()
        {
            switch (_securityStatus)
            {
                case SecurityState.Off:
                    addKeywordToolStripButton.Visible = true;
                    addKeywordToolStripMenuItem.Visible = true;
                    changeKeywordToolStripButton.Visible = false;
                    changeKeywordToolStripMenuItem.Visible = false;
                    keywordSecuritytoolStripSeparator.Visible = false;
                    securitySwitchToolStripButton.Visible = false;
                    switchSecurityOffToolStripMenuItem.Visible = false;
                    break;
                case SecurityState.On:
                    addKeywordToolStripButton.Visible = false;
                    addKeywordToolStripMenuItem.Visible = false;
                    changeKeywordToolStripButton.Visible = true;
                    changeKeywordToolStripMenuItem.Visible = true;
                    keywordSecuritytoolStripSeparator.Visible = true;
                    securitySwitchToolStripButton.Visible = true;
                    switchSecurityOffToolStripMenuItem.Visible = true;
                    break;
                case SecurityState.Locked:
                    addKeywordToolStripButton.Visible = false;
                    addKeywordToolStripMenuItem.Visible = false;
                    changeKeywordToolStripButton.Visible = false;
                    changeKeywordToolStripMenuItem.Visible = false;
                    keywordSecuritytoolStripSeparator.Visible = false;
                    securitySwitchToolStripButton.Visible = false;
                    switchSecurityOffToolStripMenuItem.Visible = false;
                    break;
                default:
                    addKeywordToolStripButton.Visible = false;
                    addKeywordToolStripMenuItem.Visible = false;
                    changeKeywordToolStripButton.Visible = false;
                    changeKeywordToolStripMenuItem.Visible = false;
                    keywordSecuritytoolStripSeparator.Visible = false;
                    securitySwitchToolStripButton.Visible = false;
                    switchSecurityOffToolStripMenuItem.Visible = false;
                    break;
            }
        }

        /// <summary>
        /// Stores the state on the UI thread and raises SecurityStatusChanged. There is no equality
        /// check, so the handler runs even when the value is the same.
        /// </summary>
        private void SetSecurityStatus(SecurityState securityStatus)
        {
            SetSecurityStatusInternalDelegate internalInvoker = secStatus =>
            {
                _securityStatus = secStatus;
                OnSecurityStatusChanged();
            };

            if (InvokeRequired)
                Invoke(internalInvoker, securityStatus);
            else
                internalInvoker(securityStatus);
        }

        /// <summary>
        /// Marshals to the UI thread, then updates the state and label only when the state differs
        /// from _pinState.
        /// </summary>
        private void SetPinState(PinState pinState, string simPinState)
        {
            SetPinStateDelegate internalInvoker = (pState, spState) =>
            {
                // The label text and the PinStateChanged event only update when the state itself
                // changes. A new text that arrives with the same state is dropped.
                if (_pinState != pState)
                {
                    _pinState = pState;
                    // The SIM text is shown in lower case.
                    simPinToolStripStatusLabel.Text = spState.ToLower();
                    OnPinStateChanged();
                }
            };

            if (InvokeRequired)
                Invoke(internalInvoker, pinState, simPinState);
            else
                internalInvoker(pinState, simPinState);
        }

        /// <summary>
        /// Sets connection status to <see cref="mainStatusStrip"/>
        /// </summary>
        /// <param name="text">Connection status.</param>
        /// <param name="mStatus">Message status</param>
        private void SetStatusStripText(string text, MessageStatus mStatus = MessageStatus.Unknown)
        {
            SetStatusStripTextInternalDelegate internalInvoker = (txt, mstat) =>
            {
                switch (mstat)
                {
                    case MessageStatus.Ok:
                        mainToolStripStatusCaptionLabel.ForeColor = Color.Green;
                        break;
                    case MessageStatus.Error:
                        mainToolStripStatusCaptionLabel.ForeColor = Color.Red;
                        break;
                    case MessageStatus.Info:
                        mainToolStripStatusCaptionLabel.ForeColor = Color.Blue;
                        break;
                    default:
                        mainToolStripStatusCaptionLabel.ForeColor = Color.Black;
                        break;
                }
                mainToolStripStatusCaptionLabel.Text = txt;
            };

            if (InvokeRequired)
                Invoke(internalInvoker, text, mStatus);
            else
                internalInvoker(text, mStatus);
        }

        /// <summary>
        /// Asks the device which profile it is using now. The answer is shown by
        /// _port_ActualProfileReceived.
        /// </summary>
        private void GetActualProfileInternal()
        {
            if (!_port.IsBusy)
            {
                // When the port is busy, nothing is shown or sent.
                SetStatusStripText(Resources.GettingActualProfile);
                // The controls are disabled until the actual-profile reply or a timeout arrives.
                BeforeSerialPortAction();
                _port.GetActualProfile(PeriodicInfoData.Profile);
            }
        }

        /// <summary>
        /// Reads the configuration stored on the device into a new working profile. The outcome is
        /// handled in _port_ProfileReceived.
        /// </summary>
        private void ReadProfileInternal(int profileNum)
        {
            if (!_port.IsBusy)
            {
                if (_log.IsDebugEnabled)
                    _log.DebugFormat("ReadProfileInternal(). Profile no.: {0}", profileNum);
                // The controls are disabled before BackUpProfile commits their pending edits, so
                // nothing more can be edited in between.
                InvokeBeforeSerialPortAction();
                // If the read fails or times out, the reply handler restores this backup.
                BackUpProfile();
                SetStatusStripText(Resources.ReadingProfileFromFlash);
                // The selector is detached while the device sends its profile. The reply handler
                // rebinds it whether the read succeeded or failed.
                mainProfileSelector.Profile = null;
                // The source is set to Undefined here. RestoreProfileBackup later writes back the
                // source saved by BackUpProfile just above.
                mainProfileSelector.Source = ProfileSourceType.Undefined;
                ConfigControlManager.Instance.DropProfile();
                // The number passed in is only logged. This call reads the whole configuration,
                // and the result arrives in _port_ProfileReceived.
                _port.ReadConfiguration(false);
            }
        }

        /// <summary>
        /// Writes the whole working profile to the device. The answer comes back in
        /// _port_ProfileSent.
        /// </summary>
        private void SendProfileInternal(int profileNum)
        {
            if (!_port.IsBusy)
            {
                // Writing requires a profile with data for all four profiles. Otherwise the user
                // is told that no profile is loaded.
                if (_profile.HasFourProfileData)
                {
                    if (_log.IsDebugEnabled)
                        _log.DebugFormat("SendProfileInternal(). Profile no.: {0}", profileNum);
                    InvokeBeforeSerialPortAction();
                    SetStatusStripText(String.Format(CultureInfo.CurrentCulture, Resources.SavingProfileToFlash));
                    // Control edits must be committed into _profile before it is sent, or unsaved
                    // edits would be lost.
                    ConfigControlManager.Instance.CommitData();
                    // Global parameters have their own commit, separate from the editing controls.
                    mainProfileSelector.GlobalParamtersCommitData();
                    // The result is reported through ConfigurationSent, which the constructor
                    // routes to _port_ProfileSent.
                    _port.WriteConfiguration(_profile, false, "");
                }
                else
                    MessageBox.Show(this, Resources.ProfileNotLoaded, Resources.NoData, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Builds a profile from a binary file. It starts from a fresh default profile, checks the
        /// header, and applies the file's parameters. It returns null after showing a message
        /// whenever the file is rejected or fails.
        /// </summary>
        private Profile ReadProfileFromBin(string fileName)
        {
            try
            {
                // This property reads and copies the default profile file on every access. If that
                // read fails, the getter calls Application.Exit and returns null, so FillProfile
                // below throws and the catch block reports the file as not recognised.
                var profile = DefaultProfile;
                // Reads the header fields and parameter list that SaveProfileToFotaFile writes.
                var config = ConfigurationReader.Read(fileName);
                // The module type must match the "FM63" constant exactly, because Equals is
                // ordinal and case-sensitive. Files with no module type are also rejected.
                if (string.IsNullOrEmpty(config.ModuleType) || !config.ModuleType.Equals(ModuleType))
                {
                    MessageBox.Show(string.Format(Resources.ConfigurationFileModuleTypeRestriction_Format,
                        ModuleType));
                    return null;
                }
                // The version string from the header is parsed here. A malformed string makes the
                // Version constructor throw, and the catch block reports the file as not
                // recognised.
                Version version = null;
                if (!string.IsNullOrEmpty(config.ConfiguratorVersion))
                    version = new Version(config.ConfiguratorVersion);
                if (version != null)
                {
                    // A binary file is only accepted if the configurator that wrote it has the
                    // same Minor number as this one. If the file records no configurator version,
                    // this check is skipped entirely.
                    if (version.Minor != _softwareVersion.Minor)
                    {
                        // Example: a file written by configurator 1.7.x loaded into an app with
                        // version 1.8.x fails because 7 ≠ 8, and the message shows 7.
                        MessageBox.Show(string.Format(Resources.ConfigurationFileVersionRestrictions_Format,
                                                      version.Minor));
                        return null;
                    }
                }

                // Uses the same mapping type as the static creator, so loading and saving
                // translate parameters the same way.
                var configurationParser = new ConfigurationParser(new Fm53ParameterMapping());
                // The file's parameters are applied on top of the default profile read above
                // rather than an empty one.
                configurationParser.FillProfile(profile, config.ConfigurationParameters);

                return profile;
            }
            catch (Exception ex)
            {
                // Any exception while reading a binary file is logged and shown as an unrecognised
                // file. The caller receives null.
                _log.Error("ReadProfileFromBin", ex);
                // The file name is inserted into the not-recognised message.
                string msg = String.Format(CultureInfo.CurrentCulture, Resources.FileNotRecognized, fileName);
                MessageBox.Show(this, msg, Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            return null;
        }

        /// <summary>
        /// Returns a copy of the profile in an XML file, or null after showing why the file was
        /// rejected. Exceptions from the reader are not caught here; LoadProfileFromFile's catch
        /// logs them.
        /// </summary>
        private Profile ReadProfileFromXml(string filePath)
        {
            Profile profile = null;
            using (var reader = new ProfileReader<Profile>())
            {
                ProfileReaderResult result = reader.ReadFile(filePath);
                // Only the file name, not the full path, is shown in the messages.
                string fileName = Path.GetFileName(filePath);
                switch (result)
                {
                    case ProfileReaderResult.Success:
                        // The result is a copy of the reader's profile, so the returned profile
                        // can be used after the reader is disposed.
                        profile = (Profile)reader.Profile.Copy();
                        break;
                    case ProfileReaderResult.InvalidXml:
                        string msg = String.Format(CultureInfo.CurrentCulture, Resources.FileNotRecognized, fileName);
                        MessageBox.Show(this, msg, Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        break;
                    case ProfileReaderResult.ValidXmlButNoData:
                        // A file that parses but carries no profile data returns null, so the
                        // caller restores its backup.
                        string msg2 = String.Format(CultureInfo.CurrentCulture, Resources.FileValidButNoData, fileName);
                        MessageBox.Show(this, msg2, Resources.NoData, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        break;
                }
            }
            return profile;
        }

        /// <summary>
        /// Lets the user pick an XML or binary file, replaces _profile when it loads, and in every
        /// case rebinds the controls and checks the I/O byte budget.
        /// </summary>
        private void LoadProfileFromFile()
        {
            Profile loadedProfile = null;
            // Commits the current edits and keeps a copy for RestoreProfileBackup.
            BackUpProfile();
            // The profile is detached from the selector and the controls while the dialog is open,
            // after the edits were committed by BackUpProfile.
            mainProfileSelector.Profile = null;
            ConfigControlManager.Instance.DropProfile();
            using (FileDialog fileDialog = new OpenFileDialog())
            {
                // When no path has been stored, GetTempFileName creates a real empty temp file. It
                // is used only so that a directory can be derived from it.
                var oldFilePath = string.IsNullOrEmpty(Settings.Default.LoadFilePath) ? Path.GetTempFileName() : Settings.Default.LoadFilePath;
                // GetDirectoryName returns null for a root path. The empty string makes
                // Directory.Exists fail, so the dialog falls back to the Desktop.
                var oldDirectoryPath = Path.GetDirectoryName(oldFilePath) ?? string.Empty;
                // The dialog itself rejects names of files that do not exist.
                fileDialog.CheckFileExists = true;
                // Three filter entries: both formats together (the default), XML only, and binary
                // only.
                fileDialog.Filter = String.Format("{0} (*.xml, *.bin)|*.xml;*.bin|{1} (*.xml)|*.xml|{2} (*.bin)|*.bin",
                                                  "Configuration files", Resources.ProfileFile, Resources.BinFile);
                fileDialog.Title = Resources.LoadProfileFromFileTitle;
                // The Desktop is used when no usable folder can be derived from the stored path.
                fileDialog.InitialDirectory = string.IsNullOrEmpty(oldFilePath) || !Directory.Exists(oldDirectoryPath)
                                        ? Environment.GetFolderPath(Environment.SpecialFolder.Desktop) : oldDirectoryPath;
                // The dialog is owned by Instance, which is this form.
                if (fileDialog.ShowDialog(Instance) == DialogResult.OK)
                {
                    if (_log.IsDebugEnabled)
                        _log.DebugFormat("LoadProfileFromFile(). File: {0}", fileDialog.FileName);
                    try
                    {
                        string fileExtension = Path.GetExtension(fileDialog.FileName);
                        // The extension match here is case-sensitive, so ".XML" or ".Bin" fall to
                        // the default branch and are parsed as binary. The save path lower-cases
                        // the extension first.
                        switch (fileExtension)
                        {
                            case ".bin":
                                // ReadProfileFromBin shows its own messages and returns null on
                                // rejection.
                                loadedProfile = ReadProfileFromBin(fileDialog.FileName);
                                break;
                            case ".xml":
                                loadedProfile = ReadProfileFromXml(fileDialog.FileName);
                                break;
                            default:
                                loadedProfile = ReadProfileFromBin(fileDialog.FileName);
                                break;
                        }
                        if (loadedProfile != null)
                        {
                            // Global parameters are normalised after a load. Entries the mapping
                            // does not use are removed and missing ones are added, so the controls
                            // always see the same set.
                            loadedProfile.GlobalParameters.RemoveUnusedGlobalParameters();
                            loadedProfile.GlobalParameters.AddMissingGlobalParameters();
                            // For XML files the profile is a copy made by the reader. For binary
                            // files it is the default profile that ReadProfileFromBin filled.
                            _profile = loadedProfile;
                            // Both formats are labelled with the same File source.
                            mainProfileSelector.Source = ProfileSourceType.File;
                            SetStatusStripText(Resources.ProfileLoaded, MessageStatus.Ok);
                        }
                        else
                            RestoreProfileBackup();
                    }
                    catch (Exception ex)
                    {
                        // An exception here is only logged. _profile has not been replaced at that
                        // point.
                        _log.Error("LoadProfileFromFile().", ex);
                    }
                    finally
                    {
                        // The path is remembered even when the read failed or threw, so the next
                        // dialog opens at the file just attempted.
                        Settings.Default.LoadFilePath = Path.GetFullPath(fileDialog.FileName);
                    }
                }
                else
                {
                    _log.Info("LoadProfileFromFile(). Restoring backup");
                    RestoreProfileBackup();
                }
            }
            // This runs for success, failure and cancel alike, so the controls always rebind to
            // whichever profile is current.
            mainProfileSelector.Profile = _profile;
            // Binds the controls to the profile number currently selected in the selector.
            ConfigControlManager.Instance.SetProfile(_profile, mainProfileSelector.CurrentProfileNumber);
            // Recomputes the byte budget from the newly bound profile, so the check below reflects
            // the loaded data.
            IoCalculator.Instance.Update(_profile, mainProfileSelector.CurrentProfileNumber);
            // A negative byte budget means the selected I/O items do not fit. The warning shows
            // the profile number in numeric form through the "d" format.
            if(IoCalculator.Instance.AvailableBytes < 0)
            {
                // Example: with profile number 3 selected and a negative budget, the message is
                // the resource text followed by " 3".
                MessageBox.Show(Resources.notEnoughSpaceProfile + " "
                    + Enum.Format(typeof(ProfileType), mainProfileSelector.CurrentProfileNumber, "d"),"Profile has too many AVL data items selected",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Writes the working profile to an XML or binary file chosen by the user. A profile
        /// without data for all four profiles is refused with a message.
        /// </summary>
        private void SaveProfileToFile()
        {
            if (_profile.HasFourProfileData)
            {
                using (FileDialog fileDialog = new SaveFileDialog())
                {
                    // The same stored-path and temp-file fallback as the load dialog, using the
                    // save setting.
                    var oldFilePath = string.IsNullOrEmpty(Settings.Default.SaveFilePath) ? Path.GetTempFileName() : Settings.Default.SaveFilePath;
                    var oldDirectoryPath = Path.GetDirectoryName(oldFilePath) ?? string.Empty;
                    fileDialog.Filter = String.Format("{0} (*.xml, *.bin)|*.xml;*.bin|{1} (*.xml)|*.xml|{2} (*.bin)|*.bin",
                                                      "Configuration files", Resources.ProfileFile, Resources.BinFile);
                    // The dialog title comes from the resources.
                    fileDialog.Title = Resources.SaveProfileToFileTitle;
                    fileDialog.InitialDirectory = string.IsNullOrEmpty(oldFilePath) || !Directory.Exists(oldDirectoryPath)
                                            ? Environment.GetFolderPath(Environment.SpecialFolder.Desktop) : oldDirectoryPath;
                    // The save dialog is owned by this form.
                    if (fileDialog.ShowDialog(this) == DialogResult.OK)
                    {
                        if (_log.IsDebugEnabled)
                            _log.DebugFormat("SaveProfileToFile(). File: {0}", fileDialog.FileName);
                        try
                        {
                            // Edits are committed before either file format is written.
                            ConfigControlManager.Instance.CommitData();
                            mainProfileSelector.GlobalParamtersCommitData();
                            // The extension is lower-cased before the switch. Any extension other
                            // than ".xml" or ".bin" is written in the binary format.
                            var fileExtension = (Path.GetExtension(fileDialog.FileName) ?? fileDialog.FileName).ToLowerInvariant();
                            switch (fileExtension)
                            {
                                case ".bin":
                                    SaveProfileToFotaFile(fileDialog.FileName);
                                    break;
                                case ".xml":
                                    SaveProfileToXml(fileDialog.FileName);
                                    break;
                                default:
                                    SaveProfileToFotaFile(fileDialog.FileName);
                                    break;
                            }
                            // The status text and the stored path are updated only after a save
                            // that did not throw. The load path, by contrast, stores its path in a
                            // finally block.
                            SetStatusStripText(Resources.ProfileSaved, MessageStatus.Ok);
                            Settings.Default.SaveFilePath = Path.GetFullPath(fileDialog.FileName);
                        }
                        catch (Exception ex)
                        {
                            // Any exception from committing or writing is logged and its message
                            // shown. The stored save path keeps its old value.
                            _log.ErrorFormat("SaveProfileToFile(). {0}", ex);
                            MessageBox.Show(this, ex.Message, Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                }
            }
            else
                MessageBox.Show(this, Resources.ProfileNotLoaded, Resources.NoData, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Stamps the app version into the profile and writes it as plain XML.
        /// </summary>
        private void SaveProfileToXml(string fileName)
        {
            Version version = Assembly.GetExecutingAssembly().GetName().Version;
            // The configurator row with ID 0 is stamped with this application's version, which
            // later loads can compare against.
            Profile.ConfiguratorIDRow cfgIdRow = _profile.ConfiguratorID.FindByID((byte)0);
            cfgIdRow.Version = version.ToString();

            // IgnoreSchema writes the data without an inline XML schema.
            _profile.WriteXml(fileName, XmlWriteMode.IgnoreSchema);
        }

        /// <summary>
        /// Writes the working profile as a binary configuration file, with a header that
        /// ReadProfileFromBin checks on load.
        /// </summary>
        private void SaveProfileToFotaFile(string fileName)
        {
            _log.DebugFormat("SaveProfileToFotaFile(). File: {0}", fileName);
            // The shared static creator maps the profile to the parameter list that the binary
            // format stores.
            var configParameters = ConfigurationParameterCreator.CreateConfigParameters(_profile);
            // With no parameters produced, the method returns without creating the file.
            if (configParameters == null || configParameters.Count == 0)
            {
                _log.Debug("No parameters to save!");
                return;
            }

            // FileMode.Create creates the file or truncates an existing one. FileShare.Read lets
            // other readers open it while it is being written. The writer is disposed before the
            // stream.
            using (FileStream ms = File.Open(fileName, FileMode.Create, FileAccess.ReadWrite, FileShare.Read))
            using (var writer = new ConfigurationWriter(ms))
            {
                // The header records the module type and the configurator version that
                // ReadProfileFromBin checks on load.
                var cfg = new Jalterex.Configurator.Mapping.Configuration(configParameters)
                              {
                                  Imei = mainProfileSelector.IMEI,
                                  ModuleType = ModuleType,
                                  FirmwareVersion = mainProfileSelector.Version,
                                  ConfiguratorName = Application.ProductName,
                                  ConfiguratorVersion = Application.ProductVersion
                              };

                // The header and parameters are written in one call.
                writer.Write(cfg);
            }
        }


        /// <summary>
        /// Replaces _profile with the default profile and binds it. On any failure the previous
        /// profile is restored.
        /// </summary>
        private void LoadDefaultProfile()
        {
            Profile loadedProfile = null;
            // The same backup and detach sequence as the file load, so the failure branches can
            // restore it.
            BackUpProfile();
            mainProfileSelector.Profile = null;
            ConfigControlManager.Instance.DropProfile();

            try
            {
                using (var reader = new ProfileReader<Profile>())
                {
                    ProfileReaderResult result;
                    // The file on disk is preferred over the embedded resource, which lets the
                    // file act as an override.
                    if (File.Exists(Constants.DefaultProfilePath))
                        result = reader.ReadFile(Constants.DefaultProfilePath);
                    else
                        result = reader.ReadFromMemory(Resources.default_config);
                    switch (result)
                    {
                        case ProfileReaderResult.Success:
                            loadedProfile = reader.Profile;
                            // The same normalisation of global parameters as the file load.
                            loadedProfile.GlobalParameters.RemoveUnusedGlobalParameters();
                            loadedProfile.GlobalParameters.AddMissingGlobalParameters();
                            // The working profile is a copy, kept separate from the reader's
                            // instance.
                            _profile = (Profile)loadedProfile.Copy();
                            mainProfileSelector.Source = ProfileSourceType.File;
                            SetStatusStripText(Resources.ProfileLoaded, MessageStatus.Ok);
                            // The default profile is written to disk only when it came from the
                            // embedded resource. Later loads then read the file, and any edits to
                            // that file take precedence.
                            if (!File.Exists(Constants.DefaultProfilePath))
                                _profile.WriteXml(Constants.DefaultProfilePath, XmlWriteMode.IgnoreSchema);
                            break;
                        case ProfileReaderResult.InvalidXml:
                            string msg = string.Format(CultureInfo.CurrentCulture, Resources.FileNotRecognized,
                                                       "default.xml");
                            MessageBox.Show(this, msg, Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            RestoreProfileBackup();
                            break;
                        case ProfileReaderResult.ValidXmlButNoData:
                            string msg2 = string.Format(CultureInfo.CurrentCulture, Resources.FileValidButNoData,
                                                        "default.xml");
                            MessageBox.Show(this, msg2, Resources.NoData, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            RestoreProfileBackup();
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                // The whole exception is written to the log through the format string.
                _log.ErrorFormat("LoadDefaultProfile(). {0}", ex);
                // Only an ArgumentException gets the file-not-found dialog. Any other exception is
                // logged and the backup is restored without a message.
                if (ex is ArgumentException)
                {
                    string msg = string.Format(CultureInfo.CurrentCulture, Resources.FileNotFound,
                                               "default.xml");
                    MessageBox.Show(this, msg, Resources.NoData, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                RestoreProfileBackup();
            }

            // Runs after success, failure or exception alike, so the selector and controls are
            // bound to whichever profile is current.
            mainProfileSelector.Profile = _profile;
            ConfigControlManager.Instance.SetProfile(_profile, mainProfileSelector.CurrentProfileNumber);
        }

        /// <summary>
        /// Each read builds a new profile from the default file. On failure it shows a message,
        /// requests an exit and returns null.
        /// </summary>
        public Profile DefaultProfile
        {
            get
            {
                var profile = ReadDefaultProfileFile();
                if (profile != null)
                    return profile;

                // The message format receives a line break as its argument.
                MessageBox.Show(string.Format(Resources.CouldNotReadDefaultProfile_Format, Environment.NewLine), Resources.Error,
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // Application.Exit only requests a shutdown, so this getter still returns null to
                // its caller.
                Application.Exit();
                return null;
            }
        }

        /// <summary>
        /// Reads the default file into a copy. If the file is missing, it is first written from the
        /// embedded resource bytes. It also sets the selector source to File and shows the loaded
        /// status, even when called only to seed a binary load.
        /// </summary>
        private Profile ReadDefaultProfileFile()
        {
            try
            {
                if (!File.Exists(Constants.DefaultProfilePath))
                    File.WriteAllBytes(Constants.DefaultProfilePath, Resources.default_config);
                using (var reader = new ProfileReader<Profile>())
                {
                    var result = reader.ReadFile(Constants.DefaultProfilePath);
                    // A failed read gives null with no message here. DefaultProfile shows the
                    // message.
                    if (result != ProfileReaderResult.Success)
                        return null;
                    var loadedProfile = (Profile)reader.Profile.Copy();
                    mainProfileSelector.Source = ProfileSourceType.File;
                    SetStatusStripText(Resources.ProfileLoaded, MessageStatus.Ok);

                    return loadedProfile;
                }
            }
            catch (Exception ex)
            {
                // Any exception, such as a failure to write or read the file, is logged and null
                // is returned.
                _log.Error("LoadDefaultProfile().", ex);
            }
            return null;
        }

        /// <summary>
        /// Pending edits in the controls and global parameters are committed first, so the backup
        /// holds what the user sees. No backup is kept when the current profile lacks data for all
        /// four profiles, and restoring then leaves _profile unchanged.
        /// </summary>
        private void BackUpProfile()
        {
            ConfigControlManager.Instance.CommitData();
            mainProfileSelector.GlobalParamtersCommitData();
            // Cleared first, so a backup left over from an earlier operation cannot be restored by
            // mistake.
            _backup = null;

            if (_profile != null && _profile.HasFourProfileData)
                _backup = (Profile)_profile.Copy();
            // The source is saved along with the data so that a failed load can put the selector's
            // source label back as well.
            _prevSource = mainProfileSelector.Source;
        }

        /// <summary>
        /// The profile is only replaced by a backup that has data for all four profiles. The source
        /// is restored in every case, on the UI thread.
        /// </summary>
        private void RestoreProfileBackup()
        {
            // Example: if _profile had no data for all four profiles when BackUpProfile ran,
            // _backup is null and _profile is left as it is now.
            if (_backup != null && _backup.HasFourProfileData)
                _profile = (Profile)_backup.Copy();

            // The selector's source is set through Invoke when called from another thread.
            MethodInvoker del = () => mainProfileSelector.Source = _prevSource;

            if (InvokeRequired)
                Invoke(del);
            else
                del();
        }

        /// <summary>
        /// Asks the device to restart. The answer is handled in _port_DeviceReseted.
        /// </summary>
        private void ResetDeviceInternal()
        {
            if (!_port.IsBusy)
            {
                SetStatusStripText(Resources.ResetingDevice, MessageStatus.Info);
                // The controls are disabled until DeviceReseted or a timeout re-enables them.
                BeforeSerialPortAction();
                _port.ResetDevice();
            }
        }

        /// <summary>
        /// Applies the new security state: it sets button visibility, then the label colour and
        /// text.
        /// </summary>
        private void MainForm_SecurityStatusChanged(object sender, EventArgs e)
        {
            // Visibility is recalculated first from the same _securityStatus value.
            SetSecurityControlsAvailability();
            switch (_securityStatus)
            {
                case SecurityState.Off:
                    securityStatusToolStripStatusLabel.ForeColor = Color.Blue;
                    break;
                case SecurityState.On:
                    securityStatusToolStripStatusLabel.ForeColor = Color.Green;
                    break;
                case SecurityState.Locked:
                    securityStatusToolStripStatusLabel.ForeColor = Color.Red;
                    break;
                default:
                    securityStatusToolStripStatusLabel.ForeColor = Color.Black;
                    break;
            }
            // The enum name itself is shown as the security text.
            securityStatusToolStripStatusLabel.Text = _securityStatus.ToString();
        }

        #region Miscellaneous

        #region Events

        #region Other Events

        /// <summary>
        /// Called when the user picks a device row in the selection form. It opens that device's
        /// port and follows the device's security state.
        /// </summary>
        private void deviceToSelect_ConnectButtonPressed(object sender, DeviceFoundUserControl.ConnectionEventArgs e)
        {
            // The selection form is closed and dropped before the port is used. With it null,
            // _port_FM5XXXFound stops adding devices.
            _configuratorSelectionForm.Close();
            _configuratorSelectionForm = null;
            // The port name from the picked row replaces the name used for the search.
            _port.PortName = e.PortToConnect;
            _port.Open();
            // A device with security On is handled only while it still has login attempts left.
            // With zero attempts none of the branches runs and the port stays open without
            // connecting.
            if (e.SecurityStatus == SecurityState.On && e.LoginCounter > 0)
            {
                // A protected device that does not need a login connects straight away.
                if (e.LoginRequired)
                    UsingLoginForm(e.LoginCounter);
                else
                    Connect(e.PortToConnect, e.SecurityStatus);
            }
            else if (e.SecurityStatus == SecurityState.Locked)
            {
                // A locked device first reports its code. The CodeReceived handler then opens the
                // unlock dialog with that code.
                BeforeSerialPortAction();
                // The controls stay disabled until the unlock flow ends.
                _port.GetCode();
            }
            else if (e.SecurityStatus == SecurityState.Off)
                Connect(e.PortToConnect, e.SecurityStatus);
        }

        /// <summary>
        /// Keeps the saved location current while the user moves the window.
        /// </summary>
        private void MainForm_LocationChanged(object sender, EventArgs e)
        {
            // Only a normal window's position is stored, so a maximised or minimised position does
            // not overwrite it.
            if (WindowState == FormWindowState.Normal)
                Settings.Default.MainFormLocation = Location;
        }
        #endregion

        #region Main Menu Events

        /// <summary>
        /// Saves the window state, position and size, then persists both the app config and the
        /// user settings.
        /// </summary>
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The window state, position and size are saved along with the app config when the
            // form closes.
            Settings.Default.MainFormWindowState = WindowState;
            Settings.Default.MainFormLocation = Location;
            Settings.Default.MainFormHeight = Height;
            Settings.Default.MainFormWidth = Width;
            // The app config is saved before the user settings.
            AppConfig.Instance.Save();
            Settings.Default.Save();
        }
        #endregion

        #region Main ToolStrip Events
        /// <summary>
        /// The port list is refreshed first, so the search uses a port that still exists.
        /// </summary>
        private void ConnectToolStripButton_Click(object sender, EventArgs e)
        {
            ShowPorts();
            TryConnect();
        }

        /// <summary>
        /// Reads the device configuration into the form.
        /// </summary>
        private void LoadToolStripButton_Click(object sender, EventArgs e)
        {
            // The profile number here is only used in the log. The full configuration is read in
            // every case.
            ReadProfileInternal(1);
        }

        /// <summary>
        /// The toolbar save writes the whole profile to the device.
        /// </summary>
        private void sendProfile1ToolStripButton_Click(object sender, EventArgs e)
        {
            SendProfileInternal(1);
        }

        private void loadDefaultProfileToolStripButton_Click(object sender, EventArgs e)
        {
            LoadDefaultProfile();
        }

        private void saveProfileToFileToolStripButton_Click(object sender, EventArgs e)
        {
            SaveProfileToFile();
        }

        private void loadProfileFromFileToolStripButton_Click(object sender, EventArgs e)
        {
            LoadProfileFromFile();
        }

        private void resetDeviceToolStripButton_Click(object sender, EventArgs e)
        {
            ResetDeviceInternal();
        }

        private void SimPinToolStripButton_Click(object sender, EventArgs e)
        {
            UsingSimPinForm();
        }

        private void addKeywordToolStripButton_Click(object sender, EventArgs e)
        {
            UsingAddkeywordForm();
        }

        private void changeKeywordToolStripButton_Click(object sender, EventArgs e)
        {
            UsingChangeKeywordForm();
        }

        private void securitySwitchToolStripButton_Click(object sender, EventArgs e)
        {
            SwitchSecurityOff();
        }
        #endregion
        private void loadProfileFromFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LoadProfileFromFile();
        }

        private void saveProfileToFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveProfileToFile();
        }

        private void loadDefaultProfileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LoadDefaultProfile();
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void readProfileFromFlashToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ReadProfileInternal(1);
        }

        /// <summary>
        /// The Save to flash menu item has its own sub-items, but a click on the parent item also
        /// runs the full write.
        /// </summary>
        private void saveProfile1ToFlashToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SendProfileInternal(1);
        }

        private void resetDeviceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ResetDeviceInternal();
        }

        private void simPinToolStripMenuItem_Click(object sender, EventArgs e)
        {
            UsingSimPinForm();
        }

        private void addKeywordToolStripMenuItem_Click(object sender, EventArgs e)
        {
            UsingAddkeywordForm();
        }

        private void changeKeywordToolStripMenuItem_Click(object sender, EventArgs e)
        {
            UsingChangeKeywordForm();
        }

        private void switchSecurityOffToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SwitchSecurityOff();
        }

        /// <summary>
        /// Reports the result of WriteConfiguration and re-enables the controls.
        /// </summary>
        private void _port_ProfileSent(object sender, ProfileSentEventArgs e)
        {
            BeginInvoke((MethodInvoker) delegate
                                            {
                                                if (e.Sent)
                                                {
                                                    // The success text is set from a pool thread.
                                                    // SetStatusStripText marshals it back through
                                                    // Invoke, so it may land after AfterSerialPortAction
                                                    // has run.
                                                    ThreadPool.QueueUserWorkItem(
                                                        args => SetStatusStripText(Resources.ProfileSavedToFlash,
                                                                                   MessageStatus.Ok));
                                                    // The success path re-enables the controls and
                                                    // returns before the failure text and the shared
                                                    // call below.
                                                    AfterSerialPortAction();
                                                    return;
                                                }
                                                else
                                                    SetStatusStripText(Resources.ProfileNotSavedToFlash, MessageStatus.Error);
                                                AfterSerialPortAction();
                                            });
        }

        /// <summary>
        /// Applies a configuration read from the device. The Bluetooth window's port is also wired
        /// to this handler when that window is opened.
        /// </summary>
        private void _port_ProfileReceived(object sender, ProfileReceivedEventArgs e)
        {
            BeginInvoke((MethodInvoker)delegate
            {
                // A result outside the three cases below leaves the text empty and the colour
                // black.
                string msg = string.Empty;
                var msgStatus = MessageStatus.Unknown;
                switch (e.Result)
                {
                    case ProfileReceivedResult.Success:
                        msg = Resources.ProfileReceived;
                        msgStatus = MessageStatus.Ok;
                        break;
                    case ProfileReceivedResult.Fail:
                        msg = Resources.ProfileReceivedFailed;
                        msgStatus = MessageStatus.Error;
                        break;
                    case ProfileReceivedResult.Timeout:
                        msg = Resources.ProfileNotReceived;
                        msgStatus = MessageStatus.Info;
                        break;
                }

                if (e.Result == ProfileReceivedResult.Success)
                {
                    // The received profile replaces the working one entirely. The source is then
                    // shown as Flash.
                    _profile = e.Profile;
                    mainProfileSelector.Source = ProfileSourceType.Flash;
                }
                else
                {
                    // The backup made by ReadProfileInternal is restored, together with the source
                    // that was set to Undefined during the read.
                    RestoreProfileBackup();
                    // A failed read shows a dialog, while a timeout only updates the status text.
                    // In both cases the previous profile is restored.
                    if (e.Result == ProfileReceivedResult.Fail)
                    {
                        MessageBox.Show(Instance, Resources.ProfileReadErrorDetails, Resources.ProfileReadErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                // Rebinds after both success and failure, because the read detached the selector
                // and controls from the profile.
                mainProfileSelector.Profile = _profile;
                ConfigControlManager.Instance.SetProfile(_profile, mainProfileSelector.CurrentProfileNumber);
                SetStatusStripText(msg, msgStatus);
                // The controls disabled in ReadProfileInternal are enabled again.
                AfterSerialPortAction();
            });
        }

        /// <summary>
        /// Only the not-found case is handled here. Found devices are reported through FM5XXXFound
        /// and DeviceSearchEnded.
        /// </summary>
        private void _port_DeviceFound(object sender, DeviceFoundEventArgs e)
        {
            MethodInvoker del = null;
            if (!e.Found)
            {
                if (del == null)
                    del =
                        () =>
                        {
                            AfterSerialPortAction();
                            SetStatusStripText(string.Empty);
                            // Whether the port is open decides between "device not found" and
                            // "port could not be opened".
                            var msg = _port.IsOpen ? Resources.DeviceNotFoundMsg : Resources.PortNotOpened;
                            // The message was chosen on the line above, while the port's open
                            // state was still readable. This Closed transition closes the port.
                            SetConnectionState(ConnectionState.Closed);
                            // The port name is inserted into the message, which names the port
                            // that was tried.
                            MessageBox.Show(this, string.Format(msg, _port.PortName), Resources.DeviceNotFoundTitle,
                                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                        };
                BeginInvoke(del);
            }
        }

        /// <summary>
        /// Handles requests that received no answer in time.
        /// </summary>
        private void _port_Timeout(object sender, TimeoutEventArgs e)
        {
            BeginInvoke((MethodInvoker)delegate
                                            {
                                                switch (e.TimeoutReason)
                                                {
                                                    // A command timeout keeps the connection and only
                                                    // re-enables the controls. A login timeout closes
                                                    // it.
                                                    case TimeoutReason.CommandTimeout:
                                                        // Shown without an owner window.
                                                        MessageBox.Show(Resources.Timeout);
                                                        AfterSerialPortAction();
                                                        break;
                                                    case TimeoutReason.LoginTimeout:
                                                        SetConnectionState(ConnectionState.Closed);
                                                        SetStatusStripText(Resources.LoginTimeout, MessageStatus.Info);
                                                        break;
                                                }
                                            });
        }

        /// <summary>
        /// Handles a port error, only when the event carries an error object.
        /// </summary>
        private void _port_Error(object sender, GpsSerialPortErrorEventArgs e)
        {
            MethodInvoker del = null;
            if (e.Error != null)
            {
                if (del == null)
                    del =
                        () =>
                            {
                                // Re-enables the actions before closing the port. The connection
                                // state is not changed here.
                                AfterSerialPortAction();
                                try
                                {
                                    _port.Close();
                                }
                                catch
                                {
                                    MessageBox.Show(this, Resources.DataReadErrorTitle, Resources.Error,
                                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                                }
                            };
                // Invoke is synchronous, so the port's thread waits here until the UI has closed
                // the port. A Close that throws is reported as a data read error.
                Invoke(del);
            }
        }

        /// <summary>
        /// Runs after a reset, shows the reported firmware version, and re-enables the controls.
        /// </summary>
        private void _port_DeviceReseted(object sender, DeviceResetEventArgs e)
        {
            BeginInvoke((MethodInvoker)delegate
                                            {
                                                AfterSerialPortAction();
                                                // Jeigu gauname Unknown, tai naudojame iki šiol naudota versiją.
                                                string fwVersion = e.CodeVersion;
                                                // When the device reports its version as the Unknown
                                                // resource text, the version already shown in the
                                                // selector is used instead.
                                                if (fwVersion == Resources.Unknown)
                                                    fwVersion = mainProfileSelector.Version;
                                                // Example: if the device reports the Unknown text
                                                // and the selector shows 7.3, the message shows 7.3.
                                                MessageBox.Show(String.Format(Resources.DeviceResetDone_Format, fwVersion),
                                                                Resources.DeviceReset,
                                                                MessageBoxButtons.OK,
                                                                MessageBoxIcon.Information);
                                                // The empty status text is set with the Ok colour.
                                                SetStatusStripText(string.Empty, MessageStatus.Ok);
                                                // A reset can re-enable keyword protection. If the
                                                // device then requires a login, the login dialog
                                                // opens again with the counter the device reported.
                                                if (e.Security == SecurityState.On && e.LoginRequired)
                                                    UsingLoginForm(e.LoginCounter);

                                            });
        }

        /// <summary>
        /// Shows which profile the device is using now, in a box with an empty title.
        /// </summary>
        private void _port_ActualProfileReceived(object sender, ActualProfileReceivedEventArgs e)
        {
            BeginInvoke((MethodInvoker)delegate
                                            {
                                                AfterSerialPortAction();

                                                MessageBox.Show(String.Format(Resources.ActualProfile_Format, e.ProfileNr), string.Empty, MessageBoxButtons.OK,
                                                                MessageBoxIcon.Information);
                                                SetStatusStripText(string.Empty);
                                            });
        }

        /// <summary>
        /// Checks the reported firmware version against the app version, and either shows it or
        /// warns.
        /// </summary>
        private void _port_CodeVersionReceived(object sender, CodeVersionReceivedEventArgs e)
        {
            BeginInvoke((MethodInvoker)delegate
                                            {
                                                MethodInvoker del = null;
                                                // The controls are re-enabled before the check, so
                                                // they are re-enabled even on a mismatch.
                                                AfterSerialPortAction();
                                                var firmwareVersion = e.FirmwareVersion;
                                                // On a mismatch the warning shows the firmware's
                                                // Major and Minor in the "X.{0}.{1}.Y" shape.
                                                // Example: firmware 9.2 is shown as "X.9.2.Y", and
                                                // the selector's version is left as it is.
                                                if (FirmwareVersionIsValid(firmwareVersion))
                                                {
                                                    if (del == null)
                                                        del =
                                                            () =>
                                                                {
                                                                    // The version shown in the selector is what binary
                                                                    // saves write into the file header.
                                                                    mainProfileSelector.Version = firmwareVersion.ToString();
                                                                    _log.Debug("Firmware Version Received: " + firmwareVersion);
                                                                };
                                                    // The version text is posted in a second
                                                    // BeginInvoke, so it is applied after this callback
                                                    // has finished.
                                                    BeginInvoke(del);
                                                }
                                                else
                                                    MessageBox.Show(this, String.Format(Resources.VersionMismatch, Environment.NewLine,
                                                                String.Format("X.{0}.{1}.Y", firmwareVersion.Major, firmwareVersion.Minor)),
                                                                    Resources.Warning, MessageBoxButtons.OK,
                                                                    MessageBoxIcon.Warning);
                                            });
        }

        /// <summary>
        /// Adds each device reported during a search to the selection form.
        /// </summary>
        private void _port_FM5XXXFound(object sender, FM5XXXFoundEventArgs e)
        {
            // Devices found during a search are only collected while a selection form exists. Late
            // reports after a connection or cancel are ignored.
            if (_configuratorSelectionForm != null)
            {
                // The port name is taken from the raising port object rather than from the event
                // arguments.
                var deviceToSelect = new DeviceFoundUserControl(((GpsSerialPort)sender).PortName, e.IMEI, e.FirmwareVersion, e.SecuritySatus, e.LoginRequired, e.LoginCount);
                // A device whose firmware fails the version rule is still listed, but its connect
                // action is disabled.
                if (!FirmwareVersionIsValid(e.FirmwareVersion))
                    deviceToSelect.DisableAction();
                // A click on the row's connect action reaches deviceToSelect_ConnectButtonPressed.
                deviceToSelect.ConnectButtonPressed += deviceToSelect_ConnectButtonPressed;
                // The form's device count is read later by _port_DeviceSearchEnded to decide
                // between auto-connect and showing the list.
                _configuratorSelectionForm.AddDevice(deviceToSelect);
            }
        }

        /// <summary>
        /// Shows the result of a keyword change with the device's answer. The security state is
        /// left unchanged.
        /// </summary>
        private void _port_KeywordChanged(object sender, ConfSecurityEventArgs e)
        {
            BeginInvoke((MethodInvoker)delegate
                                            {
                                                AfterSerialPortAction();
                                                if (e.Success)
                                                    SetStatusStripText(String.Format(Resources.SuccessDetailed_Format, e.RequestAnswer), MessageStatus.Ok);
                                                else
                                                    SetStatusStripText(String.Format(Resources.FailedDetailed_Format, e.RequestAnswer), MessageStatus.Error);
                                            });
        }

        /// <summary>
        /// On success the security state becomes Off, which shows only the Add keyword action.
        /// </summary>
        private void _port_AfterSecurityOff(object sender, ConfSecurityEventArgs e)
        {
            BeginInvoke((MethodInvoker)delegate
                                            {
                                                AfterSerialPortAction();
                                                if (e.Success)
                                                {
                                                    SetStatusStripText(String.Format(Resources.SuccessDetailed_Format, e.RequestAnswer), MessageStatus.Ok);
                                                    SetSecurityStatus(SecurityState.Off);
                                                }
                                                else
                                                    SetStatusStripText(String.Format(Resources.FailedDetailed_Format, e.RequestAnswer), MessageStatus.Error);
                                            });
        }

        /// <summary>
        /// On success the security state becomes On, which shows the change and switch-off actions.
        /// </summary>
        private void _port_KeywordAdded(object sender, ConfSecurityEventArgs e)
        {
            BeginInvoke((MethodInvoker)delegate
                                            {
                                                AfterSerialPortAction();
                                                if (e.Success)
                                                {
                                                    SetStatusStripText(
                                                        String.Format(Resources.SuccessDetailed_Format, e.RequestAnswer), MessageStatus.Ok);
                                                    SetSecurityStatus(SecurityState.On);
                                                }
                                                else
                                                    SetStatusStripText(String.Format(Resources.FailedDetailed_Format, e.RequestAnswer),
                                                                       MessageStatus.Error);
                                            });
        }

        /// <summary>
        /// Completes or ends a connection after a keyword login.
        /// </summary>
        private void _port_AfterLogin(object sender, LoginEventArgs e)
        {
            BeginInvoke((MethodInvoker)delegate
                                            {
                                                AfterSerialPortAction();
                                                if (e.Success)
                                                {
                                                    SetStatusStripText(Resources.LoginSuccessful, MessageStatus.Ok);
                                                    // The connection is only marked Open after a
                                                    // successful login, which starts the periodic pings
                                                    // and the SIM state handling.
                                                    SetConnectionState(ConnectionState.Open);
                                                    // Marks the device as protected, which shows the
                                                    // change-keyword and switch-off actions.
                                                    SetSecurityStatus(SecurityState.On);
                                                    SetSecurityControlsAvailability();
                                                    // Identity, firmware and hardware versions are
                                                    // requested after a login, the same way as in
                                                    // Connect.
                                                    _port.GetDeviceInfo(PeriodicInfoData.Imei | PeriodicInfoData.FirmwareVersion | PeriodicInfoData.HardwareVersion);
                                                }
                                                else
                                                {
                                                    // The number of attempts left comes from the device
                                                    // and is shown so the user knows how many tries
                                                    // remain.
                                                    EnableConnectButton();
                                                    // The Closed branch closes the port. The attempts
                                                    // text set next replaces the Disconnected text.
                                                    // Example: with 2 attempts left, the format receives
                                                    // 2.
                                                    SetConnectionState(ConnectionState.Closed);
                                                    SetStatusStripText(string.Format(Resources.LoginFailed_Format, e.AttemptsLeft), MessageStatus.Info);
                                                }
                                            });
        }

        /// <summary>
        /// Stores the firmware version in the selector without the validity check that
        /// _port_CodeVersionReceived performs.
        /// </summary>
        private void _port_VersionReceived(object sender, VersionRecievedEventArgs e)
        {
            BeginInvoke((MethodInvoker)delegate
                                            {
                                                // The firmware version shown in the selector is also
                                                // what binary saves record.
                                                mainProfileSelector.Version = e.FirmwareVersion.ToString();
                                                _log.Debug("Firmware Version Received: " + e.FirmwareVersion);
                                            });
        }

        /// <summary>
        /// Stores the hardware version and shows or hides the Bluetooth button based on the result
        /// of the hardware check.
        /// </summary>
        private void _port_HWVersionReceived(object sender, HWVersionRecievedEventArgs e)
        {
            // The hardware check runs on the port thread before the UI is touched. The later check
            // of BluetoothSupported depends on it.
            HardwareVersion.hwcheck(e.HardwareVersion);

            //can only access IO controls from ui thread 
            BeginInvoke((MethodInvoker)delegate
            {
                // The selector shows the raw hardware version string.
                mainProfileSelector.HWVersion = e.HardwareVersion;
                // BluetoothSupported is read after hwcheck has processed this event's version.
                if (!HardwareVersion.BluetoothSupported)
                {
                    var controls = new ToolStripItem[1];

                    try
                    {
                        // Only the top-level toolstrip items are searched when hiding the
                        // Bluetooth button.
                        controls = Instance.mainToolStrip.Items.Find("BlueToothToolStripButton", false);

                        foreach (ToolStripItem control in controls)
                        {
                            // Available false removes the item from the toolstrip layout, not only
                            // from view.
                            control.Available = false;
                        }
                    }

                    catch (Exception)
                    {}

                }

                else
                {
                    var controls = new ToolStripItem[1];
                    // Passing true also searches drop-down children when making the button
                    // available again.
                    controls = Instance.mainToolStrip.Items.Find("BlueToothToolStripButton", true);

                    foreach (ToolStripItem control in controls)
                    {
                        control.Available = true;
                    }
                }
            });
        }

        /// <summary>
        /// Stores the IMEI the device reports.
        /// </summary>
        private void _port_ImeiReceived(object sender, ImeiReceivedEventArgs e)
        {
            // The identity number is stored in the selector, which writes it into the binary file
            // header on save.
            BeginInvoke((MethodInvoker)delegate
            {
                mainProfileSelector.IMEI = e.Imei;
            });
        }
        /// <summary>
        /// Runs once the search finishes. Exactly one device leads to an automatic connect, several
        /// devices open the selection list, and none shows help.
        /// </summary>
        private void _port_DeviceSearchEnded(object sender, OnlyDeviceFoundEventArgs e)
        {
            BeginInvoke((MethodInvoker)delegate
                                            {
                                                if (e.Found)
                                                {
                                                    // With exactly one device found, the app connects
                                                    // straight away after the version check. With more
                                                    // than one, the user picks from the selection
                                                    // dialog.
                                                    if (_configuratorSelectionForm.DeviceCount == 1)
                                                    {
                                                        // A single device whose firmware fails the version
                                                        // rule is rejected with a warning instead of being
                                                        // connected.
                                                        if (FirmwareVersionIsValid(e.FirmwareVersion))
                                                        {
                                                            // The found device's port replaces the port used for
                                                            // the search.
                                                            _port.PortName = e.PortName;
                                                            // Clearing the form here stops further found-device
                                                            // events from being collected once the auto-connect
                                                            // has begun.
                                                            _configuratorSelectionForm = null;
                                                            // The port is opened before the security branches
                                                            // send any request to it.
                                                            _port.Open();
                                                            // NotAvailable falls through with the port open and
                                                            // the connection state left unchanged.
                                                            switch (e.SecuritySatus)
                                                            {
                                                                // NotAvailable leaves the port open with no further
                                                                // request and no state change.
                                                                case SecurityState.NotAvailable:
                                                                    break;
                                                                case SecurityState.On:
                                                                    if (e.LoginRequired)
                                                                    {
                                                                        SetStatusStripText(
                                                                            String.Format(Resources.DeviceKeywordProtected_Format,
                                                                                                 e.PortName),
                                                                            MessageStatus.Info);
                                                                        UsingLoginForm(e.LoginCount);
                                                                    }
                                                                    else
                                                                        Connect(e.PortName, e.SecuritySatus);
                                                                    break;
                                                                case SecurityState.Off:
                                                                    Connect(e.PortName, e.SecuritySatus);
                                                                    break;
                                                                case SecurityState.Locked:
                                                                    SetStatusStripText(String.Format(Resources.DeviceLocked_Format, e.PortName), MessageStatus.Info);
                                                                    _port.GetCode();
                                                                    break;
                                                                // Unknown means the device answered the search
                                                                // without usable status. The connection is closed so
                                                                // the user can retry.
                                                                case SecurityState.Unknown:
                                                                    // The Closed branch closes the port. The retry
                                                                    // message then replaces the Disconnected text.
                                                                    SetConnectionState(ConnectionState.Closed);
                                                                    SetStatusStripText(string.Format(CultureInfo.InvariantCulture, Resources.CannotGetImeiPleaseRetry_Format, e.PortName), MessageStatus.Info);
                                                                    break;
                                                            }
                                                        }
                                                        else
                                                        {
                                                            // The marquee stops before the modal warning.
                                                            StopProgressBar();
                                                            MessageBox.Show(this, string.Format(Resources.VersionMismatch, Environment.NewLine,
                                                                                                        string.Format("X.{0}.{1}.Y",
                                                                                                        e.FirmwareVersion.Major,
                                                                                                        e.FirmwareVersion.Minor)),
                                                                            Resources.Warning, MessageBoxButtons.OK,
                                                                            MessageBoxIcon.Warning);
                                                            // The rejected device's connection is closed and the
                                                            // connect controls come back.
                                                            SetConnectionState(ConnectionState.Closed);
                                                        }
                                                    }
                                                    else
                                                    {
                                                        // The list path stops the marquee and waits in the
                                                        // modal dialog. Picking a row there continues in
                                                        // deviceToSelect_ConnectButtonPressed.
                                                        StopProgressBar();
                                                        SetStatusStripText(Resources.SearchEnded);
                                                        _configuratorSelectionForm.ShowDialog();
                                                        // The connect controls are re-enabled after the
                                                        // dialog closes, whether or not a device was picked.
                                                        EnableConnectButton();
                                                    }
                                                }
                                                else
                                                {
                                                    // Resetting the controls to the disconnected layout
                                                    // here also refreshes the port and baud lists before
                                                    // the help message is shown.
                                                    SetStatusStripText(Resources.DeviceNotFound, MessageStatus.Info);
                                                    // Both resets are needed: the first re-enables all
                                                    // actions, and the second disables the device-only
                                                    // ones again and refreshes the port list.
                                                    AfterSerialPortAction();
                                                    AfterDisconnect();
                                                    EnableConnectButton();
                                                    // The help text is formatted with a line break here,
                                                    // and UsingMessageBox formats the result again with
                                                    // the port name.
                                                    UsingMessageBox(String.Format(Resources.CannotConnectSuggestions_Format,
                                                                                  Environment.NewLine));
                                                }
                                            });
        }
        /// <summary>
        /// Shows the validation result of the event in a modal dialog owned by this form.
        /// </summary>
        private void _port_DataValidated(object sender, DataValidatedEventArgs e)
        {
            BeginInvoke((MethodInvoker)delegate
                                            {
                                                // The dialog is modal and owned by this form, and it
                                                // is disposed when it closes.
                                                using (var dataValidatingForm = new DataValidationForm(e.ToString()))
                                                    dataValidatingForm.ShowDialog(this);
                                            });
        }

        /// <summary>
        /// Shows or hides the record reader depending on the flash manufacturer value the device
        /// reports.
        /// </summary>
        private void _port_FlashManReceived(object sender, FlashManRecievedEventArgs e)
        {
            BeginInvoke((MethodInvoker)delegate
            {
                // The record-reading button is shown only for this one manufacturer code reported
                // by the device.
                if (e.FlashManufacturer == "20")
                {
                    readRecordsToolStripButton.Visible = true;
                    readRecordsToolStripSeparator.Visible = true;
                }
                else
                {
                    readRecordsToolStripButton.Visible = false;
                    readRecordsToolStripSeparator.Visible = false;
                }
            });
        }

        /// <summary>
        /// Handles the end of an iBox scan on the UI thread.
        /// </summary>
        private void _port_IboxDataReceived(object sender, IboxDataReceivedEventArgs e)
        {
            BeginInvoke((MethodInvoker) (() =>
                                             {
                                                 if (e.Success)
                                                 {
                                                     var ibox =
                                                         (ConfigControlManager.Instance[typeof (IboxShellUserControl)] as
                                                          IboxShellUserControl);
                                                     // A successful iBox scan works the same way and
                                                     // rebinds the controls to the iBox control's
                                                     // profile.
                                                     ConfigControlManager.Instance.SetProfile(ibox.Profile, ibox.CurrentProfileNumber);
                                                 }
                                                 else
                                                     MessageBox.Show(Resources.IboxScan_NoDataReceived, Resources.Ibox,
                                                                     MessageBoxButtons.OK,
                                                                     MessageBoxIcon.Exclamation);
                                             }
                                ));
        }

        #endregion

        /// <summary>
        /// The setter writes the field directly and does not raise ConnectionStateChanged, so the
        /// toolbar layout does not follow a value set here.
        /// </summary>
        public ConnectionState ConnectionState
        {
            get { return _connectionState; }
            set { _connectionState = value; }
        }

        /// <summary>
        /// Performs forced update of serial port list.
        /// </summary>
        private void portToolStripComboBox_DropDown(object sender, EventArgs e)
        {
            // Refreshes the port list each time the drop-down opens, so newly attached ports
            // appear.
            ShowPorts();
        }

        /// <summary>
        /// Shows computer COM ports in the port combobox.
        /// </summary>
        private void ShowPorts()
        {
            // The current text is kept so the same port can be reselected after the refill.
            string lastSelected = portToolStripComboBox.Text ?? "";

            // The helper's order is kept as is.
            var ports = Utilities.GetPortNamesSortedByNumber();
            // The list is cleared before it is refilled, which drops ports that no longer exist.
            portToolStripComboBox.Items.Clear();
            foreach (string port in ports)
                portToolStripComboBox.Items.Add(port);

            // With no ports, nothing is selected and the box stays empty.
            if (portToolStripComboBox.Items.Count > 0)
            {
                // The previous port is reselected when it is still present. Otherwise the first
                // port in the list is chosen.
                if (portToolStripComboBox.Items.IndexOf(lastSelected) != -1)
                    portToolStripComboBox.SelectedItem = lastSelected;
                else
                    portToolStripComboBox.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Adds boud rate strings to the boud rate combobox.
        /// </summary>
        private void AddBoudRates()
        {
            // The baud list is filled only once. Later disconnects keep whatever rate the user
            // picked.
            if (boudToolStripComboBox.Items.Count == 0)
            {
                // Nine rates, from 4800 up to 921600.
                string[] baudRates = { "4800", "9600", "19200", "38400", "57600", "115200", "230400", "460800", "921600" };

                foreach (var baudRate in baudRates)
                {
                    boudToolStripComboBox.Items.Add(baudRate);
                }
                // Nine items fit in the drop-down without scrolling.
                boudToolStripComboBox.MaxDropDownItems = baudRates.Length;
                // Index 5 in the list above selects 115200 as the default rate.
                boudToolStripComboBox.SelectedIndex = 5;
            }
        }
        #endregion
        
        /// <summary>
        /// Save all uses the same full write as the other save actions.
        /// </summary>
        private void saveAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Writes the whole profile to the device, exactly like the toolbar save.
            SendProfileInternal(1);
        }

        private void getActualProfileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GetActualProfileInternal();
        }

        private void actualProfileToolStripButton_Click(object sender, EventArgs e)
        {
            GetActualProfileInternal();
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The About box is shown modally, owned by this form.
            var fm = new AboutForm();
            fm.ShowDialog(this);
        }

        private void readRecordsToolStripButton_Click(object sender, EventArgs e)
        {
            // The record reader is shown modally without an owner.
            var fm = new ReadRecordsForm();
            fm.ShowDialog();
        }

        private void infoDeviceToolStripButton_Click(object sender, EventArgs e)
        {
            // Opens the device information dialog, which uses the shared port.
            UsingInfoDeviceForm();
        }

        private void BlueToothToolStripButton_Click(object sender, EventArgs e)
        {
            
            // Uses the Bluetooth window's shared instance and the port object it exposes.
            var bluForm = BlueToothWindow.Instance;
            var gps_port = BlueToothWindow.Instance.gps_serial;
            
            // The Bluetooth window's port reports profiles through the same handler as the serial
            // port.
            gps_port.ProfileReceived += _port_ProfileReceived;
            // Bluetooth profile reads are also routed to the window's own handler.
            gps_port.BTProfileReceived += BlueToothWindow.Instance._bt_port_ProfileReceived;
           
            // The Bluetooth window is given the current working profile before it opens.
            bluForm.setProfile(_profile);
            // The window is modal, so this handler returns only when it closes.
            bluForm.ShowDialog();
        }
  
        /// <summary>
        /// Sets which actions are enabled from the port's open and busy state and from the I/O byte
        /// budget. It runs when the budget changes.
        /// </summary>
        private void UpdateControlsAvailability()
        {
            var isPortOpen = _port.IsOpen;
            var isPortBusy = _port.IsBusy;
            // True only when the port is open and idle.
            var portAndBusy = isPortOpen && !isPortBusy;
            // A negative byte budget disables every save, both to the device and to files.
            var profileSizeOk = IoCalculator.Instance.AvailableBytes >= 0;

            loadProfileToolStripButton.Enabled = portAndBusy;
            // Example: port open and idle with AvailableBytes at -5 gives load enabled and save
            // disabled.
            saveToolStripButton.Enabled = portAndBusy && profileSizeOk;
            // Loading defaults and files needs only an idle port, not a connected device.
            loadDefaultsToolStripButton.Enabled = !isPortBusy ;
            loadFromFileToolStripButton.Enabled = !isPortBusy;
            saveToFileToolStripButton.Enabled = !isPortBusy && profileSizeOk;
            resetDeviceToolStripButton.Enabled = portAndBusy;
            infoDeviceToolStripButton.Enabled = portAndBusy;
            addKeywordToolStripButton.Enabled = portAndBusy;
            changeKeywordToolStripButton.Enabled = portAndBusy;
            securitySwitchToolStripButton.Enabled = portAndBusy;
            SimPinToolStripButton.Enabled = portAndBusy;
            simPinToolStripMenuItem.Enabled = portAndBusy;
            readRecordsToolStripButton.Enabled = portAndBusy;

            loadFromFileToolStripButton.Enabled = !isPortBusy;
            saveToFileToolStripButton.Enabled = !isPortBusy && profileSizeOk;
            loadDefaultProfileToolStripMenuItem.Enabled = !isPortBusy;
            loadFromFlashToolStripMenuItem.Enabled = portAndBusy;
            saveToFlashToolStripMenuItem.Enabled = portAndBusy && profileSizeOk;
            resetDeviceToolStripMenuItem.Enabled = portAndBusy;
            addKeywordToolStripMenuItem.Enabled = portAndBusy;
            changeKeywordToolStripMenuItem.Enabled = portAndBusy;
            switchSecurityOffToolStripMenuItem.Enabled = portAndBusy;
            // The marquee runs exactly while the port reports busy.
            mainToolStripProgressBar.Style = _port.IsBusy ? ProgressBarStyle.Marquee : ProgressBarStyle.Blocks;
            // These last three assignments replace the values set above, so the record reader,
            // reset and info actions depend only on the port being open, busy or not.
            readRecordsToolStripButton.Enabled = isPortOpen;
            resetDeviceToolStripButton.Enabled = isPortOpen;
            infoDeviceToolStripButton.Enabled = isPortOpen;
        }

        /// <summary>
        /// Disposes the component container when it exists, then lets the base form release its
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the controls, fills the toolstrip, status strip and menus in display order,
        /// wires the click handlers, and applies resources. The selector starts with
        /// CurrentProfileNumber 3, no profile, an Undefined source, and empty IMEI, version and
        /// hardware version strings.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(MainForm));
            mainStatusStrip = new StatusStrip();
            mainToolStripStatusCaptionLabel = new ToolStripStatusLabel();
            mainToolStripProgressBar = new ToolStripProgressBar();
            securityStatusToolStripStatusCaptionLabel = new ToolStripStatusLabel();
            securityStatusToolStripStatusLabel = new ToolStripStatusLabel();
            simPinStatusToolStripStatusCaptionLabel = new ToolStripStatusLabel();
            simPinToolStripStatusLabel = new ToolStripStatusLabel();
            mainToolStrip = new ToolStrip();
            connectToolStripButton = new ToolStripButton();
            portToolStripComboBox = new ToolStripComboBox();
            boudToolStripComboBox = new ToolStripComboBox();
            loadSaveToolStripSeparator = new ToolStripSeparator();
            loadProfileToolStripButton = new ToolStripButton();
            saveToolStripButton = new ToolStripButton();
            loadDefaultToolStripSeparator = new ToolStripSeparator();
            loadDefaultsToolStripButton = new ToolStripButton();
            loadSaveFileToolStripSeparator = new ToolStripSeparator();
            saveToFileToolStripButton = new ToolStripButton();
            loadFromFileToolStripButton = new ToolStripButton();
            toolStripSeparator1 = new ToolStripSeparator();
            resetDeviceToolStripButton = new ToolStripButton();
            infoDeviceToolStripButton = new ToolStripButton();
            getActualProfileToolStripButton = new ToolStripButton();
            backupToolStripSeparator = new ToolStripSeparator();
            BlueToothToolStripButton = new ToolStripButton();
            resetToolStripSeparator = new ToolStripSeparator();
            SimPinToolStripButton = new ToolStripButton();
            simPinToolStripSeparator = new ToolStripSeparator();
            addKeywordToolStripButton = new ToolStripButton();
            changeKeywordToolStripButton = new ToolStripButton();
            keywordSecuritytoolStripSeparator = new ToolStripSeparator();
            securitySwitchToolStripButton = new ToolStripButton();
            readRecordsToolStripSeparator = new ToolStripSeparator();
            readRecordsToolStripButton = new ToolStripButton();
            menuStrip = new MenuStrip();
            fileToolStripMenuItem = new ToolStripMenuItem();
            loadConfigurationFromFileToolStripMenuItem = new ToolStripMenuItem();
            saveConfigurationToFileToolStripMenuItem = new ToolStripMenuItem();
            loadDefaultProfileToolStripMenuItem = new ToolStripMenuItem();
            exitToolStripSeparator = new ToolStripSeparator();
            exitToolStripMenuItem = new ToolStripMenuItem();
            deviceToolStripMenuItem = new ToolStripMenuItem();
            loadFromFlashToolStripMenuItem = new ToolStripMenuItem();
            saveToFlashToolStripMenuItem = new ToolStripMenuItem();
            saveAllToolStripMenuItem = new ToolStripMenuItem();
            profile1ToolStripMenuItem = new ToolStripMenuItem();
            profile2ToolStripMenuItem = new ToolStripMenuItem();
            profile3ToolStripMenuItem = new ToolStripMenuItem();
            profile4ToolStripMenuItem = new ToolStripMenuItem();
            globalParametersToolStripMenuItem = new ToolStripMenuItem();
            getActualProfileToolStripMenuItem = new ToolStripMenuItem();
            resetToolStripMenuItem = new ToolStripSeparator();
            resetDeviceToolStripMenuItem = new ToolStripMenuItem();
            toolStripMenuItem4 = new ToolStripSeparator();
            simPinToolStripMenuItem = new ToolStripMenuItem();
            addKeywordToolStripMenuItem = new ToolStripMenuItem();
            changeKeywordToolStripMenuItem = new ToolStripMenuItem();
            switchSecurityOffToolStripMenuItem = new ToolStripMenuItem();
            helpToolStripMenuItem = new ToolStripMenuItem();
            aboutToolStripMenuItem = new ToolStripMenuItem();
            mainProfileSelector = new ProfileSelector();
            mainStatusStrip.SuspendLayout();
            mainToolStrip.SuspendLayout();
            menuStrip.SuspendLayout();
            SuspendLayout();
            // 
            // mainStatusStrip
            // 
            mainStatusStrip.Items.AddRange(new ToolStripItem[] {
                mainToolStripStatusCaptionLabel,
                mainToolStripProgressBar,
                securityStatusToolStripStatusCaptionLabel,
                securityStatusToolStripStatusLabel,
                simPinStatusToolStripStatusCaptionLabel,
                simPinToolStripStatusLabel});
            resources.ApplyResources(mainStatusStrip, "mainStatusStrip");
            mainStatusStrip.Name = "mainStatusStrip";
            mainStatusStrip.RenderMode = ToolStripRenderMode.Professional;
            // 
            // mainToolStripStatusCaptionLabel
            // 
            mainToolStripStatusCaptionLabel.Name = "mainToolStripStatusCaptionLabel";
            resources.ApplyResources(mainToolStripStatusCaptionLabel, "mainToolStripStatusCaptionLabel");
            mainToolStripStatusCaptionLabel.Spring = true;
            // 
            // mainToolStripProgressBar
            // 
            mainToolStripProgressBar.Alignment = ToolStripItemAlignment.Right;
            resources.ApplyResources(mainToolStripProgressBar, "mainToolStripProgressBar");
            mainToolStripProgressBar.MarqueeAnimationSpeed = 50;
            mainToolStripProgressBar.Name = "mainToolStripProgressBar";
            // 
            // securityStatusToolStripStatusCaptionLabel
            // 
            securityStatusToolStripStatusCaptionLabel.BorderSides = ToolStripStatusLabelBorderSides.Left;
            securityStatusToolStripStatusCaptionLabel.Name = "securityStatusToolStripStatusCaptionLabel";
            resources.ApplyResources(securityStatusToolStripStatusCaptionLabel, "securityStatusToolStripStatusCaptionLabel");
            // 
            // securityStatusToolStripStatusLabel
            // 
            resources.ApplyResources(securityStatusToolStripStatusLabel, "securityStatusToolStripStatusLabel");
            securityStatusToolStripStatusLabel.Name = "securityStatusToolStripStatusLabel";
            // 
            // simPinStatusToolStripStatusCaptionLabel
            // 
            simPinStatusToolStripStatusCaptionLabel.BorderSides = ToolStripStatusLabelBorderSides.Left;
            simPinStatusToolStripStatusCaptionLabel.Name = "simPinStatusToolStripStatusCaptionLabel";
            resources.ApplyResources(simPinStatusToolStripStatusCaptionLabel, "simPinStatusToolStripStatusCaptionLabel");
            // 
            // simPinToolStripStatusLabel
            // 
            resources.ApplyResources(simPinToolStripStatusLabel, "simPinToolStripStatusLabel");
            simPinToolStripStatusLabel.Name = "simPinToolStripStatusLabel";
            // 
            // mainToolStrip
            // 
            mainToolStrip.GripStyle = ToolStripGripStyle.Hidden;
            mainToolStrip.ImageScalingSize = new Size(24, 24);
            mainToolStrip.Items.AddRange(new ToolStripItem[] {
                connectToolStripButton,
                portToolStripComboBox,
                boudToolStripComboBox,
                loadSaveToolStripSeparator,
                loadProfileToolStripButton,
                saveToolStripButton,
                loadDefaultToolStripSeparator,
                loadDefaultsToolStripButton,
                loadSaveFileToolStripSeparator,
                saveToFileToolStripButton,
                loadFromFileToolStripButton,
                toolStripSeparator1,
                resetDeviceToolStripButton,
                infoDeviceToolStripButton,
                getActualProfileToolStripButton,
                backupToolStripSeparator,
                BlueToothToolStripButton,
                resetToolStripSeparator,
                SimPinToolStripButton,
                simPinToolStripSeparator,
                addKeywordToolStripButton,
                changeKeywordToolStripButton,
                keywordSecuritytoolStripSeparator,
                securitySwitchToolStripButton,
                readRecordsToolStripSeparator,
                readRecordsToolStripButton});
            resources.ApplyResources(mainToolStrip, "mainToolStrip");
            mainToolStrip.Name = "mainToolStrip";
            mainToolStrip.RenderMode = ToolStripRenderMode.Professional;
            // 
            // connectToolStripButton
            // 
            connectToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(connectToolStripButton, "connectToolStripButton");
            connectToolStripButton.Name = "connectToolStripButton";
            connectToolStripButton.Click += ConnectToolStripButton_Click;
            // 
            // portToolStripComboBox
            // 
            portToolStripComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            portToolStripComboBox.Name = "portToolStripComboBox";
            resources.ApplyResources(portToolStripComboBox, "portToolStripComboBox");
            portToolStripComboBox.DropDown += portToolStripComboBox_DropDown;
            // 
            // boudToolStripComboBox
            // 
            boudToolStripComboBox.Name = "boudToolStripComboBox";
            resources.ApplyResources(boudToolStripComboBox, "boudToolStripComboBox");
            // 
            // loadSaveToolStripSeparator
            // 
            loadSaveToolStripSeparator.Name = "loadSaveToolStripSeparator";
            resources.ApplyResources(loadSaveToolStripSeparator, "loadSaveToolStripSeparator");
            // 
            // loadProfileToolStripButton
            // 
            loadProfileToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(loadProfileToolStripButton, "loadProfileToolStripButton");
            loadProfileToolStripButton.Name = "loadProfileToolStripButton";
            loadProfileToolStripButton.Click += LoadToolStripButton_Click;
            // 
            // saveToolStripButton
            // 
            saveToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(saveToolStripButton, "saveToolStripButton");
            saveToolStripButton.Name = "saveToolStripButton";
            saveToolStripButton.Click += sendProfile1ToolStripButton_Click;
            // 
            // loadDefaultToolStripSeparator
            // 
            loadDefaultToolStripSeparator.Name = "loadDefaultToolStripSeparator";
            resources.ApplyResources(loadDefaultToolStripSeparator, "loadDefaultToolStripSeparator");
            // 
            // loadDefaultsToolStripButton
            // 
            loadDefaultsToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(loadDefaultsToolStripButton, "loadDefaultsToolStripButton");
            loadDefaultsToolStripButton.Name = "loadDefaultsToolStripButton";
            loadDefaultsToolStripButton.Click += loadDefaultProfileToolStripButton_Click;
            // 
            // loadSaveFileToolStripSeparator
            // 
            loadSaveFileToolStripSeparator.Name = "loadSaveFileToolStripSeparator";
            resources.ApplyResources(loadSaveFileToolStripSeparator, "loadSaveFileToolStripSeparator");
            // 
            // saveToFileToolStripButton
            // 
            saveToFileToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(saveToFileToolStripButton, "saveToFileToolStripButton");
            saveToFileToolStripButton.Name = "saveToFileToolStripButton";
            saveToFileToolStripButton.Click += saveProfileToFileToolStripButton_Click;
            // 
            // loadFromFileToolStripButton
            // 
            loadFromFileToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(loadFromFileToolStripButton, "loadFromFileToolStripButton");
            loadFromFileToolStripButton.Name = "loadFromFileToolStripButton";
            loadFromFileToolStripButton.Click += loadProfileFromFileToolStripButton_Click;
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(toolStripSeparator1, "toolStripSeparator1");
            // 
            // resetDeviceToolStripButton
            // 
            resetDeviceToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(resetDeviceToolStripButton, "resetDeviceToolStripButton");
            resetDeviceToolStripButton.Name = "resetDeviceToolStripButton";
            resetDeviceToolStripButton.Click += resetDeviceToolStripButton_Click;
            // 
            // infoDeviceToolStripButton
            // 
            infoDeviceToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(infoDeviceToolStripButton, "infoDeviceToolStripButton");
            infoDeviceToolStripButton.Name = "infoDeviceToolStripButton";
            infoDeviceToolStripButton.Click += infoDeviceToolStripButton_Click;
            // 
            // getActualProfileToolStripButton
            // 
            getActualProfileToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(getActualProfileToolStripButton, "getActualProfileToolStripButton");
            getActualProfileToolStripButton.Name = "getActualProfileToolStripButton";
            getActualProfileToolStripButton.Click += actualProfileToolStripButton_Click;
            // 
            // backupToolStripSeparator
            // 
            backupToolStripSeparator.Name = "backupToolStripSeparator";
            resources.ApplyResources(backupToolStripSeparator, "backupToolStripSeparator");
            // 
            // BlueToothToolStripButton
            // 
            BlueToothToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(BlueToothToolStripButton, "BlueToothToolStripButton");
            BlueToothToolStripButton.Name = "BlueToothToolStripButton";
            BlueToothToolStripButton.Click += BlueToothToolStripButton_Click;
            // 
            // resetToolStripSeparator
            // 
            resetToolStripSeparator.Name = "resetToolStripSeparator";
            resources.ApplyResources(resetToolStripSeparator, "resetToolStripSeparator");
            // 
            // SimPinToolStripButton
            // 
            SimPinToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(SimPinToolStripButton, "SimPinToolStripButton");
            SimPinToolStripButton.Name = "SimPinToolStripButton";
            SimPinToolStripButton.Click += SimPinToolStripButton_Click;
            // 
            // simPinToolStripSeparator
            // 
            simPinToolStripSeparator.Name = "simPinToolStripSeparator";
            resources.ApplyResources(simPinToolStripSeparator, "simPinToolStripSeparator");
            // 
            // addKeywordToolStripButton
            // 
            addKeywordToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(addKeywordToolStripButton, "addKeywordToolStripButton");
            addKeywordToolStripButton.Name = "addKeywordToolStripButton";
            addKeywordToolStripButton.Click += addKeywordToolStripButton_Click;
            // 
            // changeKeywordToolStripButton
            // 
            changeKeywordToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(changeKeywordToolStripButton, "changeKeywordToolStripButton");
            changeKeywordToolStripButton.Name = "changeKeywordToolStripButton";
            changeKeywordToolStripButton.Click += changeKeywordToolStripButton_Click;
            // 
            // keywordSecuritytoolStripSeparator
            // 
            keywordSecuritytoolStripSeparator.Name = "keywordSecuritytoolStripSeparator";
            resources.ApplyResources(keywordSecuritytoolStripSeparator, "keywordSecuritytoolStripSeparator");
            // 
            // securitySwitchToolStripButton
            // 
            securitySwitchToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(securitySwitchToolStripButton, "securitySwitchToolStripButton");
            securitySwitchToolStripButton.Name = "securitySwitchToolStripButton";
            securitySwitchToolStripButton.Click += securitySwitchToolStripButton_Click;
            // 
            // readRecordsToolStripSeparator
            // 
            readRecordsToolStripSeparator.Name = "readRecordsToolStripSeparator";
            resources.ApplyResources(readRecordsToolStripSeparator, "readRecordsToolStripSeparator");
            // 
            // readRecordsToolStripButton
            // 
            readRecordsToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(readRecordsToolStripButton, "readRecordsToolStripButton");
            readRecordsToolStripButton.Name = "readRecordsToolStripButton";
            readRecordsToolStripButton.Click += readRecordsToolStripButton_Click;
            // 
            // menuStrip
            // 
            menuStrip.Items.AddRange(new ToolStripItem[] {
                fileToolStripMenuItem,
                deviceToolStripMenuItem,
                helpToolStripMenuItem});
            resources.ApplyResources(menuStrip, "menuStrip");
            menuStrip.Name = "menuStrip";
            // 
            // fileToolStripMenuItem
            // 
            fileToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
                loadConfigurationFromFileToolStripMenuItem,
                saveConfigurationToFileToolStripMenuItem,
                loadDefaultProfileToolStripMenuItem,
                exitToolStripSeparator,
                exitToolStripMenuItem});
            fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            resources.ApplyResources(fileToolStripMenuItem, "fileToolStripMenuItem");
            // 
            // loadConfigurationFromFileToolStripMenuItem
            // 
            loadConfigurationFromFileToolStripMenuItem.Name = "loadConfigurationFromFileToolStripMenuItem";
            resources.ApplyResources(loadConfigurationFromFileToolStripMenuItem, "loadConfigurationFromFileToolStripMenuItem");
            loadConfigurationFromFileToolStripMenuItem.Click += loadProfileFromFileToolStripMenuItem_Click;
            // 
            // saveConfigurationToFileToolStripMenuItem
            // 
            saveConfigurationToFileToolStripMenuItem.Name = "saveConfigurationToFileToolStripMenuItem";
            resources.ApplyResources(saveConfigurationToFileToolStripMenuItem, "saveConfigurationToFileToolStripMenuItem");
            saveConfigurationToFileToolStripMenuItem.Click += saveProfileToFileToolStripMenuItem_Click;
            // 
            // loadDefaultProfileToolStripMenuItem
            // 
            loadDefaultProfileToolStripMenuItem.Name = "loadDefaultProfileToolStripMenuItem";
            resources.ApplyResources(loadDefaultProfileToolStripMenuItem, "loadDefaultProfileToolStripMenuItem");
            loadDefaultProfileToolStripMenuItem.Click += loadDefaultProfileToolStripMenuItem_Click;
            // 
            // exitToolStripSeparator
            // 
            exitToolStripSeparator.Name = "exitToolStripSeparator";
            resources.ApplyResources(exitToolStripSeparator, "exitToolStripSeparator");
            // 
            // exitToolStripMenuItem
            // 
            exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            resources.ApplyResources(exitToolStripMenuItem, "exitToolStripMenuItem");
            exitToolStripMenuItem.Click += exitToolStripMenuItem_Click;
            // 
            // deviceToolStripMenuItem
            // 
            deviceToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
                loadFromFlashToolStripMenuItem,
                saveToFlashToolStripMenuItem,
                getActualProfileToolStripMenuItem,
                resetToolStripMenuItem,
                resetDeviceToolStripMenuItem,
                toolStripMenuItem4,
                simPinToolStripMenuItem,
                addKeywordToolStripMenuItem,
                changeKeywordToolStripMenuItem,
                switchSecurityOffToolStripMenuItem});
            deviceToolStripMenuItem.Name = "deviceToolStripMenuItem";
            resources.ApplyResources(deviceToolStripMenuItem, "deviceToolStripMenuItem");
            // 
            // loadFromFlashToolStripMenuItem
            // 
            loadFromFlashToolStripMenuItem.Name = "loadFromFlashToolStripMenuItem";
            resources.ApplyResources(loadFromFlashToolStripMenuItem, "loadFromFlashToolStripMenuItem");
            loadFromFlashToolStripMenuItem.Click += readProfileFromFlashToolStripMenuItem_Click;
            // 
            // saveToFlashToolStripMenuItem
            // 
            saveToFlashToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
                saveAllToolStripMenuItem,
                profile1ToolStripMenuItem,
                profile2ToolStripMenuItem,
                profile3ToolStripMenuItem,
                profile4ToolStripMenuItem,
                globalParametersToolStripMenuItem});
            saveToFlashToolStripMenuItem.Name = "saveToFlashToolStripMenuItem";
            resources.ApplyResources(saveToFlashToolStripMenuItem, "saveToFlashToolStripMenuItem");
            saveToFlashToolStripMenuItem.Click += saveProfile1ToFlashToolStripMenuItem_Click;
            // 
            // saveAllToolStripMenuItem
            // 
            saveAllToolStripMenuItem.Name = "saveAllToolStripMenuItem";
            resources.ApplyResources(saveAllToolStripMenuItem, "saveAllToolStripMenuItem");
            saveAllToolStripMenuItem.Click += saveAllToolStripMenuItem_Click;
            // 
            // profile1ToolStripMenuItem
            // 
            profile1ToolStripMenuItem.Name = "profile1ToolStripMenuItem";
            resources.ApplyResources(profile1ToolStripMenuItem, "profile1ToolStripMenuItem");
            // 
            // profile2ToolStripMenuItem
            // 
            profile2ToolStripMenuItem.Name = "profile2ToolStripMenuItem";
            resources.ApplyResources(profile2ToolStripMenuItem, "profile2ToolStripMenuItem");
            // 
            // profile3ToolStripMenuItem
            // 
            profile3ToolStripMenuItem.Name = "profile3ToolStripMenuItem";
            resources.ApplyResources(profile3ToolStripMenuItem, "profile3ToolStripMenuItem");
            // 
            // profile4ToolStripMenuItem
            // 
            profile4ToolStripMenuItem.Name = "profile4ToolStripMenuItem";
            resources.ApplyResources(profile4ToolStripMenuItem, "profile4ToolStripMenuItem");
            // 
            // globalParametersToolStripMenuItem
            // 
            globalParametersToolStripMenuItem.Name = "globalParametersToolStripMenuItem";
            resources.ApplyResources(globalParametersToolStripMenuItem, "globalParametersToolStripMenuItem");
            // 
            // getActualProfileToolStripMenuItem
            // 
            getActualProfileToolStripMenuItem.Name = "getActualProfileToolStripMenuItem";
            resources.ApplyResources(getActualProfileToolStripMenuItem, "getActualProfileToolStripMenuItem");
            getActualProfileToolStripMenuItem.Click += getActualProfileToolStripMenuItem_Click;
            // 
            // resetToolStripMenuItem
            // 
            resetToolStripMenuItem.Name = "resetToolStripMenuItem";
            resources.ApplyResources(resetToolStripMenuItem, "resetToolStripMenuItem");
            // 
            // resetDeviceToolStripMenuItem
            // 
            resetDeviceToolStripMenuItem.Name = "resetDeviceToolStripMenuItem";
            resources.ApplyResources(resetDeviceToolStripMenuItem, "resetDeviceToolStripMenuItem");
            resetDeviceToolStripMenuItem.Click += resetDeviceToolStripMenuItem_Click;
            // 
            // toolStripMenuItem4
            // 
            toolStripMenuItem4.Name = "toolStripMenuItem4";
            resources.ApplyResources(toolStripMenuItem4, "toolStripMenuItem4");
            // 
            // simPinToolStripMenuItem
            // 
            simPinToolStripMenuItem.Name = "simPinToolStripMenuItem";
            resources.ApplyResources(simPinToolStripMenuItem, "simPinToolStripMenuItem");
            simPinToolStripMenuItem.Click += simPinToolStripMenuItem_Click;
            // 
            // addKeywordToolStripMenuItem
            // 
            addKeywordToolStripMenuItem.Name = "addKeywordToolStripMenuItem";
            resources.ApplyResources(addKeywordToolStripMenuItem, "addKeywordToolStripMenuItem");
            addKeywordToolStripMenuItem.Click += addKeywordToolStripMenuItem_Click;
            // 
            // changeKeywordToolStripMenuItem
            // 
            changeKeywordToolStripMenuItem.Name = "changeKeywordToolStripMenuItem";
            resources.ApplyResources(changeKeywordToolStripMenuItem, "changeKeywordToolStripMenuItem");
            changeKeywordToolStripMenuItem.Click += changeKeywordToolStripMenuItem_Click;
            // 
            // switchSecurityOffToolStripMenuItem
            // 
            switchSecurityOffToolStripMenuItem.Name = "switchSecurityOffToolStripMenuItem";
            resources.ApplyResources(switchSecurityOffToolStripMenuItem, "switchSecurityOffToolStripMenuItem");
            switchSecurityOffToolStripMenuItem.Click += switchSecurityOffToolStripMenuItem_Click;
            // 
            // helpToolStripMenuItem
            // 
            helpToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
                aboutToolStripMenuItem});
            helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            resources.ApplyResources(helpToolStripMenuItem, "helpToolStripMenuItem");
            // 
            // aboutToolStripMenuItem
            // 
            aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            resources.ApplyResources(aboutToolStripMenuItem, "aboutToolStripMenuItem");
            aboutToolStripMenuItem.Click += aboutToolStripMenuItem_Click;
            // 
            // mainProfileSelector
            // 
            resources.ApplyResources(mainProfileSelector, "mainProfileSelector");
            mainProfileSelector.CurrentProfileNumber = 3;
            mainProfileSelector.HWVersion = "";
            mainProfileSelector.IMEI = "";
            mainProfileSelector.Name = "mainProfileSelector";
            mainProfileSelector.Profile = null;
            mainProfileSelector.Source = ProfileSourceType.Undefined;
            mainProfileSelector.Version = "";
            // 
            // MainForm
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(mainProfileSelector);
            Controls.Add(mainToolStrip);
            Controls.Add(mainStatusStrip);
            Controls.Add(menuStrip);
            MainMenuStrip = menuStrip;
            Name = "MainForm";
            FormClosing += MainForm_FormClosing;
            LocationChanged += MainForm_LocationChanged;
            mainStatusStrip.ResumeLayout(false);
            mainStatusStrip.PerformLayout();
            mainToolStrip.ResumeLayout(false);
            mainToolStrip.PerformLayout();
            menuStrip.ResumeLayout(false);
            menuStrip.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
        
    }
}
