/*
 * Edits the scenario settings of one configuration profile: eco driving, overspeeding, immobilizer
 * and iButton, eco idling, jamming, iButton notification and crash detection. The constructor
 * fills the combo lists and sets the numeric ranges. SetDataBindings then binds every control
 * through one BindingSource filtered to the chosen profile's Scenarios rows, and ClearDataBindings
 * removes those bindings before another profile is bound. Force and output-duration fields pass
 * through BindingFormat and BindingParse, which scale between stored tenths and one-decimal
 * display values. Four output-choice combos run a byte-space check and then check_for_dout3, which
 * reads the same profile's Camera row; the three force fields can be edited through sliders or
 * numeric boxes, bound to the same fields.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using FM6300Configurator.Configuration.Extensions;
using FM6300Configurator.Configuration.Properties;

namespace FM6300Configurator.Configuration.FeaturesControls
{
    /// <summary>
    /// The profile data (_profile) and CurrentProfileNumber are not declared in this class, so they
    /// come from ConfigurationPanelUserControl. This class adds the Scenarios-specific bindings on
    /// top of what the base binds.
    /// </summary>
    public class ScenarioUserControl : ConfigurationPanelUserControl, IConfigurationControl
    {
        /// <summary>
        /// Shared value list for the output-choice combos. The byte is what is stored in the
        /// profile, and check_for_dout3 tests for 4, the Dout3Ctrl entry, so keep these values as
        /// they are.
        /// </summary>
        private static readonly KeyValuePair<string, byte>[] ScenariosCommonStatus =
        {
            new KeyValuePair<string, byte>(Resources.Disable, 0),
            new KeyValuePair<string, byte>(Resources.NoDoutCtrl, 1),
            new KeyValuePair<string, byte>(Resources.Dout1Ctrl, 2),
            new KeyValuePair<string, byte>(Resources.Dout2Ctrl, 3),
            new KeyValuePair<string, byte>(Resources.Dout3Ctrl, 4),
            new KeyValuePair<string, byte>(Resources.Dout4Ctrl, 5),
        };

        /// <summary>
        /// Three-state list: 2 is a third enabled mode beyond plain Enabled.
        /// </summary>
        private static readonly KeyValuePair<string, byte>[] iButtonCheck =
        {
            new KeyValuePair<string, byte>(Resources.Disabled, 0),
            new KeyValuePair<string, byte>(Resources.Enabled, 1),
            new KeyValuePair<string, byte>("Enabled Report non configured iB", 2),

        };

        /// <summary>
        /// Values 0 and 1 are written to the EcoSource field through the SelectedValue binding.
        /// This array is passed to Initialize directly, not copied.
        /// </summary>
        private static readonly KeyValuePair<string, byte>[] EcoSourceStatus =
        {
            new KeyValuePair<string, byte>(Resources.EcoSourceAxl, 0),
            new KeyValuePair<string, byte>(Resources.EcoSourceGps, 1),
        };

        /// <summary>
        /// Byte values 0 and 1 are bound to the EIdling_en field.
        /// </summary>
        private static readonly KeyValuePair<string, byte>[] EIdlingStatus =
        {
            new KeyValuePair<string, byte>(Resources.Disabled, 0),
            new KeyValuePair<string, byte>(Resources.Enabled, 1),
        };

        /// <summary>
        /// Levels 0, 1 and 2 are bound to JammingSensitivity. Unlike the other single-use lists,
        /// the constructor passes a ToArray copy of this one.
        /// </summary>
        private static readonly KeyValuePair<string, byte>[] JammingSensitivityStatus =
        {
            new KeyValuePair<string, byte>(Resources.Low, 0),
            new KeyValuePair<string, byte>(Resources.Normal, 1),
            new KeyValuePair<string, byte>(Resources.High, 2),

        };
        /// <summary>
        /// Values 0 and 1 are bound to the CrashDetection field of the current profile's row.
        /// </summary>
        private static readonly KeyValuePair<string, byte>[] CrashDetectionStatus =
        {
            new KeyValuePair<string, byte>(Resources.Disabled, 0),
            new KeyValuePair<string, byte>(Resources.Enabled, 1),

        };

        /// <summary>
        /// A new BindingSource replaces this one on every SetDataBindings call, and EndEdit commits
        /// through whichever source was created last.
        /// </summary>
        private BindingSource _bindingSource;

        private byte _out2Scenario;

        /// <summary>
        /// The four SelectedIndexChanged handlers pass this number to the byte-space check and use
        /// it to find the Camera row for the output-3 rule.
        /// </summary>
        private int _curProfileNumber;
        private readonly bool _initializing;

        /// <summary>
        /// This tooltip is separate from the designer's owner-drawn scenariosToolTip. It is used
        /// only for the zero-duration warning in BindingParse, which sets its title and icon each
        /// time.
        /// </summary>
        private readonly ToolTip _toolTip = new ToolTip();


        /// <summary>
        /// Ranges set here replace the designer values for the same controls, so these are the
        /// limits in force at run time.
        /// </summary>
        public ScenarioUserControl()
        {
            _initializing = true;

            // Must run before every line below, because each of them configures a control that
            // InitializeComponent creates.
            InitializeComponent();

            // This combo offers only Disabled and Enabled, so no output choice or output-3 rule
            // applies to it.
            CrashDetectionComboBox.Initialize(CrashDetectionStatus);
            // The crash threshold is limited to 16..8000, set as 2..1000 times 8.
            CrashThresholdNumericUpDown.Minimum = 2 * 8;
            CrashThresholdNumericUpDown.Maximum = 1000 * 8;
            // The designer sets no range for this box, so both limits here are the only ones it
            // has.
            CrashDurationNumericUpDown.Minimum = 0;
            // Crash duration is limited to 0..600, set as 60 times 10.
            CrashDurationNumericUpDown.Maximum = 60 * 10;
            // Clamps typed text into range as it is entered. The Minimum and Maximum above must be
            // set before this handler can use them.
            CrashDurationNumericUpDown.TextChanged += numericUpDown_TextChanged;
            // Together with the Maximum below, this widens the lower end to 0 and cuts the upper
            // end well below the designer's limit.
            authenticationTMOnumericUpDown.Minimum = 0;
            // Range is 0..300 (5 * 60), which replaces the designer's 1..65535.
            authenticationTMOnumericUpDown.Maximum = 5 * 60;
            authenticationTMOnumericUpDown.TextChanged += numericUpDown_TextChanged;
            // Each combo gets its own copy of the list from ToArray rather than one shared array
            // instance.
            ecoDrivingComboBox.Initialize(ScenariosCommonStatus.ToArray());
            // With the same byte values in every output-choice combo, check_for_dout3 can treat
            // value 4 the same way whichever combo raised the event.
            overSpeedingComboBox.Initialize(ScenariosCommonStatus.ToArray());
            immobilizerComboBox.Initialize(ScenariosCommonStatus.ToArray());
            IBNotifitacionComboBox.Initialize(ScenariosCommonStatus.ToArray());
            JammingDetectionComboBox.Initialize(ScenariosCommonStatus.ToArray());

            maxSpeedNumericUpDown.Minimum = 0;
            // Range is 0..350, which replaces the designer maximum of 255.
            maxSpeedNumericUpDown.Maximum = 350;
            // With this handler, typing 400 becomes 350 as soon as the text changes.
            maxSpeedNumericUpDown.TextChanged += numericUpDown_TextChanged;

            // The tooltip gives the unit shown beside the acceleration and braking boxes as
            // standard gravity. The cornering unit label gets no tooltip.
            scenariosToolTip.SetToolTip(maxAccelerationAdvancedUnitLabel, "9.806 m/s²");
            scenariosToolTip.SetToolTip(maxBrakingAdvancedUnitLabel, "9.806 m/s²");

            // Slider range 0.5..10 with step 0.1 matches the designer range of the advanced
            // numeric boxes, so both views show the same values.
            maxAccSliderUserControl.SetTrackBar(0.5m, 10m, 0.1m);
            // The braking and cornering sliders get the same range, matching their numeric boxes'
            // 0.5..10 limits.
            maxBrakeSliderUserControl.SetTrackBar(0.5m, 10m, 0.1m);
            maxCornerSliderUserControl.SetTrackBar(0.5m, 10m, 0.1m);

            // These three bindings commit only on validation. Calling EndEdit after validation
            // writes the value to the profile straight away.
            maxAccForceNumericUpDown.Validated += maxForceNumericUpDown_Validated;

            // Braking shares the handler, so editing any one of the three boxes commits every
            // pending edit in this panel.
            maxBrakForceNumericUpDown.Validated += maxForceNumericUpDown_Validated;

            maxCornAngNumericUpDown.Validated += maxForceNumericUpDown_Validated;
            // The iButton list's third entry, value 2, is stored like any other byte in
            // iButtonCheck.
            IbuttonCheckCombobox.Initialize(iButtonCheck);
            EcoSourceComboBox.Initialize(EcoSourceStatus);
            // The eco-source and eco-idling lists are also passed without copying.
            EIdlingcomboBox.Initialize(EIdlingStatus);
            // Starts sized for the slider view, which is the pane shown while "view advanced" is
            // unchecked.
            ecoDrivingAccSplitContainer.Size = ecoSliderTableLayout.Size;
            JammingSensitivityComboBox.Initialize(JammingSensitivityStatus.ToArray());
            _initializing = false;
        }

        /// <summary>
        /// Commits pending edits in the base first, then in this panel's binding source. The source
        /// is null until SetDataBindings has run once.
        /// </summary>
        public override void EndEdit()
        {
            base.EndEdit();
            // Commits any pending edit on the current Scenarios row, including the OnValidation
            // force and duration bindings that have not yet been validated.
            if (_bindingSource != null) _bindingSource.EndEdit();
        }
        
        /// <summary>
        /// Binds every control to the Scenarios row of one profile. Each binding added here needs a
        /// matching Clear in ClearDataBindings. Otherwise the next call adds a second binding for
        /// the same property, and WinForms rejects that.
        /// </summary>
        protected override void SetDataBindings(int profileNumber)
        {
            // Stored before any binding is added, because binding sets SelectedValue and fires the
            // SelectedIndexChanged handlers, which read this field.
            _curProfileNumber = profileNumber;

            // The base runs before the source is built, because _profile is read in the next
            // statement and this class never sets it.
            base.SetDataBindings(profileNumber);

            // The filter keeps only the rows of the current profile, so every control edits that
            // one profile's values.
            _bindingSource = new BindingSource
            {
                DataSource = _profile.Scenarios,
                Filter = String.Format("ProfileNumber={0}", CurrentProfileNumber)
            };

            // Dout 1 related
            ecoDrivingComboBox.DataBindings.Add("SelectedValue", _bindingSource, "EcoDriving");
            // Index 0 is valid only because this is the first and only binding on this combo.
            ecoDrivingComboBox.DataBindings[0].DataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged;
            // OnPropertyChanged writes each new selection to the row at once, without waiting for
            // focus to leave the combo.
            EcoSourceComboBox.DataBindings.Add("SelectedValue", _bindingSource, "EcoSource", false, DataSourceUpdateMode.OnPropertyChanged);

            EIdlingcomboBox.DataBindings.Add("SelectedValue", _bindingSource, "EIdling_en", false, DataSourceUpdateMode.OnPropertyChanged);
            // The eco-idling timeouts bind to Text, so the row receives the text as typed, inside
            // the designer range of 0..255.
            ToStactionarynumericUpDown.DataBindings.Add("Text", _bindingSource, "EIdling_to_stationary", false, DataSourceUpdateMode.OnPropertyChanged);
            ToMovementUpDown.DataBindings.Add("Text", _bindingSource, "EIdling_to_movement", false, DataSourceUpdateMode.OnPropertyChanged);

            // Dout 2 related
            immobilizerComboBox.DataBindings.Add("SelectedValue", _bindingSource, "Immobilizer", false, DataSourceUpdateMode.OnPropertyChanged);
            // The immobilizer combo fires the output-3 rule on selection, while the iButton check
            // combo only stores its 0, 1 or 2.
            IbuttonCheckCombobox.DataBindings.Add("SelectedValue", _bindingSource, "iButtonCheck", false, DataSourceUpdateMode.OnPropertyChanged);
            // The designer range of 1..65535 is the only limit on immoTmo, because the constructor
            // does not change this box.
            ignitionTMOnumericUpDown.DataBindings.Add("Text", _bindingSource, "immoTmo", false, DataSourceUpdateMode.OnPropertyChanged);
            authenticationTMOnumericUpDown.DataBindings.Add("Text", _bindingSource, "authTmo", false, DataSourceUpdateMode.OnPropertyChanged);

            // Force and output-duration values are stored in tenths. BindingFormat and
            // BindingParse convert between the stored integer and the one-decimal value on screen.
            var accelerationForceBinding = new Binding("Text", _bindingSource, "MaxAccelerationForce", false, DataSourceUpdateMode.OnValidation);
            accelerationForceBinding.Format += BindingFormat;
            accelerationForceBinding.Parse += BindingParse;
            // The Parse handler reads the control from the binding, so each binding must be added
            // to the box it converts.
            maxAccForceNumericUpDown.DataBindings.Add(accelerationForceBinding);
            var brakingForceBinding = new Binding("Text", _bindingSource, "MaxBrakingForce", false, DataSourceUpdateMode.OnValidation);
            brakingForceBinding.Format += BindingFormat;
            brakingForceBinding.Parse += BindingParse;
            maxBrakForceNumericUpDown.DataBindings.Add(brakingForceBinding);
            var corneringAngleBinding = new Binding("Text", _bindingSource, "MaxCorneringAngle", false, DataSourceUpdateMode.OnValidation);
            corneringAngleBinding.Format += BindingFormat;
            corneringAngleBinding.Parse += BindingParse;
            // After this binding, the stored value runs from 5 to 100 tenths, the range that
            // corresponds to the box's 0.5..10.
            maxCornAngNumericUpDown.DataBindings.Add(corneringAngleBinding);
            // The binding returned by Add is handed to SetBindingHandlers, so this is the only
            // place the speed binding can get its extra handlers.
            SetBindingHandlers(maxSpeedNumericUpDown.DataBindings.Add("Text", _bindingSource, "MaxAllowedSpeed", false, DataSourceUpdateMode.OnPropertyChanged));
            // Duration boxes allow 0..10 in steps of 0.1, so stored values run 0..100. A 0
            // triggers the warning in BindingParse because the control name contains "Duration".
            var accelerationDurationBinding = new Binding("Text", _bindingSource, "AccelerationActiveOutputDuration", false, DataSourceUpdateMode.OnValidation);
            accelerationDurationBinding.Format += BindingFormat;
            accelerationDurationBinding.Parse += BindingParse;
            accelerationDurationNumericUpDown.DataBindings.Add(accelerationDurationBinding);
            var brakingDurationBinding = new Binding("Text", _bindingSource, "BrakingActiveOutputDuration", false, DataSourceUpdateMode.OnValidation);
            brakingDurationBinding.Format += BindingFormat;
            brakingDurationBinding.Parse += BindingParse;
            brakingDurationNumericUpDown.DataBindings.Add(brakingDurationBinding);
            var corneringDurationBinding = new Binding("Text", _bindingSource, "CorneringActiveOutputDuration", false, DataSourceUpdateMode.OnValidation);
            corneringDurationBinding.Format += BindingFormat;
            corneringDurationBinding.Parse += BindingParse;
            corneringDurationNumericUpDown.DataBindings.Add(corneringDurationBinding);
            // This combo and the jamming combos below use the two-step form: add the binding, then
            // set its update mode through index 0.
            overSpeedingComboBox.DataBindings.Add("SelectedValue", _bindingSource, "Overspeeding");
            // Index 0 is valid only because this is the first binding on the combo. The same holds
            // for the two jamming combos below.
            overSpeedingComboBox.DataBindings[0].DataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged;
            JammingDetectionComboBox.DataBindings.Add("SelectedValue", _bindingSource, "JammingDetection");
            JammingDetectionComboBox.DataBindings[0].DataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged;
            JammingSensitivityComboBox.DataBindings.Add("SelectedValue", _bindingSource, "JammingSensitivity");
            JammingSensitivityComboBox.DataBindings[0].DataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged;
            // The jamming timeout and output duration bind without Format or Parse, so they are
            // stored as whole units in the 0..65530 designer range.
            JammingTimeoutNumericUpDown.DataBindings.Add("Text", _bindingSource, "JammingTimeout", false, DataSourceUpdateMode.OnPropertyChanged);
            // Although this box's name contains "Duration", it has no Parse handler, so the zero
            // warning never appears for it.
            JammingDoutDurationNumericUpDown.DataBindings.Add("Text", _bindingSource, "JammingDoutDuration", false, DataSourceUpdateMode.OnPropertyChanged);

            // The sliders bind to the same fields as the advanced numeric boxes, so either view
            // edits the same stored value.
            maxAccSliderUserControl.SetDataBindings(_bindingSource, "MaxAccelerationForce");
            // Each slider receives the BindingSource and the field name and binds itself.
            // ClearDataBindings has to call the slider's own clear for the same reason.
            maxBrakeSliderUserControl.SetDataBindings(_bindingSource, "MaxBrakingForce");
            maxCornerSliderUserControl.SetDataBindings(_bindingSource, "MaxCorneringAngle");

            // IBNotifitacionComboBox uses the shared output-choice list but has no
            // SelectedIndexChanged handler, so the output-3 rule does not run for it.
            IBNotifitacionComboBox.DataBindings.Add("SelectedValue", _bindingSource, "IBNotification_en", false, DataSourceUpdateMode.OnPropertyChanged);
            IBNotificationNumericUpDown.DataBindings.Add("Text", _bindingSource, "IBNotification_tmo", false, DataSourceUpdateMode.OnPropertyChanged);
            CrashDetectionComboBox.DataBindings.Add("SelectedValue", _bindingSource, "CrashDetection", false, DataSourceUpdateMode.OnPropertyChanged);
            // The threshold box binds Text directly, with the 16..8000 range set in the
            // constructor.
            CrashThresholdNumericUpDown.DataBindings.Add("Text", _bindingSource, "CrashThreshold", false, DataSourceUpdateMode.OnPropertyChanged);
            CrashDurationNumericUpDown.DataBindings.Add("Text", _bindingSource, "CrashDuration", false, DataSourceUpdateMode.OnPropertyChanged);


        }

        /// <summary>
        /// Turns the stored tenths into the displayed value. For example, a stored 25 is shown as
        /// 2.5.
        /// </summary>
        private void BindingFormat(object sender, ConvertEventArgs cevent)
        {
            // Convert.ToDecimal gives 0 for a null value, so an empty field is shown as 0. The
            // result is text: Mono shows the unformatted value when Format gives another type.
            cevent.Value = (Convert.ToDecimal(cevent.Value) / 10).ToString();
        }

        /// <summary>
        /// Turns the displayed value back into tenths. For example, 2.5 is stored as 25. It reads
        /// NumericUpDown.Value rather than the event value, so the text has already been coerced
        /// into the control's range.
        /// </summary>
        private void BindingParse(object sender, ConvertEventArgs cevent)
        {
            // For Parse, the sender is the Binding that raised the event, so its Control property
            // gives the box being converted.
            var numericUpDown = ((Binding)sender).Control as NumericUpDown;
            // When the bound control is not a NumericUpDown, cevent.Value is left as the text the
            // binding supplied.
            if (numericUpDown != null)
            {
                // This gives a decimal, for example 0.5 becomes 5.0. The binding converts it to
                // the field's type when writing.
                cevent.Value = numericUpDown.Value * 10;
                // Any bound control whose name contains "Duration" gets the warning when it is set
                // to 0. The check depends on the control names.
                if (numericUpDown.Name.Contains("Duration") && numericUpDown.Value == 0)
                {
                    _toolTip.ToolTipTitle = Resources.Warning;
                    _toolTip.ToolTipIcon = ToolTipIcon.Warning;
                    // The warning stays on screen for 2000 milliseconds, next to the box whose
                    // value is zero, and the value is still stored.
                    _toolTip.Show(Resources.Dout1WillNotBeActivated, numericUpDown, 2000);
                }
            }
        }

        /// <summary>
        /// Must remove every binding that SetDataBindings adds, including the three slider
        /// bindings.
        /// </summary>
        protected override void ClearDataBindings()
        {
            // The base clears its own bindings first, then this panel clears every control it
            // bound.
            base.ClearDataBindings();

            // Clearing a box that has no bindings does nothing, so a clear before the first
            // SetDataBindings does no harm.
            maxAccForceNumericUpDown.DataBindings.Clear();
            maxBrakForceNumericUpDown.DataBindings.Clear();
            maxCornAngNumericUpDown.DataBindings.Clear();
            maxSpeedNumericUpDown.DataBindings.Clear();
            accelerationDurationNumericUpDown.DataBindings.Clear();
            ecoDrivingComboBox.DataBindings.Clear();
            brakingDurationNumericUpDown.DataBindings.Clear();
            corneringDurationNumericUpDown.DataBindings.Clear();
            overSpeedingComboBox.DataBindings.Clear();

            // The sliders manage their own bindings, so they clear themselves instead of having a
            // DataBindings collection cleared here.
            maxAccSliderUserControl.ClearDataBindings();
            maxBrakeSliderUserControl.ClearDataBindings();
            maxCornerSliderUserControl.ClearDataBindings();

            immobilizerComboBox.DataBindings.Clear();
            IbuttonCheckCombobox.DataBindings.Clear();
            ignitionTMOnumericUpDown.DataBindings.Clear();
            authenticationTMOnumericUpDown.DataBindings.Clear();
            EcoSourceComboBox.DataBindings.Clear();
            EIdlingcomboBox.DataBindings.Clear();
            ToStactionarynumericUpDown.DataBindings.Clear();
            ToMovementUpDown.DataBindings.Clear();
            JammingDetectionComboBox.DataBindings.Clear();
            JammingSensitivityComboBox.DataBindings.Clear();
            JammingTimeoutNumericUpDown.DataBindings.Clear();
            JammingDoutDurationNumericUpDown.DataBindings.Clear();
            IBNotifitacionComboBox.DataBindings.Clear();
            IBNotificationNumericUpDown.DataBindings.Clear();
            CrashDetectionComboBox.DataBindings.Clear();
            CrashThresholdNumericUpDown.DataBindings.Clear();
            // After the last clear, no control still holds the old _bindingSource, so the next
            // SetDataBindings can create a new one.
            CrashDurationNumericUpDown.DataBindings.Clear();
        }

        /// <summary>
        /// Shared Validated handler for the three force boxes. It commits at once so the sliders
        /// bound to the same fields update.
        /// </summary>
        private void maxForceNumericUpDown_Validated(object sender, EventArgs e)
        {
            // This calls the override above, so the base commits first and then this panel's
            // source writes the force value to the row.
            EndEdit();
        }

        /// <summary>
        /// Jumps to the iButton page through the form's control named "mainProfileSelector". It
        /// does nothing if the button is not on a form or that control is missing.
        /// </summary>
        private void iButtonsButton_Click(object sender, EventArgs e)
        {
            if (sender != null)
            {
                // The hard cast is valid because the designer wires this handler only to
                // iButtonsButton's Click event.
                var button = (Button)sender;
                // FindForm is called again for each lookup. The control is found by its name
                // string in the form's top-level Controls only, and the cast assumes it is a
                // ProfileSelector.
                if (button.FindForm() != null && button.FindForm().Controls["mainProfileSelector"] != null)
                {
                    (((ProfileSelector)button.FindForm().Controls["mainProfileSelector"])).SwitchNavigationControlToIButton();
                }
            }
        }


        /// <summary>
        /// After the byte-space check, the same output-3 conflict rule is applied as for the other
        /// output-choice combos.
        /// </summary>
        private void greenDrivingComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The as-cast lets a non-combo sender skip the byte check, but check_for_dout3 below
            // still casts hard and would throw for it.
            var comboBox = sender as ComboBox;
            if (comboBox != null)
            {
                // The text is the scenario name passed to DisableIfNoBytesAvailable.
                comboBox.DisableIfNoBytesAvailable(_profile, _curProfileNumber, "Eco/Green driving scenario");
            }

            // This runs after the byte check, so a selection that check changed is then tested
            // against the output-3 rule.
            check_for_dout3(sender);
        }

        /// <summary>
        /// Same two steps as the eco-driving handler, with its own scenario name for the byte
        /// check.
        /// </summary>
        private void overSpeedingComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            var comboBox = sender as ComboBox;
            if (comboBox != null)
            {
                comboBox.DisableIfNoBytesAvailable(_profile, _curProfileNumber, "Overspeeding scenario");
            }

            check_for_dout3(sender);
        }

        /// <summary>
        /// Same two steps for the immobilizer combo, with its own scenario name.
        /// </summary>
        private void immobilizerComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            var comboBox = sender as ComboBox;
            if (comboBox != null)
            {
                comboBox.DisableIfNoBytesAvailable(_profile, _curProfileNumber, "Immobilizer scenario");
            }

            check_for_dout3(sender);
        }

        /// <summary>
        /// Same two steps for the jamming detection combo. The jamming sensitivity combo has no
        /// handler.
        /// </summary>
        private void jammingDetectionComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            var comboBox = sender as ComboBox;
            if (comboBox != null)
            {
                comboBox.DisableIfNoBytesAvailable(_profile, _curProfileNumber, "Jamming scenario");
            }

            check_for_dout3(sender);
        }

        /// <summary>
        /// Clamps only whole-number text. Text that long.TryParse rejects, such as "2.5" or an
        /// empty box, is left for NumericUpDown's own validation.
        /// </summary>
        private void numericUpDown_TextChanged(object sender, EventArgs e)
        {
            var numeric = sender as NumericUpDown;
            long val;
            // TryParse here uses the current culture and only accepts whole numbers, so "2.5" in a
            // box is left to the control itself.
            if (numeric != null && long.TryParse(numeric.Text, out val))
            {
                if (val < numeric.Minimum)
                {
                    // Writing Text raises TextChanged again. The new value is in range, so the
                    // second pass changes nothing.
                    numeric.Text = numeric.Minimum.ToString(CultureInfo.InvariantCulture);
                }
                else if (val > numeric.Maximum)
                {
                    // Example: maxSpeed Maximum is 350, so typing 999 makes the text "350", and
                    // the re-raised event finds 350 in range.
                    numeric.Text = numeric.Maximum.ToString(CultureInfo.InvariantCulture);
                }
            }
        }

        /// <summary>
        /// Shows either the slider pane or the numeric pane, never both. It resizes the container
        /// to the visible layout so the rows below move up or down.
        /// </summary>
        private void viewAdvancedCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // Unchecked shows Panel1, the sliders. Checked shows Panel2, the numeric boxes. Both
            // panes edit the same fields.
            if (!viewAdvancedCheckBox.Checked)
            {
                ecoDrivingAccSplitContainer.Panel1Collapsed = false;
                ecoDrivingAccSplitContainer.Panel2Collapsed = true;
                // The container takes the height of the pane now visible, so the table row below
                // it in greenDrivingTableLayoutPanel moves with it.
                ecoDrivingAccSplitContainer.Size = ecoSliderTableLayout.Size;
            }
            else
            {
                ecoDrivingAccSplitContainer.Panel1Collapsed = true;
                ecoDrivingAccSplitContainer.Panel2Collapsed = false;
                ecoDrivingAccSplitContainer.Size = ecoNumericTableLayout.Size;
            }
        }

        /// <summary>
        /// Rule: output 3 (value 4) cannot be chosen while this profile's camera cam_power is 4.
        /// The choice is then reset to index 1, the "no output control" entry. The sender must be a
        /// combo whose SelectedValue holds a boxed byte, or the unboxing cast throws.
        /// </summary>
        private void check_for_dout3(Object sender)
        {
            // The handlers pass the combo that fired, so the message and reset apply to the combo
            // the user changed.
            ComboBox selection = (ComboBox)sender;
            // SelectedValue is unboxed to byte first and then widened to int. Casting the object
            // straight to int would throw.
            int selected_dout = (byte)selection.SelectedValue;

            // Only value 4 is tested, so choosing any other output never looks up the Camera row.
            if (selected_dout == 4)
            {
                // FindByProfileNumber looks up the Camera row with the same profile number as this
                // panel. A null result would throw when cam_power is read.
                if (_profile.Camera.FindByProfileNumber(_curProfileNumber).cam_power == 4)
                { 
                    // Changing SelectedIndex raises SelectedIndexChanged again. Index 1 holds
                    // value 1, so this check does not trigger a second time.
                    selection.SelectedIndex = 1;
                    // The reset above happens before the message box, so the combo already shows
                    // the "no output control" choice while the message is open.
                    MessageBox.Show("Please choose another DOUT, or choose other power source parameter than 'Jalterex Cable' in Camera settings");
                }
            }
        }

        /// <summary>
        /// The designer wires this to the table's Paint event, so removing the method means
        /// removing that wiring in InitializeComponent too.
        /// </summary>
        private void authorizedDrivingTableLayoutPanel_Paint(object sender, PaintEventArgs e)
        {
            
        }

        /// <summary>
        /// This is wired to label19's Click event in InitializeComponent and has no body.
        /// </summary>
        private void label19_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// This is wired to groupBox1's Enter event in InitializeComponent and has no body.
        /// </summary>
        private void groupBox1_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// This is wired to label1's Click event in InitializeComponent and has no body.
        /// </summary>
        private void label1_Click(object sender, EventArgs e)
        {

        }


        #region Component Designer generated code
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components holds only the designer tooltip. The _toolTip field is not added to it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base's Dispose runs whether or not components was disposed.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ScenarioUserControl));
            this.mainTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.dout1UsagesGroupBox = new System.Windows.Forms.GroupBox();
            this.greenDrivingTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.ecoDrivingEnableTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.label4 = new System.Windows.Forms.Label();
            this.ecoDrivingComboBox = new System.Windows.Forms.ComboBox();
            this.EcoSourceComboBox = new System.Windows.Forms.ComboBox();
            this.ecoDrivingCaptionLabel = new System.Windows.Forms.Label();
            this.ecoDrivingAccSplitContainer = new System.Windows.Forms.SplitContainer();
            this.ecoSliderTableLayout = new System.Windows.Forms.TableLayoutPanel();
            this.maxBrakeSliderUserControl = new FM6300Configurator.Configuration.ControlsEx.EcoDrivingSliderUserControl();
            this.maxCorneringForceCaptionLabel = new System.Windows.Forms.Label();
            this.maxAccelerationForceCaptionLabel = new System.Windows.Forms.Label();
            this.maxBrakingForceCaptionLabel = new System.Windows.Forms.Label();
            this.maxAccSliderUserControl = new FM6300Configurator.Configuration.ControlsEx.EcoDrivingSliderUserControl();
            this.maxCornerSliderUserControl = new FM6300Configurator.Configuration.ControlsEx.EcoDrivingSliderUserControl();
            this.ecoSensitivity2TableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.highEcoSensitivityCaptionLabel = new System.Windows.Forms.Label();
            this.lowEcoSensitivityCaptionLabel = new System.Windows.Forms.Label();
            this.ecoNumericTableLayout = new System.Windows.Forms.TableLayoutPanel();
            this.maxAccForceNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.maxBrakForceNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.maxCornAngNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.maxAccelerationAdvancedUnitLabel = new System.Windows.Forms.Label();
            this.maxBrakingAdvancedUnitLabel = new System.Windows.Forms.Label();
            this.maxCorneringAdvancedUnitLabel = new System.Windows.Forms.Label();
            this.maxAccelerationForceAdvancedLabel = new System.Windows.Forms.Label();
            this.maxBrakingForceAdvancedLabel = new System.Windows.Forms.Label();
            this.maxCorneringForceAdvancedLabel = new System.Windows.Forms.Label();
            this.greenDrivingParametersTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.accelerationDurationLabel = new System.Windows.Forms.Label();
            this.accelerationDurationNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.accelerationDurationUnitsLabel = new System.Windows.Forms.Label();
            this.brakingDurationLabel = new System.Windows.Forms.Label();
            this.brakingDurationNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.brakingDurationUnitsLabel = new System.Windows.Forms.Label();
            this.corneringDurationNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.corneringDurationUnitsLabel = new System.Windows.Forms.Label();
            this.cornetringDurationLabel = new System.Windows.Forms.Label();
            this.viewAdvancedCheckBox = new System.Windows.Forms.CheckBox();
            this.overspeedingGroupBox = new System.Windows.Forms.GroupBox();
            this.overSpeedingTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.overSpeedingComboBox = new System.Windows.Forms.ComboBox();
            this.overspeedingCaptionLabel = new System.Windows.Forms.Label();
            this.maxAllowedSpeedCaptionLabel = new System.Windows.Forms.Label();
            this.maxSpeedNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.maxSpeedUnitsLabel = new System.Windows.Forms.Label();
            this.dout2UsagesGroupBox = new System.Windows.Forms.GroupBox();
            this.authorizedDrivingTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.label20 = new System.Windows.Forms.Label();
            this.authenticationTMOnumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.immobilizerCaptionLabel = new System.Windows.Forms.Label();
            this.authorizedDrivingCaptionLabel = new System.Windows.Forms.Label();
            this.immobilizerComboBox = new System.Windows.Forms.ComboBox();
            this.iButtonsButton = new System.Windows.Forms.Button();
            this.IbuttonCheckCombobox = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.ignitionTMOnumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.EIdlingcomboBox = new System.Windows.Forms.ComboBox();
            this.ToStactionarynumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.ToMovementUpDown = new System.Windows.Forms.NumericUpDown();
            this.label6 = new System.Windows.Forms.Label();
            this.JammingGroupBox = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.JammingDetectionLabel = new System.Windows.Forms.Label();
            this.JammingSensitivityLabel = new System.Windows.Forms.Label();
            this.JammingTimeoutLabel = new System.Windows.Forms.Label();
            this.JammingDetectionComboBox = new System.Windows.Forms.ComboBox();
            this.JammingTimeoutNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.JammingDoutDurationLabel = new System.Windows.Forms.Label();
            this.JammingSensitivityComboBox = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.JammingDoutDurationNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.scenariosToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.IBNotifitacionComboBox = new System.Windows.Forms.ComboBox();
            this.IBNotificationNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.label13 = new System.Windows.Forms.Label();
            this.CrashDetectionGroupBox = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.CrashDetectionComboBox = new System.Windows.Forms.ComboBox();
            this.CrashThresholdNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.CrashDurationNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.mainGroupBox.SuspendLayout();
            this.mainTableLayoutPanel.SuspendLayout();
            this.dout1UsagesGroupBox.SuspendLayout();
            this.greenDrivingTableLayoutPanel.SuspendLayout();
            this.ecoDrivingEnableTableLayoutPanel.SuspendLayout();
            this.ecoDrivingAccSplitContainer.Panel1.SuspendLayout();
            this.ecoDrivingAccSplitContainer.Panel2.SuspendLayout();
            this.ecoDrivingAccSplitContainer.SuspendLayout();
            this.ecoSliderTableLayout.SuspendLayout();
            this.ecoSensitivity2TableLayoutPanel.SuspendLayout();
            this.ecoNumericTableLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.maxAccForceNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.maxBrakForceNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.maxCornAngNumericUpDown)).BeginInit();
            this.greenDrivingParametersTableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.accelerationDurationNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.brakingDurationNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.corneringDurationNumericUpDown)).BeginInit();
            this.overspeedingGroupBox.SuspendLayout();
            this.overSpeedingTableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.maxSpeedNumericUpDown)).BeginInit();
            this.dout2UsagesGroupBox.SuspendLayout();
            this.authorizedDrivingTableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.authenticationTMOnumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ignitionTMOnumericUpDown)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ToStactionarynumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ToMovementUpDown)).BeginInit();
            this.JammingGroupBox.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.JammingTimeoutNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.JammingDoutDurationNumericUpDown)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.IBNotificationNumericUpDown)).BeginInit();
            this.CrashDetectionGroupBox.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CrashThresholdNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CrashDurationNumericUpDown)).BeginInit();
            this.SuspendLayout();
            // 
            // mainGroupBox
            // 
            this.mainGroupBox.Controls.Add(this.groupBox2);
            this.mainGroupBox.Controls.Add(this.CrashDetectionGroupBox);
            this.mainGroupBox.Controls.Add(this.tableLayoutPanel1);
            this.mainGroupBox.Controls.Add(this.mainTableLayoutPanel);
            resources.ApplyResources(this.mainGroupBox, "mainGroupBox");
            // 
            // mainTableLayoutPanel
            // 
            resources.ApplyResources(this.mainTableLayoutPanel, "mainTableLayoutPanel");
            this.mainTableLayoutPanel.Controls.Add(this.dout1UsagesGroupBox, 0, 0);
            this.mainTableLayoutPanel.Controls.Add(this.overspeedingGroupBox, 0, 1);
            this.mainTableLayoutPanel.Name = "mainTableLayoutPanel";
            // 
            // dout1UsagesGroupBox
            // 
            this.dout1UsagesGroupBox.Controls.Add(this.greenDrivingTableLayoutPanel);
            this.dout1UsagesGroupBox.Controls.Add(this.viewAdvancedCheckBox);
            resources.ApplyResources(this.dout1UsagesGroupBox, "dout1UsagesGroupBox");
            this.dout1UsagesGroupBox.Name = "dout1UsagesGroupBox";
            this.dout1UsagesGroupBox.TabStop = false;
            // 
            // greenDrivingTableLayoutPanel
            // 
            resources.ApplyResources(this.greenDrivingTableLayoutPanel, "greenDrivingTableLayoutPanel");
            this.greenDrivingTableLayoutPanel.Controls.Add(this.ecoDrivingEnableTableLayoutPanel, 0, 0);
            this.greenDrivingTableLayoutPanel.Controls.Add(this.ecoDrivingAccSplitContainer, 0, 1);
            this.greenDrivingTableLayoutPanel.Controls.Add(this.greenDrivingParametersTableLayoutPanel, 0, 2);
            this.greenDrivingTableLayoutPanel.Name = "greenDrivingTableLayoutPanel";
            // 
            // ecoDrivingEnableTableLayoutPanel
            // 
            resources.ApplyResources(this.ecoDrivingEnableTableLayoutPanel, "ecoDrivingEnableTableLayoutPanel");
            this.ecoDrivingEnableTableLayoutPanel.Controls.Add(this.label4, 0, 1);
            this.ecoDrivingEnableTableLayoutPanel.Controls.Add(this.ecoDrivingComboBox, 1, 0);
            this.ecoDrivingEnableTableLayoutPanel.Controls.Add(this.EcoSourceComboBox, 1, 1);
            this.ecoDrivingEnableTableLayoutPanel.Controls.Add(this.ecoDrivingCaptionLabel, 0, 0);
            this.ecoDrivingEnableTableLayoutPanel.Name = "ecoDrivingEnableTableLayoutPanel";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // ecoDrivingComboBox
            // 
            resources.ApplyResources(this.ecoDrivingComboBox, "ecoDrivingComboBox");
            this.ecoDrivingComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ecoDrivingComboBox.FormattingEnabled = true;
            this.ecoDrivingComboBox.Name = "ecoDrivingComboBox";
            this.ecoDrivingComboBox.SelectedIndexChanged += new System.EventHandler(this.greenDrivingComboBox_SelectedIndexChanged);
            // 
            // EcoSourceComboBox
            // 
            resources.ApplyResources(this.EcoSourceComboBox, "EcoSourceComboBox");
            this.EcoSourceComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.EcoSourceComboBox.FormattingEnabled = true;
            this.EcoSourceComboBox.Name = "EcoSourceComboBox";
            // 
            // ecoDrivingCaptionLabel
            // 
            resources.ApplyResources(this.ecoDrivingCaptionLabel, "ecoDrivingCaptionLabel");
            this.ecoDrivingCaptionLabel.Name = "ecoDrivingCaptionLabel";
            // 
            // ecoDrivingAccSplitContainer
            // 
            resources.ApplyResources(this.ecoDrivingAccSplitContainer, "ecoDrivingAccSplitContainer");
            this.ecoDrivingAccSplitContainer.Name = "ecoDrivingAccSplitContainer";
            // 
            // ecoDrivingAccSplitContainer.Panel1
            // 
            this.ecoDrivingAccSplitContainer.Panel1.Controls.Add(this.ecoSliderTableLayout);
            // 
            // ecoDrivingAccSplitContainer.Panel2
            // 
            this.ecoDrivingAccSplitContainer.Panel2.Controls.Add(this.ecoNumericTableLayout);
            this.ecoDrivingAccSplitContainer.Panel2Collapsed = true;
            // 
            // ecoSliderTableLayout
            // 
            resources.ApplyResources(this.ecoSliderTableLayout, "ecoSliderTableLayout");
            this.ecoSliderTableLayout.Controls.Add(this.maxBrakeSliderUserControl, 1, 2);
            this.ecoSliderTableLayout.Controls.Add(this.maxCorneringForceCaptionLabel, 0, 3);
            this.ecoSliderTableLayout.Controls.Add(this.maxAccelerationForceCaptionLabel, 0, 1);
            this.ecoSliderTableLayout.Controls.Add(this.maxBrakingForceCaptionLabel, 0, 2);
            this.ecoSliderTableLayout.Controls.Add(this.maxAccSliderUserControl, 1, 1);
            this.ecoSliderTableLayout.Controls.Add(this.maxCornerSliderUserControl, 1, 3);
            this.ecoSliderTableLayout.Controls.Add(this.ecoSensitivity2TableLayoutPanel, 1, 0);
            this.ecoSliderTableLayout.Name = "ecoSliderTableLayout";
            // 
            // maxBrakeSliderUserControl
            // 
            resources.ApplyResources(this.maxBrakeSliderUserControl, "maxBrakeSliderUserControl");
            this.maxBrakeSliderUserControl.Name = "maxBrakeSliderUserControl";
            this.maxBrakeSliderUserControl.Value = 0;
            // 
            // maxCorneringForceCaptionLabel
            // 
            resources.ApplyResources(this.maxCorneringForceCaptionLabel, "maxCorneringForceCaptionLabel");
            this.maxCorneringForceCaptionLabel.Name = "maxCorneringForceCaptionLabel";
            // 
            // maxAccelerationForceCaptionLabel
            // 
            resources.ApplyResources(this.maxAccelerationForceCaptionLabel, "maxAccelerationForceCaptionLabel");
            this.maxAccelerationForceCaptionLabel.Name = "maxAccelerationForceCaptionLabel";
            // 
            // maxBrakingForceCaptionLabel
            // 
            resources.ApplyResources(this.maxBrakingForceCaptionLabel, "maxBrakingForceCaptionLabel");
            this.maxBrakingForceCaptionLabel.Name = "maxBrakingForceCaptionLabel";
            // 
            // maxAccSliderUserControl
            // 
            resources.ApplyResources(this.maxAccSliderUserControl, "maxAccSliderUserControl");
            this.maxAccSliderUserControl.Name = "maxAccSliderUserControl";
            this.maxAccSliderUserControl.Value = 0;
            // 
            // maxCornerSliderUserControl
            // 
            resources.ApplyResources(this.maxCornerSliderUserControl, "maxCornerSliderUserControl");
            this.maxCornerSliderUserControl.Name = "maxCornerSliderUserControl";
            this.maxCornerSliderUserControl.Value = 0;
            // 
            // ecoSensitivity2TableLayoutPanel
            // 
            resources.ApplyResources(this.ecoSensitivity2TableLayoutPanel, "ecoSensitivity2TableLayoutPanel");
            this.ecoSensitivity2TableLayoutPanel.Controls.Add(this.highEcoSensitivityCaptionLabel, 1, 0);
            this.ecoSensitivity2TableLayoutPanel.Controls.Add(this.lowEcoSensitivityCaptionLabel, 0, 0);
            this.ecoSensitivity2TableLayoutPanel.Name = "ecoSensitivity2TableLayoutPanel";
            // 
            // highEcoSensitivityCaptionLabel
            // 
            resources.ApplyResources(this.highEcoSensitivityCaptionLabel, "highEcoSensitivityCaptionLabel");
            this.highEcoSensitivityCaptionLabel.Name = "highEcoSensitivityCaptionLabel";
            // 
            // lowEcoSensitivityCaptionLabel
            // 
            resources.ApplyResources(this.lowEcoSensitivityCaptionLabel, "lowEcoSensitivityCaptionLabel");
            this.lowEcoSensitivityCaptionLabel.Name = "lowEcoSensitivityCaptionLabel";
            // 
            // ecoNumericTableLayout
            // 
            resources.ApplyResources(this.ecoNumericTableLayout, "ecoNumericTableLayout");
            this.ecoNumericTableLayout.Controls.Add(this.maxAccForceNumericUpDown, 1, 0);
            this.ecoNumericTableLayout.Controls.Add(this.maxBrakForceNumericUpDown, 1, 1);
            this.ecoNumericTableLayout.Controls.Add(this.maxCornAngNumericUpDown, 1, 2);
            this.ecoNumericTableLayout.Controls.Add(this.maxAccelerationAdvancedUnitLabel, 2, 0);
            this.ecoNumericTableLayout.Controls.Add(this.maxBrakingAdvancedUnitLabel, 2, 1);
            this.ecoNumericTableLayout.Controls.Add(this.maxCorneringAdvancedUnitLabel, 2, 2);
            this.ecoNumericTableLayout.Controls.Add(this.maxAccelerationForceAdvancedLabel, 0, 0);
            this.ecoNumericTableLayout.Controls.Add(this.maxBrakingForceAdvancedLabel, 0, 1);
            this.ecoNumericTableLayout.Controls.Add(this.maxCorneringForceAdvancedLabel, 0, 2);
            this.ecoNumericTableLayout.Name = "ecoNumericTableLayout";
            // 
            // maxAccForceNumericUpDown
            // 
            resources.ApplyResources(this.maxAccForceNumericUpDown, "maxAccForceNumericUpDown");
            this.maxAccForceNumericUpDown.Cursor = System.Windows.Forms.Cursors.Default;
            this.maxAccForceNumericUpDown.DecimalPlaces = 1;
            this.maxAccForceNumericUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.maxAccForceNumericUpDown.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            65536});
            this.maxAccForceNumericUpDown.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.maxAccForceNumericUpDown.Name = "maxAccForceNumericUpDown";
            this.maxAccForceNumericUpDown.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // maxBrakForceNumericUpDown
            // 
            resources.ApplyResources(this.maxBrakForceNumericUpDown, "maxBrakForceNumericUpDown");
            this.maxBrakForceNumericUpDown.DecimalPlaces = 1;
            this.maxBrakForceNumericUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.maxBrakForceNumericUpDown.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            65536});
            this.maxBrakForceNumericUpDown.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.maxBrakForceNumericUpDown.Name = "maxBrakForceNumericUpDown";
            this.maxBrakForceNumericUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // maxCornAngNumericUpDown
            // 
            resources.ApplyResources(this.maxCornAngNumericUpDown, "maxCornAngNumericUpDown");
            this.maxCornAngNumericUpDown.DecimalPlaces = 1;
            this.maxCornAngNumericUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.maxCornAngNumericUpDown.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            65536});
            this.maxCornAngNumericUpDown.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.maxCornAngNumericUpDown.Name = "maxCornAngNumericUpDown";
            this.maxCornAngNumericUpDown.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // maxAccelerationAdvancedUnitLabel
            // 
            resources.ApplyResources(this.maxAccelerationAdvancedUnitLabel, "maxAccelerationAdvancedUnitLabel");
            this.maxAccelerationAdvancedUnitLabel.Name = "maxAccelerationAdvancedUnitLabel";
            // 
            // maxBrakingAdvancedUnitLabel
            // 
            resources.ApplyResources(this.maxBrakingAdvancedUnitLabel, "maxBrakingAdvancedUnitLabel");
            this.maxBrakingAdvancedUnitLabel.Name = "maxBrakingAdvancedUnitLabel";
            // 
            // maxCorneringAdvancedUnitLabel
            // 
            resources.ApplyResources(this.maxCorneringAdvancedUnitLabel, "maxCorneringAdvancedUnitLabel");
            this.maxCorneringAdvancedUnitLabel.Name = "maxCorneringAdvancedUnitLabel";
            // 
            // maxAccelerationForceAdvancedLabel
            // 
            resources.ApplyResources(this.maxAccelerationForceAdvancedLabel, "maxAccelerationForceAdvancedLabel");
            this.maxAccelerationForceAdvancedLabel.Name = "maxAccelerationForceAdvancedLabel";
            // 
            // maxBrakingForceAdvancedLabel
            // 
            resources.ApplyResources(this.maxBrakingForceAdvancedLabel, "maxBrakingForceAdvancedLabel");
            this.maxBrakingForceAdvancedLabel.Name = "maxBrakingForceAdvancedLabel";
            // 
            // maxCorneringForceAdvancedLabel
            // 
            resources.ApplyResources(this.maxCorneringForceAdvancedLabel, "maxCorneringForceAdvancedLabel");
            this.maxCorneringForceAdvancedLabel.Name = "maxCorneringForceAdvancedLabel";
            // 
            // greenDrivingParametersTableLayoutPanel
            // 
            resources.ApplyResources(this.greenDrivingParametersTableLayoutPanel, "greenDrivingParametersTableLayoutPanel");
            this.greenDrivingParametersTableLayoutPanel.Controls.Add(this.accelerationDurationLabel, 0, 0);
            this.greenDrivingParametersTableLayoutPanel.Controls.Add(this.accelerationDurationNumericUpDown, 1, 0);
            this.greenDrivingParametersTableLayoutPanel.Controls.Add(this.accelerationDurationUnitsLabel, 2, 0);
            this.greenDrivingParametersTableLayoutPanel.Controls.Add(this.brakingDurationLabel, 0, 1);
            this.greenDrivingParametersTableLayoutPanel.Controls.Add(this.brakingDurationNumericUpDown, 1, 1);
            this.greenDrivingParametersTableLayoutPanel.Controls.Add(this.brakingDurationUnitsLabel, 2, 1);
            this.greenDrivingParametersTableLayoutPanel.Controls.Add(this.corneringDurationNumericUpDown, 1, 2);
            this.greenDrivingParametersTableLayoutPanel.Controls.Add(this.corneringDurationUnitsLabel, 2, 2);
            this.greenDrivingParametersTableLayoutPanel.Controls.Add(this.cornetringDurationLabel, 0, 2);
            this.greenDrivingParametersTableLayoutPanel.Name = "greenDrivingParametersTableLayoutPanel";
            // 
            // accelerationDurationLabel
            // 
            resources.ApplyResources(this.accelerationDurationLabel, "accelerationDurationLabel");
            this.accelerationDurationLabel.Name = "accelerationDurationLabel";
            // 
            // accelerationDurationNumericUpDown
            // 
            resources.ApplyResources(this.accelerationDurationNumericUpDown, "accelerationDurationNumericUpDown");
            this.accelerationDurationNumericUpDown.DecimalPlaces = 1;
            this.accelerationDurationNumericUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.accelerationDurationNumericUpDown.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.accelerationDurationNumericUpDown.Name = "accelerationDurationNumericUpDown";
            this.accelerationDurationNumericUpDown.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // accelerationDurationUnitsLabel
            // 
            resources.ApplyResources(this.accelerationDurationUnitsLabel, "accelerationDurationUnitsLabel");
            this.accelerationDurationUnitsLabel.Name = "accelerationDurationUnitsLabel";
            // 
            // brakingDurationLabel
            // 
            resources.ApplyResources(this.brakingDurationLabel, "brakingDurationLabel");
            this.brakingDurationLabel.Name = "brakingDurationLabel";
            // 
            // brakingDurationNumericUpDown
            // 
            resources.ApplyResources(this.brakingDurationNumericUpDown, "brakingDurationNumericUpDown");
            this.brakingDurationNumericUpDown.DecimalPlaces = 1;
            this.brakingDurationNumericUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.brakingDurationNumericUpDown.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.brakingDurationNumericUpDown.Name = "brakingDurationNumericUpDown";
            this.brakingDurationNumericUpDown.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // brakingDurationUnitsLabel
            // 
            resources.ApplyResources(this.brakingDurationUnitsLabel, "brakingDurationUnitsLabel");
            this.brakingDurationUnitsLabel.Name = "brakingDurationUnitsLabel";
            // 
            // corneringDurationNumericUpDown
            // 
            resources.ApplyResources(this.corneringDurationNumericUpDown, "corneringDurationNumericUpDown");
            this.corneringDurationNumericUpDown.DecimalPlaces = 1;
            this.corneringDurationNumericUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.corneringDurationNumericUpDown.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.corneringDurationNumericUpDown.Name = "corneringDurationNumericUpDown";
            this.corneringDurationNumericUpDown.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // corneringDurationUnitsLabel
            // 
            resources.ApplyResources(this.corneringDurationUnitsLabel, "corneringDurationUnitsLabel");
            this.corneringDurationUnitsLabel.Name = "corneringDurationUnitsLabel";
            // 
            // cornetringDurationLabel
            // 
            resources.ApplyResources(this.cornetringDurationLabel, "cornetringDurationLabel");
            this.cornetringDurationLabel.Name = "cornetringDurationLabel";
            // 
            // viewAdvancedCheckBox
            // 
            resources.ApplyResources(this.viewAdvancedCheckBox, "viewAdvancedCheckBox");
            this.viewAdvancedCheckBox.Name = "viewAdvancedCheckBox";
            this.viewAdvancedCheckBox.TabStop = false;
            this.viewAdvancedCheckBox.UseVisualStyleBackColor = true;
            this.viewAdvancedCheckBox.CheckedChanged += new System.EventHandler(this.viewAdvancedCheckBox_CheckedChanged);
            // 
            // overspeedingGroupBox
            // 
            this.overspeedingGroupBox.Controls.Add(this.overSpeedingTableLayoutPanel);
            resources.ApplyResources(this.overspeedingGroupBox, "overspeedingGroupBox");
            this.overspeedingGroupBox.Name = "overspeedingGroupBox";
            this.overspeedingGroupBox.TabStop = false;
            // 
            // overSpeedingTableLayoutPanel
            // 
            resources.ApplyResources(this.overSpeedingTableLayoutPanel, "overSpeedingTableLayoutPanel");
            this.overSpeedingTableLayoutPanel.Controls.Add(this.overSpeedingComboBox, 1, 0);
            this.overSpeedingTableLayoutPanel.Controls.Add(this.overspeedingCaptionLabel, 0, 0);
            this.overSpeedingTableLayoutPanel.Controls.Add(this.maxAllowedSpeedCaptionLabel, 0, 1);
            this.overSpeedingTableLayoutPanel.Controls.Add(this.maxSpeedNumericUpDown, 1, 1);
            this.overSpeedingTableLayoutPanel.Controls.Add(this.maxSpeedUnitsLabel, 2, 1);
            this.overSpeedingTableLayoutPanel.Name = "overSpeedingTableLayoutPanel";
            // 
            // overSpeedingComboBox
            // 
            resources.ApplyResources(this.overSpeedingComboBox, "overSpeedingComboBox");
            this.overSpeedingComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.overSpeedingComboBox.FormattingEnabled = true;
            this.overSpeedingComboBox.Name = "overSpeedingComboBox";
            this.overSpeedingComboBox.SelectedIndexChanged += new System.EventHandler(this.overSpeedingComboBox_SelectedIndexChanged);
            // 
            // overspeedingCaptionLabel
            // 
            resources.ApplyResources(this.overspeedingCaptionLabel, "overspeedingCaptionLabel");
            this.overspeedingCaptionLabel.Name = "overspeedingCaptionLabel";
            // 
            // maxAllowedSpeedCaptionLabel
            // 
            resources.ApplyResources(this.maxAllowedSpeedCaptionLabel, "maxAllowedSpeedCaptionLabel");
            this.maxAllowedSpeedCaptionLabel.Name = "maxAllowedSpeedCaptionLabel";
            // 
            // maxSpeedNumericUpDown
            // 
            resources.ApplyResources(this.maxSpeedNumericUpDown, "maxSpeedNumericUpDown");
            this.maxSpeedNumericUpDown.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.maxSpeedNumericUpDown.Name = "maxSpeedNumericUpDown";
            // 
            // maxSpeedUnitsLabel
            // 
            resources.ApplyResources(this.maxSpeedUnitsLabel, "maxSpeedUnitsLabel");
            this.maxSpeedUnitsLabel.Name = "maxSpeedUnitsLabel";
            // 
            // dout2UsagesGroupBox
            // 
            this.dout2UsagesGroupBox.Controls.Add(this.authorizedDrivingTableLayoutPanel);
            resources.ApplyResources(this.dout2UsagesGroupBox, "dout2UsagesGroupBox");
            this.dout2UsagesGroupBox.Name = "dout2UsagesGroupBox";
            this.dout2UsagesGroupBox.TabStop = false;
            // 
            // authorizedDrivingTableLayoutPanel
            // 
            resources.ApplyResources(this.authorizedDrivingTableLayoutPanel, "authorizedDrivingTableLayoutPanel");
            this.authorizedDrivingTableLayoutPanel.Controls.Add(this.label20, 0, 4);
            this.authorizedDrivingTableLayoutPanel.Controls.Add(this.authenticationTMOnumericUpDown, 0, 4);
            this.authorizedDrivingTableLayoutPanel.Controls.Add(this.immobilizerCaptionLabel, 0, 1);
            this.authorizedDrivingTableLayoutPanel.Controls.Add(this.authorizedDrivingCaptionLabel, 0, 0);
            this.authorizedDrivingTableLayoutPanel.Controls.Add(this.immobilizerComboBox, 1, 0);
            this.authorizedDrivingTableLayoutPanel.Controls.Add(this.iButtonsButton, 1, 2);
            this.authorizedDrivingTableLayoutPanel.Controls.Add(this.IbuttonCheckCombobox, 1, 1);
            this.authorizedDrivingTableLayoutPanel.Controls.Add(this.label1, 0, 3);
            this.authorizedDrivingTableLayoutPanel.Controls.Add(this.ignitionTMOnumericUpDown, 1, 3);
            this.authorizedDrivingTableLayoutPanel.Controls.Add(this.label2, 2, 3);
            this.authorizedDrivingTableLayoutPanel.Controls.Add(this.label19, 0, 4);
            this.authorizedDrivingTableLayoutPanel.Name = "authorizedDrivingTableLayoutPanel";
            this.authorizedDrivingTableLayoutPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.authorizedDrivingTableLayoutPanel_Paint);
            // 
            // label20
            // 
            resources.ApplyResources(this.label20, "label20");
            this.label20.Name = "label20";
            // 
            // authenticationTMOnumericUpDown
            // 
            resources.ApplyResources(this.authenticationTMOnumericUpDown, "authenticationTMOnumericUpDown");
            this.authenticationTMOnumericUpDown.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.authenticationTMOnumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.authenticationTMOnumericUpDown.Name = "authenticationTMOnumericUpDown";
            this.authenticationTMOnumericUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // immobilizerCaptionLabel
            // 
            resources.ApplyResources(this.immobilizerCaptionLabel, "immobilizerCaptionLabel");
            this.immobilizerCaptionLabel.Name = "immobilizerCaptionLabel";
            // 
            // authorizedDrivingCaptionLabel
            // 
            resources.ApplyResources(this.authorizedDrivingCaptionLabel, "authorizedDrivingCaptionLabel");
            this.authorizedDrivingCaptionLabel.Name = "authorizedDrivingCaptionLabel";
            // 
            // immobilizerComboBox
            // 
            resources.ApplyResources(this.immobilizerComboBox, "immobilizerComboBox");
            this.immobilizerComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.immobilizerComboBox.FormattingEnabled = true;
            this.immobilizerComboBox.Name = "immobilizerComboBox";
            this.immobilizerComboBox.SelectedIndexChanged += new System.EventHandler(this.immobilizerComboBox_SelectedIndexChanged);
            // 
            // iButtonsButton
            // 
            resources.ApplyResources(this.iButtonsButton, "iButtonsButton");
            this.iButtonsButton.Name = "iButtonsButton";
            this.iButtonsButton.UseVisualStyleBackColor = true;
            this.iButtonsButton.Click += new System.EventHandler(this.iButtonsButton_Click);
            // 
            // IbuttonCheckCombobox
            // 
            this.IbuttonCheckCombobox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.IbuttonCheckCombobox.FormattingEnabled = true;
            resources.ApplyResources(this.IbuttonCheckCombobox, "IbuttonCheckCombobox");
            this.IbuttonCheckCombobox.Name = "IbuttonCheckCombobox";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            this.label1.Click += new System.EventHandler(this.label1_Click);
            // 
            // ignitionTMOnumericUpDown
            // 
            resources.ApplyResources(this.ignitionTMOnumericUpDown, "ignitionTMOnumericUpDown");
            this.ignitionTMOnumericUpDown.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.ignitionTMOnumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.ignitionTMOnumericUpDown.Name = "ignitionTMOnumericUpDown";
            this.ignitionTMOnumericUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label19
            // 
            resources.ApplyResources(this.label19, "label19");
            this.label19.Name = "label19";
            this.label19.Click += new System.EventHandler(this.label19_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.tableLayoutPanel2);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            this.groupBox1.Enter += new System.EventHandler(this.groupBox1_Enter);
            // 
            // tableLayoutPanel2
            // 
            resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2");
            this.tableLayoutPanel2.Controls.Add(this.label7, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.label8, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.label9, 2, 1);
            this.tableLayoutPanel2.Controls.Add(this.label10, 2, 2);
            this.tableLayoutPanel2.Controls.Add(this.EIdlingcomboBox, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.ToStactionarynumericUpDown, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.ToMovementUpDown, 1, 2);
            this.tableLayoutPanel2.Controls.Add(this.label6, 0, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // EIdlingcomboBox
            // 
            resources.ApplyResources(this.EIdlingcomboBox, "EIdlingcomboBox");
            this.EIdlingcomboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.EIdlingcomboBox.FormattingEnabled = true;
            this.EIdlingcomboBox.Name = "EIdlingcomboBox";
            // 
            // ToStactionarynumericUpDown
            // 
            resources.ApplyResources(this.ToStactionarynumericUpDown, "ToStactionarynumericUpDown");
            this.ToStactionarynumericUpDown.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.ToStactionarynumericUpDown.Name = "ToStactionarynumericUpDown";
            // 
            // ToMovementUpDown
            // 
            resources.ApplyResources(this.ToMovementUpDown, "ToMovementUpDown");
            this.ToMovementUpDown.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.ToMovementUpDown.Name = "ToMovementUpDown";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // JammingGroupBox
            // 
            resources.ApplyResources(this.JammingGroupBox, "JammingGroupBox");
            this.JammingGroupBox.Controls.Add(this.tableLayoutPanel3);
            this.JammingGroupBox.Name = "JammingGroupBox";
            this.JammingGroupBox.TabStop = false;
            // 
            // tableLayoutPanel3
            // 
            resources.ApplyResources(this.tableLayoutPanel3, "tableLayoutPanel3");
            this.tableLayoutPanel3.Controls.Add(this.JammingDetectionLabel, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.JammingSensitivityLabel, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.JammingTimeoutLabel, 0, 2);
            this.tableLayoutPanel3.Controls.Add(this.JammingDetectionComboBox, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.JammingTimeoutNumericUpDown, 1, 2);
            this.tableLayoutPanel3.Controls.Add(this.JammingDoutDurationLabel, 0, 3);
            this.tableLayoutPanel3.Controls.Add(this.JammingSensitivityComboBox, 1, 1);
            this.tableLayoutPanel3.Controls.Add(this.label3, 2, 2);
            this.tableLayoutPanel3.Controls.Add(this.label5, 2, 3);
            this.tableLayoutPanel3.Controls.Add(this.JammingDoutDurationNumericUpDown, 1, 3);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            // 
            // JammingDetectionLabel
            // 
            resources.ApplyResources(this.JammingDetectionLabel, "JammingDetectionLabel");
            this.JammingDetectionLabel.Name = "JammingDetectionLabel";
            // 
            // JammingSensitivityLabel
            // 
            resources.ApplyResources(this.JammingSensitivityLabel, "JammingSensitivityLabel");
            this.JammingSensitivityLabel.Name = "JammingSensitivityLabel";
            // 
            // JammingTimeoutLabel
            // 
            resources.ApplyResources(this.JammingTimeoutLabel, "JammingTimeoutLabel");
            this.JammingTimeoutLabel.Name = "JammingTimeoutLabel";
            // 
            // JammingDetectionComboBox
            // 
            resources.ApplyResources(this.JammingDetectionComboBox, "JammingDetectionComboBox");
            this.JammingDetectionComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.JammingDetectionComboBox.FormattingEnabled = true;
            this.JammingDetectionComboBox.Name = "JammingDetectionComboBox";
            this.JammingDetectionComboBox.SelectedIndexChanged += new System.EventHandler(this.jammingDetectionComboBox_SelectedIndexChanged);
            // 
            // JammingTimeoutNumericUpDown
            // 
            resources.ApplyResources(this.JammingTimeoutNumericUpDown, "JammingTimeoutNumericUpDown");
            this.JammingTimeoutNumericUpDown.Maximum = new decimal(new int[] {
            65530,
            0,
            0,
            0});
            this.JammingTimeoutNumericUpDown.Name = "JammingTimeoutNumericUpDown";
            // 
            // JammingDoutDurationLabel
            // 
            resources.ApplyResources(this.JammingDoutDurationLabel, "JammingDoutDurationLabel");
            this.JammingDoutDurationLabel.Name = "JammingDoutDurationLabel";
            // 
            // JammingSensitivityComboBox
            // 
            resources.ApplyResources(this.JammingSensitivityComboBox, "JammingSensitivityComboBox");
            this.JammingSensitivityComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.JammingSensitivityComboBox.FormattingEnabled = true;
            this.JammingSensitivityComboBox.Name = "JammingSensitivityComboBox";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // JammingDoutDurationNumericUpDown
            // 
            resources.ApplyResources(this.JammingDoutDurationNumericUpDown, "JammingDoutDurationNumericUpDown");
            this.JammingDoutDurationNumericUpDown.Maximum = new decimal(new int[] {
            65530,
            0,
            0,
            0});
            this.JammingDoutDurationNumericUpDown.Name = "JammingDoutDurationNumericUpDown";
            // 
            // scenariosToolTip
            // 
            this.scenariosToolTip.OwnerDraw = true;
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.dout2UsagesGroupBox, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.JammingGroupBox, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.groupBox1, 0, 1);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.tableLayoutPanel5);
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // tableLayoutPanel5
            // 
            resources.ApplyResources(this.tableLayoutPanel5, "tableLayoutPanel5");
            this.tableLayoutPanel5.Controls.Add(this.label12, 0, 1);
            this.tableLayoutPanel5.Controls.Add(this.label11, 0, 0);
            this.tableLayoutPanel5.Controls.Add(this.IBNotifitacionComboBox, 1, 0);
            this.tableLayoutPanel5.Controls.Add(this.IBNotificationNumericUpDown, 1, 1);
            this.tableLayoutPanel5.Controls.Add(this.label13, 2, 1);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // IBNotifitacionComboBox
            // 
            resources.ApplyResources(this.IBNotifitacionComboBox, "IBNotifitacionComboBox");
            this.IBNotifitacionComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.IBNotifitacionComboBox.FormattingEnabled = true;
            this.IBNotifitacionComboBox.Name = "IBNotifitacionComboBox";
            // 
            // IBNotificationNumericUpDown
            // 
            resources.ApplyResources(this.IBNotificationNumericUpDown, "IBNotificationNumericUpDown");
            this.IBNotificationNumericUpDown.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.IBNotificationNumericUpDown.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.IBNotificationNumericUpDown.Name = "IBNotificationNumericUpDown";
            this.IBNotificationNumericUpDown.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // CrashDetectionGroupBox
            // 
            this.CrashDetectionGroupBox.Controls.Add(this.tableLayoutPanel4);
            resources.ApplyResources(this.CrashDetectionGroupBox, "CrashDetectionGroupBox");
            this.CrashDetectionGroupBox.Name = "CrashDetectionGroupBox";
            this.CrashDetectionGroupBox.TabStop = false;
            // 
            // tableLayoutPanel4
            // 
            resources.ApplyResources(this.tableLayoutPanel4, "tableLayoutPanel4");
            this.tableLayoutPanel4.Controls.Add(this.label14, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.label15, 0, 1);
            this.tableLayoutPanel4.Controls.Add(this.label16, 0, 2);
            this.tableLayoutPanel4.Controls.Add(this.CrashDetectionComboBox, 1, 0);
            this.tableLayoutPanel4.Controls.Add(this.CrashThresholdNumericUpDown, 1, 1);
            this.tableLayoutPanel4.Controls.Add(this.CrashDurationNumericUpDown, 1, 2);
            this.tableLayoutPanel4.Controls.Add(this.label17, 2, 1);
            this.tableLayoutPanel4.Controls.Add(this.label18, 2, 2);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            // 
            // label16
            // 
            resources.ApplyResources(this.label16, "label16");
            this.label16.Name = "label16";
            // 
            // CrashDetectionComboBox
            // 
            resources.ApplyResources(this.CrashDetectionComboBox, "CrashDetectionComboBox");
            this.CrashDetectionComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CrashDetectionComboBox.FormattingEnabled = true;
            this.CrashDetectionComboBox.Name = "CrashDetectionComboBox";
            // 
            // CrashThresholdNumericUpDown
            // 
            resources.ApplyResources(this.CrashThresholdNumericUpDown, "CrashThresholdNumericUpDown");
            this.CrashThresholdNumericUpDown.Name = "CrashThresholdNumericUpDown";
            // 
            // CrashDurationNumericUpDown
            // 
            resources.ApplyResources(this.CrashDurationNumericUpDown, "CrashDurationNumericUpDown");
            this.CrashDurationNumericUpDown.Name = "CrashDurationNumericUpDown";
            // 
            // label17
            // 
            resources.ApplyResources(this.label17, "label17");
            this.label17.Name = "label17";
            // 
            // label18
            // 
            resources.ApplyResources(this.label18, "label18");
            this.label18.Name = "label18";
            // 
            // ScenarioUserControl
            // 
            resources.ApplyResources(this, "$this");
            this.Name = "ScenarioUserControl";
            this.mainGroupBox.ResumeLayout(false);
            this.mainTableLayoutPanel.ResumeLayout(false);
            this.dout1UsagesGroupBox.ResumeLayout(false);
            this.dout1UsagesGroupBox.PerformLayout();
            this.greenDrivingTableLayoutPanel.ResumeLayout(false);
            this.ecoDrivingEnableTableLayoutPanel.ResumeLayout(false);
            this.ecoDrivingEnableTableLayoutPanel.PerformLayout();
            this.ecoDrivingAccSplitContainer.Panel1.ResumeLayout(false);
            this.ecoDrivingAccSplitContainer.Panel2.ResumeLayout(false);
            this.ecoDrivingAccSplitContainer.ResumeLayout(false);
            this.ecoSliderTableLayout.ResumeLayout(false);
            this.ecoSliderTableLayout.PerformLayout();
            this.ecoSensitivity2TableLayoutPanel.ResumeLayout(false);
            this.ecoSensitivity2TableLayoutPanel.PerformLayout();
            this.ecoNumericTableLayout.ResumeLayout(false);
            this.ecoNumericTableLayout.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.maxAccForceNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.maxBrakForceNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.maxCornAngNumericUpDown)).EndInit();
            this.greenDrivingParametersTableLayoutPanel.ResumeLayout(false);
            this.greenDrivingParametersTableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.accelerationDurationNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.brakingDurationNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.corneringDurationNumericUpDown)).EndInit();
            this.overspeedingGroupBox.ResumeLayout(false);
            this.overSpeedingTableLayoutPanel.ResumeLayout(false);
            this.overSpeedingTableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.maxSpeedNumericUpDown)).EndInit();
            this.dout2UsagesGroupBox.ResumeLayout(false);
            this.authorizedDrivingTableLayoutPanel.ResumeLayout(false);
            this.authorizedDrivingTableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.authenticationTMOnumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ignitionTMOnumericUpDown)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ToStactionarynumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ToMovementUpDown)).EndInit();
            this.JammingGroupBox.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.JammingTimeoutNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.JammingDoutDurationNumericUpDown)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.tableLayoutPanel5.ResumeLayout(false);
            this.tableLayoutPanel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.IBNotificationNumericUpDown)).EndInit();
            this.CrashDetectionGroupBox.ResumeLayout(false);
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CrashThresholdNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CrashDurationNumericUpDown)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        #endregion

        /// <summary>
        /// Holds the eco-driving and overspeeding group boxes in rows 0 and 1 of mainGroupBox.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel mainTableLayoutPanel;
        private System.Windows.Forms.GroupBox dout1UsagesGroupBox;
        private System.Windows.Forms.TableLayoutPanel ecoDrivingEnableTableLayoutPanel;
        /// <summary>
        /// This box has the same range and step as the acceleration and cornering boxes: 0.5..10 in
        /// steps of 0.1, stored as 5..100 tenths.
        /// </summary>
        private System.Windows.Forms.NumericUpDown maxBrakForceNumericUpDown;
        private System.Windows.Forms.Label maxAccelerationForceAdvancedLabel;
        private System.Windows.Forms.Label ecoDrivingCaptionLabel;
        private System.Windows.Forms.Label maxBrakingForceAdvancedLabel;
        private System.Windows.Forms.Label maxCorneringForceAdvancedLabel;
        private System.Windows.Forms.Label maxAccelerationAdvancedUnitLabel;
        private System.Windows.Forms.Label maxBrakingAdvancedUnitLabel;
        private System.Windows.Forms.Label maxCorneringAdvancedUnitLabel;
        private System.Windows.Forms.ComboBox ecoDrivingComboBox;
        /// <summary>
        /// Its Validated handler commits through EndEdit, so the acceleration slider shows the new
        /// value straight away.
        /// </summary>
        private System.Windows.Forms.NumericUpDown maxAccForceNumericUpDown;
        private System.Windows.Forms.NumericUpDown maxCornAngNumericUpDown;
        private System.Windows.Forms.GroupBox dout2UsagesGroupBox;
        private System.Windows.Forms.TableLayoutPanel authorizedDrivingTableLayoutPanel;
        private System.Windows.Forms.Label authorizedDrivingCaptionLabel;
        private System.Windows.Forms.Label immobilizerCaptionLabel;
        private System.Windows.Forms.ComboBox immobilizerComboBox;
        private System.Windows.Forms.TableLayoutPanel greenDrivingTableLayoutPanel;
        private System.Windows.Forms.TableLayoutPanel greenDrivingParametersTableLayoutPanel;
        private System.Windows.Forms.GroupBox overspeedingGroupBox;
        /// <summary>
        /// Set to OwnerDraw in the designer, and it carries the unit tooltips added in the
        /// constructor.
        /// </summary>
        private System.Windows.Forms.ToolTip scenariosToolTip;
        private System.Windows.Forms.Label cornetringDurationLabel;
        private System.Windows.Forms.Label accelerationDurationLabel;
        private System.Windows.Forms.Label brakingDurationLabel;
        private System.Windows.Forms.Label corneringDurationUnitsLabel;
        private System.Windows.Forms.Label brakingDurationUnitsLabel;
        /// <summary>
        /// The control name contains "Duration", so setting it to 0 shows the warning in
        /// BindingParse. The braking and cornering duration boxes below do the same.
        /// </summary>
        private System.Windows.Forms.NumericUpDown accelerationDurationNumericUpDown;
        private System.Windows.Forms.NumericUpDown brakingDurationNumericUpDown;
        private System.Windows.Forms.NumericUpDown corneringDurationNumericUpDown;
        private System.Windows.Forms.Label accelerationDurationUnitsLabel;
        private System.Windows.Forms.CheckBox viewAdvancedCheckBox;
        /// <summary>
        /// Panel1 holds the slider table and Panel2 the numeric table. The check box handler
        /// collapses one panel at a time and resizes the container.
        /// </summary>
        private System.Windows.Forms.SplitContainer ecoDrivingAccSplitContainer;
        private System.Windows.Forms.TableLayoutPanel ecoSliderTableLayout;
        /// <summary>
        /// Bound to MaxCorneringAngle, the same field as maxCornAngNumericUpDown.
        /// </summary>
        private ControlsEx.EcoDrivingSliderUserControl maxCornerSliderUserControl;
        private ControlsEx.EcoDrivingSliderUserControl maxBrakeSliderUserControl;
        private System.Windows.Forms.Label maxCorneringForceCaptionLabel;
        private System.Windows.Forms.Label maxAccelerationForceCaptionLabel;
        private System.Windows.Forms.Label maxBrakingForceCaptionLabel;
        private ControlsEx.EcoDrivingSliderUserControl maxAccSliderUserControl;
        private System.Windows.Forms.TableLayoutPanel ecoNumericTableLayout;
        /// <summary>
        /// Its Click handler switches the form's profile selector to the iButton page.
        /// </summary>
        private System.Windows.Forms.Button iButtonsButton;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown ignitionTMOnumericUpDown;
        private System.Windows.Forms.Label label2;
        /// <summary>
        /// This three-state combo stores 0, 1 or 2 in iButtonCheck and runs no selection handler.
        /// </summary>
        private System.Windows.Forms.ComboBox IbuttonCheckCombobox;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox EIdlingcomboBox;
        /// <summary>
        /// The eco-idling timeouts have a designer range of 0..255, and their Text is bound
        /// directly to the row.
        /// </summary>
        private System.Windows.Forms.NumericUpDown ToStactionarynumericUpDown;
        private System.Windows.Forms.NumericUpDown ToMovementUpDown;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox EcoSourceComboBox;
        private System.Windows.Forms.TableLayoutPanel ecoSensitivity2TableLayoutPanel;
        private System.Windows.Forms.Label highEcoSensitivityCaptionLabel;
        private System.Windows.Forms.Label lowEcoSensitivityCaptionLabel;
        private System.Windows.Forms.GroupBox JammingGroupBox;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.Label JammingDetectionLabel;
        private System.Windows.Forms.Label JammingSensitivityLabel;
        private System.Windows.Forms.Label JammingTimeoutLabel;
        /// <summary>
        /// Uses the shared output-choice list, so selecting value 4 goes through the output-3 rule.
        /// </summary>
        private System.Windows.Forms.ComboBox JammingDetectionComboBox;
        private System.Windows.Forms.NumericUpDown JammingTimeoutNumericUpDown;
        private System.Windows.Forms.Label JammingDoutDurationLabel;
        private System.Windows.Forms.ComboBox JammingSensitivityComboBox;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.NumericUpDown JammingDoutDurationNumericUpDown;
        private TableLayoutPanel overSpeedingTableLayoutPanel;
        private ComboBox overSpeedingComboBox;
        private Label overspeedingCaptionLabel;
        private Label maxAllowedSpeedCaptionLabel;
        /// <summary>
        /// The constructor widens the range to 0..350 and adds the TextChanged clamp.
        /// </summary>
        private NumericUpDown maxSpeedNumericUpDown;
        private Label maxSpeedUnitsLabel;
        private GroupBox groupBox2;
        private TableLayoutPanel tableLayoutPanel5;
        private Label label12;
        private Label label11;
        private ComboBox IBNotifitacionComboBox;
        /// <summary>
        /// Its designer range of 10..65535 is its only limit. It has no clamp handler.
        /// </summary>
        private NumericUpDown IBNotificationNumericUpDown;
        private Label label13;
        private GroupBox CrashDetectionGroupBox;
        private TableLayoutPanel tableLayoutPanel4;
        private Label label14;
        private Label label15;
        private Label label16;
        private ComboBox CrashDetectionComboBox;
        /// <summary>
        /// The constructor sets the 16..8000 range. No clamp handler is attached to it.
        /// </summary>
        private NumericUpDown CrashThresholdNumericUpDown;
        /// <summary>
        /// Its range of 0..600 and its clamp handler are both set in the constructor.
        /// </summary>
        private NumericUpDown CrashDurationNumericUpDown;
        private Label label17;
        private Label label18;
        private Label label19;
        /// <summary>
        /// The constructor sets the range to 0..300, so a designer value of 1 is still in range.
        /// </summary>
        private NumericUpDown authenticationTMOnumericUpDown;
        private Label label20;
    }
}
