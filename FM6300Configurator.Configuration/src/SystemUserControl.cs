/*
 * Edits one profile's system settings: sleep mode, sleep timeout, ignition source and the high and
 * low voltage thresholds. It binds combo boxes and numeric boxes to the profile's System rows,
 * filtered by profile number. SetDataBindings builds a BindingSource and the bindings,
 * ClearDataBindings removes them, and EndEdit commits pending edits to the row. Typed values are
 * clamped to each box's range, and the high/low pair is kept ordered: low is overwritten while
 * typing, and the two are swapped when focus leaves the main group. When the serial port reports a
 * hardware version, the sleep-mode list switches between the four-entry and three-entry lists.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using FM6300Configurator.Configuration.Properties;
using FM6300Configurator.Protocol;
using FM6300Configurator.Configuration.Extensions;
using FM6300Configurator.Configuration.IoUserControls;
using FM6300Configurator.Protocol.FMEventArgs;

namespace FM6300Configurator.Configuration
{
	/// <summary>
	/// Uses _profile, CurrentProfileNumber, mainGroupBox and SetBindingHandlers from the base
	/// class.
	/// </summary>
	public class SystemUserControl : ConfigurationPanelUserControl, IConfigurationControl
	{
		#region Fields

		/// <summary>
		/// Keys are the values written to the profile; DeepSleepStatusNoOnline must stay identical
		/// except for key 3.
		/// </summary>
		private static readonly KeyValuePair<byte, string>[] DeepSleepStatus = {
			new KeyValuePair<byte, string>(0, Resources.Disable),
			new KeyValuePair<byte, string>(1, Resources.Enable),
			new KeyValuePair<byte, string>(2, Resources.Deep_Sleep),
			new KeyValuePair<byte, string>(3, Resources.Online_Deep_Sleep)
		};

		/// <summary>
		/// Replaces DeepSleepStatus when the hardware lacks online deep sleep; checkOnlineDeepSleep
		/// relies on key 3 being the only entry that is missing here.
		/// </summary>
		private static readonly KeyValuePair<byte, string>[] DeepSleepStatusNoOnline = {
			new KeyValuePair<byte, string>(0, Resources.Disable),
			new KeyValuePair<byte, string>(1, Resources.Enable),
			new KeyValuePair<byte, string>(2, Resources.Deep_Sleep)
		};

		/// <summary>
		/// SetDataBindings treats Length - 1 as the highest valid stored value, so adding an entry
		/// raises that limit.
		/// </summary>
		private static readonly KeyValuePair<byte, string>[] IgnitionsourceTypes = {
			new KeyValuePair<byte, string>(0, Resources.ExternalVoltage),
			new KeyValuePair<byte, string>(1, Resources.DIN1),
			new KeyValuePair<byte, string>(2, Resources.Din2),
			new KeyValuePair<byte, string>(3, Resources.Din3),
			new KeyValuePair<byte, string>(4, Resources.Din4),
			new KeyValuePair<byte, string>(5, Resources.MotionSensor)
		};

		/// <summary>
		/// Holds only the two voltage boxes; numericUpDown_TextChanged checks it before
		/// recolouring, and SetHighLowNumericUpDownForeColor walks it.
		/// </summary>
		private readonly IList<NumericUpDown> _numericUpDownControls;
		/// <summary>
		/// Replaced with a new instance on every SetDataBindings call.
		/// </summary>
		private BindingSource _bindingSource;
		/// <summary>
		/// Used only to subscribe to HWVersionReceived.
		/// </summary>
		private readonly GpsSerialPort com_port;
		#endregion

		#region Constructors
		public SystemUserControl()
		{
			InitializeComponent();

			// Must be assigned before the HWVersionReceived subscription at the end of the
			// constructor.
			com_port = GpsSerialPort.Instance;

			// Starts with the four-entry list; checkOnlineDeepSleep may replace it once a hardware
			// version arrives.
			deepSleepStatusComboBox.Initialize(DeepSleepStatus);
			ignitionSourceComboBox.Initialize(IgnitionsourceTypes);

			// The handler enables or disables the threshold boxes from the selected ignition key.
			ignitionSourceComboBox.SelectedValueChanged += IgnitionSourceComboBox_SelectedValueChanged;

			// Sleep timeout is limited to 1..9000; the voltage thresholds below are limited to
			// 0..30000.
			sleepTimeoutNumericUpDown.Minimum = 1;
			sleepTimeoutNumericUpDown.Maximum = 9000;
			// TextChanged rather than ValueChanged, so clamping runs on each change to the typed
			// text.
			sleepTimeoutNumericUpDown.TextChanged += numericUpDown_TextChanged;

			highVoltageLevelNumericUpDown.Minimum = 0;
			highVoltageLevelNumericUpDown.Maximum = 30000;
			highVoltageLevelNumericUpDown.TextChanged += numericUpDown_TextChanged;

			lowVoltageLevelNumericUpDown.Minimum = 0;
			lowVoltageLevelNumericUpDown.Maximum = 30000;
			lowVoltageLevelNumericUpDown.TextChanged += numericUpDown_TextChanged;

			_numericUpDownControls = new List<NumericUpDown>
			{
				highVoltageLevelNumericUpDown,
				lowVoltageLevelNumericUpDown
			};

			// The thresholds start enabled to match ignition index 0, the default selection.
			EnableExternalVoltage(true);

			// This event can be raised from the serial port side, so the handler below marshals
			// onto the UI thread when needed.
			com_port.HWVersionReceived += _port_HWVersionReceived;
		}

		/// <summary>
		/// Base edits finish first, then the BindingSource commits the current row.
		/// </summary>
		public override void EndEdit()
		{
			base.EndEdit();

			// _bindingSource stays null until SetDataBindings has run.
			if (_bindingSource != null)
			{
				_bindingSource.EndEdit();
			}
		}

		/// <summary>
		/// Creates a new BindingSource on each call; ClearDataBindings must run before rebinding so
		/// that the controls do not collect duplicate bindings.
		/// </summary>
		protected override void SetDataBindings(int profileNumber)
		{
			// The base call runs first, before the new BindingSource is created and the bindings
			// are added.
			base.SetDataBindings(profileNumber);

			// These are fixed bindings
			_bindingSource = new BindingSource
			{
				DataSource = _profile.System,
				Filter = $"ProfileNumber={CurrentProfileNumber}"
			};

			// Binds SelectedValue, so the stored byte is matched against the combo keys, not the
			// display text.
			deepSleepStatusComboBox.DataBindings.Add("SelectedValue", _bindingSource, "DeepSleepEnable");
			// OnPropertyChanged writes each change to the row right away instead of waiting for
			// validation.
			deepSleepStatusComboBox.DataBindings[0].DataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged;

			// The binding is built explicitly, with formatting off, so SetBindingHandlers can
			// attach its handlers before the binding is added to the control.
			var sleepTmoBinding = new Binding("Text", _bindingSource, "SleepTmo", false, DataSourceUpdateMode.OnPropertyChanged);
			SetBindingHandlers(sleepTmoBinding);
			sleepTimeoutNumericUpDown.DataBindings.Add(sleepTmoBinding);

			// With no row for this profile, the ignition value is left unchecked and the bindings
			// attach to an empty list.
			if (_bindingSource.List.Count > 0)
			{
				// Only the first filtered row is checked.
				var systemRow = (System.Data.DataRowView) _bindingSource.List[0];
				// Values above the last ignition index (5 here) have no matching combo entry, so
				// they are reset to 0 (external voltage) before binding; a stored 7, for example,
				// becomes 0.
				if (Convert.ToInt32(systemRow["IgnitionSource"]) > (IgnitionsourceTypes.Length - 1))
				{
					// Written before ignitionSourceComboBox is bound, so the combo never receives
					// a value it cannot select.
					systemRow["IgnitionSource"] = 0;
				}
			}

			// Bound only after the range check above.
			ignitionSourceComboBox.DataBindings.Add("SelectedValue", _bindingSource, "IgnitionSource");
			ignitionSourceComboBox.DataBindings[0].DataSourceUpdateMode =
				DataSourceUpdateMode.OnPropertyChanged;

			var highVoltageLevelBinding = new Binding("Text", _bindingSource, "HighVoltageLevel", false, DataSourceUpdateMode.OnPropertyChanged);
			SetBindingHandlers(highVoltageLevelBinding);
			highVoltageLevelNumericUpDown.DataBindings.Add(highVoltageLevelBinding);

			var lowVoltageLevelBinding = new Binding("Text", _bindingSource, "LowVoltageLevel", false, DataSourceUpdateMode.OnPropertyChanged);
			SetBindingHandlers(lowVoltageLevelBinding);
			lowVoltageLevelNumericUpDown.DataBindings.Add(lowVoltageLevelBinding);
		}

		/// <summary>
		/// Removes the bindings SetDataBindings added on all five bound controls; _bindingSource
		/// itself stays in place.
		/// </summary>
		protected override void ClearDataBindings()
		{
			base.ClearDataBindings();

			deepSleepStatusComboBox.DataBindings.Clear();
			sleepTimeoutNumericUpDown.DataBindings.Clear();
			ignitionSourceComboBox.DataBindings.Clear();
			highVoltageLevelNumericUpDown.DataBindings.Clear();
			lowVoltageLevelNumericUpDown.DataBindings.Clear();
		}

		#endregion
		void _port_HWVersionReceived(object sender, HWVersionRecievedEventArgs e)
		{
			// checkOnlineDeepSleep reads HardwareVersion.OnlineDeepSleepSupported, so the version
			// is passed to hwcheck first.
			HardwareVersion.hwcheck(e.HardwareVersion);
			checkOnlineDeepSleep();
		}


		private void numericUpDown_TextChanged(object sender, EventArgs e)
		{
			// Only NumericUpDown senders are handled; any other sender is ignored.
			var numericUpDown = sender as NumericUpDown;
			if (numericUpDown == null)
				return;

			// Text that does not parse as a long, such as an empty box or "1.5", is left as it is.
			long numbericUpDownValue;
			// Protection against "anomalies" - when value exceeds the boundaries of Maximum or Minimum - this block validates number.
			if (long.TryParse(numericUpDown.Text, out numbericUpDownValue))
			{
				// Example: typing 35000 into a voltage box sets its Text to "30000". That
				// assignment raises TextChanged again, and the new text then parses within range.
				if (numbericUpDownValue < numericUpDown.Minimum)
					numericUpDown.Text = numericUpDown.Minimum.ToString(System.Globalization.CultureInfo.InvariantCulture);
				else if (numbericUpDownValue > numericUpDown.Maximum)
					numericUpDown.Text = numericUpDown.Maximum.ToString(System.Globalization.CultureInfo.InvariantCulture);

				//for Low and High vale.              
				if (_numericUpDownControls.Contains(numericUpDown))
				{
					// Both voltage boxes show normal text when high >= low and red text otherwise;
					// other boxes do not trigger a recolour.
					SetHighLowNumericUpDownForeColor(ShownValue(highVoltageLevelNumericUpDown) >= ShownValue(lowVoltageLevelNumericUpDown));
				}

				// Combain validation for Low and High vale.
				if (ShownValue(highVoltageLevelNumericUpDown) < ShownValue(lowVoltageLevelNumericUpDown))
				{
					// Runs for every handled box, including sleep timeout. Example: high 12000
					// with low typed as 13000 sets low's Text to "12000".
					lowVoltageLevelNumericUpDown.Text = highVoltageLevelNumericUpDown.Text;
				}
			}
		}

		private void IgnitionSourceComboBox_SelectedValueChanged(object sender, EventArgs e)
		{
			// The combo keys are bytes, so SelectedValue unboxes as byte. Only index 0 (external
			// voltage) enables the voltage thresholds.
			var IgnitionsourceTypes = (byte)((ComboBox)sender).SelectedValue;
			switch (IgnitionsourceTypes)
			{
				case 0:
					EnableExternalVoltage(true);
					break;
				default:
					EnableExternalVoltage(false);
					break;
			}
		}


		/// <summary>
		/// Swaps the sleep-mode list depending on hardware support for online deep sleep. Replacing
		/// DataSource resets the selection, so the current value is saved first and restored
		/// afterwards.
		/// </summary>
		void checkOnlineDeepSleep()
		{
			if (HardwareVersion.OnlineDeepSleepSupported)
			{
				// Both branches do the same work; Invoke is used when the call does not come from
				// the control's own thread.
				if (deepSleepStatusComboBox.InvokeRequired)
				{
					deepSleepStatusComboBox.Invoke(new MethodInvoker(() =>
					{
						// The value is read before DataSource is replaced, because the replacement
						// resets the selection.
						var value = deepSleepStatusComboBox.SelectedValue;
						deepSleepStatusComboBox.DataSource = DeepSleepStatus;
						// Restoring works because every key of either list exists in the
						// four-entry list.
						deepSleepStatusComboBox.SelectedValue = value;
					}));
				}
				else
				{
					var value = deepSleepStatusComboBox.SelectedValue;
					deepSleepStatusComboBox.DataSource = DeepSleepStatus;
					deepSleepStatusComboBox.SelectedValue = value;
				}
			}
			else
			{
				if (deepSleepStatusComboBox.InvokeRequired)
				{
					deepSleepStatusComboBox.Invoke(new MethodInvoker(() =>
					{
						var value = deepSleepStatusComboBox.SelectedValue;
						deepSleepStatusComboBox.DataSource = DeepSleepStatusNoOnline;
						// SelectedValue is a boxed object, so it is compared as text with key 3.
						// Value 3 has no entry in the shorter list, so it falls back to 0
						// (Disable) and the user is warned.
						if (value.ToString() != DeepSleepStatus[3].Key.ToString())
						{
							// Keys 0 to 2 exist in both lists and are restored unchanged.
							deepSleepStatusComboBox.SelectedValue = value;
						}
						else
						{
							deepSleepStatusComboBox.SelectedValue = DeepSleepStatusNoOnline[0].Key;
							MessageBox.Show("Sleep mode set to default","Sleep mode", MessageBoxButtons.OK, MessageBoxIcon.Warning);
						}
					}));
				}
				else
				{
					// Same steps as the Invoke branch above, run directly on the UI thread.
					var value = deepSleepStatusComboBox.SelectedValue;
					deepSleepStatusComboBox.DataSource = DeepSleepStatusNoOnline;
					if (value.ToString() != DeepSleepStatus[3].Key.ToString())
					{
						deepSleepStatusComboBox.SelectedValue = value;
					}
					else
					{
						deepSleepStatusComboBox.SelectedValue = DeepSleepStatusNoOnline[0].Key;
						MessageBox.Show("Sleep mode set to default", "Sleep mode", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					}
				}
			}
		}


		/// <summary>
		/// Changes only the Enabled state; the values stay bound and are still written to the row.
		/// </summary>
		private void EnableExternalVoltage(bool enable)
		{
			highVoltageLevelNumericUpDown.Enabled = enable;
			lowVoltageLevelNumericUpDown.Enabled = enable;
		}

		/// <summary>
		/// Set Low and High value controls Color
		/// </summary>
		/// <param name="valid">if 'false' - Control color is "Red" </param>
		private void SetHighLowNumericUpDownForeColor(bool valid)
		{
			// Disabled threshold fields keep their colour, because they are not in use unless
			// ignition comes from external voltage.
			_numericUpDownControls.Where(x => x.Enabled).ToList().ForEach(c =>
			{
				// A valid pair resets the colour to WindowText, which clears an earlier red.
				c.ForeColor = valid ? System.Drawing.SystemColors.WindowText : System.Drawing.Color.Red;
			});
		}

		/// <summary>
		/// When focus leaves the group with an inverted pair, the values are swapped so that High
		/// &gt;= Low again.
		/// </summary>
		private void mainGroupBox_Leave(object sender, EventArgs e)
		{
			// ShownValue is used so the check sees the text on screen, not only Value.
			if (ShownValue(highVoltageLevelNumericUpDown) >= ShownValue(lowVoltageLevelNumericUpDown))
				return;

			SwapHighLowNumericUpDownValues();
		}

		private void SwapHighLowNumericUpDownValues()
		{
			// Example: high 10000 and low 12000 become high 12000 and low 10000. Each Text
			// assignment raises TextChanged, but after the first assignment high equals low, so
			// low is not overwritten.
			var tempValue = lowVoltageLevelNumericUpDown.Text;
			lowVoltageLevelNumericUpDown.Text = highVoltageLevelNumericUpDown.Text;
			highVoltageLevelNumericUpDown.Text = tempValue;
		}

		/// <summary>
		/// The number a box shows: Mono's Value getter does not parse the text (a binding's or a
		/// typed one) as .NET's does.
		/// </summary>
		private static decimal ShownValue(NumericUpDown numericUpDown)
		{
			decimal value;
			// Example: text "abc" does not parse, so Value is returned instead.
			return decimal.TryParse(numericUpDown.Text, out value) ? value : numericUpDown.Value;
		}

		#region Code generated by designer
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label sleepSettingsCaptionLabel;
		private System.Windows.Forms.TableLayoutPanel deepSleepTableLayoutPanel;
		private System.Windows.Forms.ComboBox deepSleepStatusComboBox;
		private System.Windows.Forms.Label sleepModeCaptionLabel;
		private System.Windows.Forms.Label sleepTimeoutCaptionLabel;
		private System.Windows.Forms.NumericUpDown sleepTimeoutNumericUpDown;
		private System.Windows.Forms.ComboBox ignitionSourceComboBox;
		private System.Windows.Forms.Label ignitionSourceCaptionLabel;
		private System.Windows.Forms.GroupBox ignitionSourceGroupBox;
		private System.Windows.Forms.TableLayoutPanel ignitionSourceTableLayoutPanel;
		private System.Windows.Forms.Label highVoltageLevelCaptionLabel;
		private System.Windows.Forms.Label lowVoltageLevelCaptionLabel;
		private System.Windows.Forms.NumericUpDown highVoltageLevelNumericUpDown;
		private System.Windows.Forms.NumericUpDown lowVoltageLevelNumericUpDown;
		private System.Windows.Forms.Label sleepTimeoutUnitsLabel;

		/// <summary>
		/// Disposes the designer container only when called from Dispose, then lets the base
		/// release the rest.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer defaults apply here: high starts at 30000, low at 14000 and sleep timeout at 1.
		/// The constructor runs afterwards and sets the range limits again.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SystemUserControl));
			this.sleepSettingsCaptionLabel = new System.Windows.Forms.Label();
			this.deepSleepTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
			this.deepSleepStatusComboBox = new System.Windows.Forms.ComboBox();
			this.sleepModeCaptionLabel = new System.Windows.Forms.Label();
			this.sleepTimeoutCaptionLabel = new System.Windows.Forms.Label();
			this.sleepTimeoutNumericUpDown = new System.Windows.Forms.NumericUpDown();
			this.sleepTimeoutUnitsLabel = new System.Windows.Forms.Label();
			this.ignitionSourceComboBox = new System.Windows.Forms.ComboBox();
			this.ignitionSourceCaptionLabel = new System.Windows.Forms.Label();
			this.ignitionSourceGroupBox = new System.Windows.Forms.GroupBox();
			this.ignitionSourceTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
			this.highVoltageLevelCaptionLabel = new System.Windows.Forms.Label();
			this.lowVoltageLevelCaptionLabel = new System.Windows.Forms.Label();
			this.highVoltageLevelNumericUpDown = new System.Windows.Forms.NumericUpDown();
			this.lowVoltageLevelNumericUpDown = new System.Windows.Forms.NumericUpDown();
			this.mainGroupBox.SuspendLayout();
			this.deepSleepTableLayoutPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.sleepTimeoutNumericUpDown)).BeginInit();
			this.ignitionSourceGroupBox.SuspendLayout();
			this.ignitionSourceTableLayoutPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.highVoltageLevelNumericUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lowVoltageLevelNumericUpDown)).BeginInit();
			this.SuspendLayout();
			// 
			// mainGroupBox
			// 
			this.mainGroupBox.Controls.Add(this.ignitionSourceGroupBox);
			this.mainGroupBox.Controls.Add(this.deepSleepTableLayoutPanel);
			this.mainGroupBox.Controls.Add(this.sleepSettingsCaptionLabel);
			resources.ApplyResources(this.mainGroupBox, "mainGroupBox");
			this.mainGroupBox.Leave += new System.EventHandler(this.mainGroupBox_Leave);
			// 
			// sleepSettingsCaptionLabel
			// 
			resources.ApplyResources(this.sleepSettingsCaptionLabel, "sleepSettingsCaptionLabel");
			this.sleepSettingsCaptionLabel.Name = "sleepSettingsCaptionLabel";
			// 
			// deepSleepTableLayoutPanel
			// 
			resources.ApplyResources(this.deepSleepTableLayoutPanel, "deepSleepTableLayoutPanel");
			this.deepSleepTableLayoutPanel.Controls.Add(this.deepSleepStatusComboBox, 1, 0);
			this.deepSleepTableLayoutPanel.Controls.Add(this.sleepModeCaptionLabel, 0, 0);
			this.deepSleepTableLayoutPanel.Controls.Add(this.sleepTimeoutCaptionLabel, 0, 1);
			this.deepSleepTableLayoutPanel.Controls.Add(this.sleepTimeoutNumericUpDown, 1, 1);
			this.deepSleepTableLayoutPanel.Controls.Add(this.sleepTimeoutUnitsLabel, 2, 1);
			this.deepSleepTableLayoutPanel.Name = "deepSleepTableLayoutPanel";
			// 
			// deepSleepStatusComboBox
			// 
			resources.ApplyResources(this.deepSleepStatusComboBox, "deepSleepStatusComboBox");
			this.deepSleepStatusComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.deepSleepStatusComboBox.FormattingEnabled = true;
			this.deepSleepStatusComboBox.Name = "deepSleepStatusComboBox";
			// 
			// sleepModeCaptionLabel
			// 
			resources.ApplyResources(this.sleepModeCaptionLabel, "sleepModeCaptionLabel");
			this.sleepModeCaptionLabel.Name = "sleepModeCaptionLabel";
			// 
			// sleepTimeoutCaptionLabel
			// 
			resources.ApplyResources(this.sleepTimeoutCaptionLabel, "sleepTimeoutCaptionLabel");
			this.sleepTimeoutCaptionLabel.Name = "sleepTimeoutCaptionLabel";
			// 
			// sleepTimeoutNumericUpDown
			// 
			resources.ApplyResources(this.sleepTimeoutNumericUpDown, "sleepTimeoutNumericUpDown");
			this.sleepTimeoutNumericUpDown.Name = "sleepTimeoutNumericUpDown";
			this.sleepTimeoutNumericUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			// 
			// sleepTimeoutUnitsLabel
			// 
			resources.ApplyResources(this.sleepTimeoutUnitsLabel, "sleepTimeoutUnitsLabel");
			this.sleepTimeoutUnitsLabel.Name = "sleepTimeoutUnitsLabel";
			// 
			// ignitionSourceComboBox
			// 
			resources.ApplyResources(this.ignitionSourceComboBox, "ignitionSourceComboBox");
			this.ignitionSourceComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ignitionSourceComboBox.FormattingEnabled = true;
			this.ignitionSourceComboBox.Name = "ignitionSourceComboBox";
			// 
			// ignitionSourceCaptionLabel
			// 
			resources.ApplyResources(this.ignitionSourceCaptionLabel, "ignitionSourceCaptionLabel");
			this.ignitionSourceCaptionLabel.Name = "ignitionSourceCaptionLabel";
			// 
			// ignitionSourceGroupBox
			// 
			this.ignitionSourceGroupBox.Controls.Add(this.ignitionSourceTableLayoutPanel);
			resources.ApplyResources(this.ignitionSourceGroupBox, "ignitionSourceGroupBox");
			this.ignitionSourceGroupBox.Name = "ignitionSourceGroupBox";
			this.ignitionSourceGroupBox.TabStop = false;
			// 
			// ignitionSourceTableLayoutPanel
			// 
			resources.ApplyResources(this.ignitionSourceTableLayoutPanel, "ignitionSourceTableLayoutPanel");
			this.ignitionSourceTableLayoutPanel.Controls.Add(this.ignitionSourceComboBox, 1, 1);
			this.ignitionSourceTableLayoutPanel.Controls.Add(this.highVoltageLevelCaptionLabel, 2, 0);
			this.ignitionSourceTableLayoutPanel.Controls.Add(this.lowVoltageLevelCaptionLabel, 3, 0);
			this.ignitionSourceTableLayoutPanel.Controls.Add(this.highVoltageLevelNumericUpDown, 2, 1);
			this.ignitionSourceTableLayoutPanel.Controls.Add(this.lowVoltageLevelNumericUpDown, 3, 1);
			this.ignitionSourceTableLayoutPanel.Controls.Add(this.ignitionSourceCaptionLabel, 0, 1);
			this.ignitionSourceTableLayoutPanel.Name = "ignitionSourceTableLayoutPanel";
			// 
			// highVoltageLevelCaptionLabel
			// 
			resources.ApplyResources(this.highVoltageLevelCaptionLabel, "highVoltageLevelCaptionLabel");
			this.highVoltageLevelCaptionLabel.Name = "highVoltageLevelCaptionLabel";
			// 
			// lowVoltageLevelCaptionLabel
			// 
			resources.ApplyResources(this.lowVoltageLevelCaptionLabel, "lowVoltageLevelCaptionLabel");
			this.lowVoltageLevelCaptionLabel.Name = "lowVoltageLevelCaptionLabel";
			// 
			// highVoltageLevelNumericUpDown
			// 
			resources.ApplyResources(this.highVoltageLevelNumericUpDown, "highVoltageLevelNumericUpDown");
			this.highVoltageLevelNumericUpDown.Maximum = new decimal(new int[] {
            30000,
            0,
            0,
            0});
			this.highVoltageLevelNumericUpDown.Name = "highVoltageLevelNumericUpDown";
			this.highVoltageLevelNumericUpDown.Value = new decimal(new int[] {
            30000,
            0,
            0,
            0});
			// 
			// lowVoltageLevelNumericUpDown
			// 
			resources.ApplyResources(this.lowVoltageLevelNumericUpDown, "lowVoltageLevelNumericUpDown");
			this.lowVoltageLevelNumericUpDown.Maximum = new decimal(new int[] {
            30000,
            0,
            0,
            0});
			this.lowVoltageLevelNumericUpDown.Name = "lowVoltageLevelNumericUpDown";
			this.lowVoltageLevelNumericUpDown.Value = new decimal(new int[] {
            14000,
            0,
            0,
            0});
			// 
			// SystemUserControl
			// 
			resources.ApplyResources(this, "$this");
			this.MinimumSize = new System.Drawing.Size(201, 56);
			this.Name = "SystemUserControl";
			this.mainGroupBox.ResumeLayout(false);
			this.mainGroupBox.PerformLayout();
			this.deepSleepTableLayoutPanel.ResumeLayout(false);
			this.deepSleepTableLayoutPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.sleepTimeoutNumericUpDown)).EndInit();
			this.ignitionSourceGroupBox.ResumeLayout(false);
			this.ignitionSourceTableLayoutPanel.ResumeLayout(false);
			this.ignitionSourceTableLayoutPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.highVoltageLevelNumericUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lowVoltageLevelNumericUpDown)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
