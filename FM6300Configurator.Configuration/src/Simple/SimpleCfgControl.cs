/*
 * Edits a profile's GPRS settings: server domain and port, plus the APN, user and password for two
 * SIM cards. SetDataBindings binds each editor straight to profile data. The server fields use a
 * GPRS-table source filtered to the current profile. Each APN field gets its own source over the
 * global-parameter table, positioned on that parameter's row. Every text change passes through a
 * filter or a clamp before the binding pushes it to the data. The SIM button swaps which SIM's
 * panel is shown, and EndEdit commits pending edits to the GPRS source.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using FM6300Configurator.Common;
using Jalterex.Logging;

namespace FM6300Configurator.Configuration.Simple
{
    /// <summary>
    /// GPRS settings panel
    /// </summary>
    public partial class SimpleCfgControl : ConfigurationPanelUserControl, IConfigurationControl
    {
        private static readonly ILog Log = LogManager.GetLogger(typeof(SimpleCfgControl));
        /// <summary>
        /// Static, so the SIM 1/SIM 2 choice is shared by every instance and kept for the life of
        /// the process. It starts false, matching the designer layout where the SIM 2 panel is
        /// collapsed.
        /// </summary>
        private static bool sim2IsSwitched = false;
        /// <summary>
        /// Fires when 'Advanced parameters' button pressed.
        /// </summary>
        public event EventHandler ShowAdvanced = (param0, param1) => { };

        /// <summary>
        /// One source per APN-related global parameter. It is rebuilt on every SetDataBindings, so
        /// sources from a previous profile are dropped.
        /// </summary>
        private Dictionary<GlobalType, BindingSource> _paramsBindingSrc;
        private BindingSource _bindingSource;

        /// <summary>
        /// Port of FM6300 device.
        /// </summary>
        private readonly Protocol.GpsSerialPort _port = Protocol.GpsSerialPort.Instance;

        /// <summary>
        /// Constructor for control to initialize its main fields.
        /// </summary>
        public SimpleCfgControl()
        {
            this.InitializeComponent();

            this.serverPortNumericUpDown.Minimum = 0;
            this.serverPortNumericUpDown.Maximum = 65535;
            // The clamp handler reads the Minimum and Maximum set just above, so changing them
            // changes the accepted port range.
            this.serverPortNumericUpDown.TextChanged += OnNumericUpDownTextChanged;

            this.domainTextBox.TextChanged += OnTextBoxTextChanged;
            this.switchSimButton.Click += switchSimButton_Click;

            this.sim1ApnTextBox.TextChanged += OnTextBoxTextChanged;
            this.sim1UserTextBox.TextChanged += OnTextBoxTextChanged;
            this.sim1PassTextBox.TextChanged += OnTextBoxTextChanged;

            this.sim2ApnTextBox.TextChanged += OnTextBoxTextChanged;
            this.sim2UserTextBox.TextChanged += OnTextBoxTextChanged;
            this.sim2PassTextBox.TextChanged += OnTextBoxTextChanged;

            ConfigControlManager.Instance.SetSimpleCfgControl(this);

        }

        /// <summary>
        /// This method is performed to apply all received data after validation process.
        /// </summary>
        public override void EndEdit()
        {
            base.EndEdit();
            if (_bindingSource != null)
            {
                _bindingSource.EndEdit();
            }
        }

        /// <summary>
        /// Method which is performed after successful load profile. This methods binds editors with data from profile.
        /// </summary>
        /// <param name="profileNumber">number of profile that was loaded.</param>
        protected override void SetDataBindings(int profileNumber)
        {
            _paramsBindingSrc = new Dictionary<GlobalType, BindingSource>();
            // Global types are walked as ints, and only the six APN, user and password types for
            // SIM 1 and SIM 2 get a source.
            foreach (int type in Enum.GetValues( typeof(GlobalType)))
            {
                if (type != (int) GlobalType.Apn1
                    && type != (int) GlobalType.ApnPassword1
                    && type != (int) GlobalType.ApnUser1
                    && type != (int) GlobalType.Apn2
                    && type != (int) GlobalType.ApnPassword2
                    && type != (int) GlobalType.ApnUser2)
                    continue;
                // Rows are looked up by the type's numeric value as an invariant-culture string.
                // That row's index becomes the source's Position, which is the row the bound text
                // box reads and writes.
                var pos = _profile.GlobalParameters.Rows.IndexOf(
                    _profile.GlobalParameters.FindById(
                        type.ToString(System.Globalization.CultureInfo.InvariantCulture)));
                _paramsBindingSrc.Add((GlobalType) type,
                    new BindingSource(_profile.GlobalParameters, string.Empty) {Position = pos});
            }

            base.SetDataBindings(profileNumber);

            // The filter limits GPRS rows to the current profile. For profile 2 it reads
            // "ProfileNumber=2", so the domain and port boxes show that profile's row.
            _bindingSource = new BindingSource
            {
                DataSource = _profile.GPRS,
                Filter = string.Format("ProfileNumber={0}", CurrentProfileNumber)
            };

            domainTextBox.DataBindings.Add("Text", _bindingSource, "TargetServerIp");
            // Index 0 is the binding added just above, which holds only while ClearDataBindings
            // has emptied this collection first. OnPropertyChanged writes each keystroke to the
            // row instead of waiting for validation.
            domainTextBox.DataBindings[0].DataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged;

            sim1ApnTextBox.DataBindings.Add("Text", _paramsBindingSrc[GlobalType.Apn1], "Value", false,
                DataSourceUpdateMode.OnPropertyChanged);
            sim1UserTextBox.DataBindings.Add("Text", _paramsBindingSrc[GlobalType.ApnUser1], "Value", false,
                DataSourceUpdateMode.OnPropertyChanged);
            sim1PassTextBox.DataBindings.Add("Text", _paramsBindingSrc[GlobalType.ApnPassword1], "Value", false,
                DataSourceUpdateMode.OnPropertyChanged);

            sim2ApnTextBox.DataBindings.Add("Text", _paramsBindingSrc[GlobalType.Apn2], "Value", false,
                DataSourceUpdateMode.OnPropertyChanged);
            sim2UserTextBox.DataBindings.Add("Text", _paramsBindingSrc[GlobalType.ApnUser2], "Value", false,
                DataSourceUpdateMode.OnPropertyChanged);
            sim2PassTextBox.DataBindings.Add("Text", _paramsBindingSrc[GlobalType.ApnPassword2], "Value", false,
                DataSourceUpdateMode.OnPropertyChanged);

            // The port binds Text rather than Value, so typed text reaches the data as it changes.
            SetBindingHandlers(serverPortNumericUpDown.DataBindings.Add("Text", _bindingSource, "TargetServerPort", false,
                DataSourceUpdateMode.OnPropertyChanged));
        }

        /// <summary>
        /// Deletes all bindings from all of the controls.
        /// </summary>
        protected override void ClearDataBindings()
        {
            base.ClearDataBindings();

            // Clearing is needed before binding again, because WinForms rejects a second binding
            // on the same "Text" property of a control.
            domainTextBox.DataBindings.Clear();
            serverPortNumericUpDown.DataBindings.Clear();

            sim1ApnTextBox.DataBindings.Clear();
            sim1UserTextBox.DataBindings.Clear();
            sim1PassTextBox.DataBindings.Clear();

            sim2ApnTextBox.DataBindings.Clear();
            sim2UserTextBox.DataBindings.Clear();
            sim2PassTextBox.DataBindings.Clear();
        }

        /// <summary>
        /// Validates all characters. Allowed are only ascii characters except ','
        /// </summary>
        /// <param name="textBox">textBox to validate</param>
        private static void ValidateTextBox(TextBoxBase textBox)
        {
            // Every removed character moves the caret one place left, wherever it sits. For
            // example, "ab,c" with the caret at 4 becomes "abc" with the caret at 3. Math.Max
            // keeps the caret from going below 0.
            var caret = textBox.SelectionStart;

            string text = textBox.Text;
            var sb = new System.Text.StringBuilder();
            foreach (char symbol in text)
            {
                if (symbol < 128 && symbol != ',')
                    sb.Append(symbol);
                else
                    caret--;
            }

            // Assigning Text fires TextChanged again and re-enters this method, but that pass
            // finds nothing to strip.
            textBox.Text = sb.ToString();
            textBox.SelectionStart = Math.Max(0, caret);
        }

        private void switchSimButton_Click(object sender, System.EventArgs e)
        {
            // The caption is built from the state before the toggle, so it names the SIM not
            // shown. Switching to SIM 2 sets the text to "SIM 1 settings".
            this.switchSimButton.Text = string.Format("SIM {0} settings", !sim2IsSwitched ? 1 : 2);
            sim2IsSwitched = !sim2IsSwitched;
            this.sim2Warninglabel.Visible = sim2IsSwitched;
            
             // Collapsing one SplitContainer panel and expanding the other means only one SIM's
             // fields are visible at a time.
             if (sim2IsSwitched)
            {
                this.dualGprsSplitContainer.Panel1Collapsed = true;
                this.dualGprsSplitContainer.Panel2Collapsed = false;
            }
            else
            {
                this.dualGprsSplitContainer.Panel2Collapsed = true;
                this.dualGprsSplitContainer.Panel1Collapsed = false;
            }
        }
        

        /// <summary>
        /// Checks for our typing in numeric up down box.
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">contains param passed with event</param>
        private static void OnNumericUpDownTextChanged(object sender, EventArgs e)
        {
            var numericUpDown = sender as NumericUpDown;
            if (numericUpDown == null)
                return;

            long number;
            // Text that is not a number, or that overflows a long, is left unchanged.
            var success = long.TryParse(numericUpDown.Text, out number);
            if (success)
            {
                // Out-of-range text is replaced with the nearer bound: "70000" becomes "65535" and
                // "-5" becomes "0". The replacement fires this handler again, and that pass is in
                // range.
                if (number < numericUpDown.Minimum)
                    numericUpDown.Text = numericUpDown.Minimum.ToString(System.Globalization.CultureInfo.CurrentCulture);
                else if (number > numericUpDown.Maximum)
                    numericUpDown.Text = numericUpDown.Maximum.ToString(System.Globalization.CultureInfo.CurrentCulture);
            }
        }

        /// <summary>
        /// Raises event of advanced button click
        /// </summary>
        /// <param name="sender">transporter of event</param>
        /// <param name="e">contains param passed with event</param>
        private void OnAdvancedConfigurationButtonClick(object sender, EventArgs e)
        {
            // The event starts with an empty handler, so it can be raised without a null check.
            ShowAdvanced(this, EventArgs.Empty);
        }

        /// <summary>
        /// Loads image from resources and sets it to the picture box.
        /// </summary>
        private void OnLoad(object sender, EventArgs e)
        {
            // The path is relative to the working directory. If the file is absent, the image
            // assigned in the designer stays.
            if (!System.IO.File.Exists(@"Resources\SimpleCfg.png"))
            {
                return;
            }
            try
            {
                var image = System.Drawing.Image.FromFile(@"Resources\SimpleCfg.png");
                trackPictureBox.Image = image;
            }
            catch (Exception ex)
            {
                // If loading fails, the designer image is kept and the failure is only logged.
                if(Log.IsWarnEnabled){Log.WarnFormat(@"Unable to load image from {0}: {1}", @"Resources\SimpleCfg.png", ex);}
            }
        }

        /// <summary>
        /// Handler of "OnTextChanged" event.
        /// </summary>
        /// <param name="sender">sender of event</param>
        /// <param name="e">contains param passed with event</param>
        private static void OnTextBoxTextChanged(object sender, EventArgs e)
        {
            // The cast assumes a TextBox sender, which holds for every subscription made in the
            // constructor.
            ValidateTextBox((TextBox)sender);
        }
    }
}
