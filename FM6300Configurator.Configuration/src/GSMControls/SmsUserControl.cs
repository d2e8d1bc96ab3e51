/*
 * Lets the user turn SMS sending on or off for the current profile and edit that profile's SMS
 * week-time schedule. A combo box is bound to the SmsEnable column of the profile's Sms table
 * through a BindingSource that is filtered to one profile. The week-time button instead reads and
 * writes the WeekTime cell of the SSMSWTime table directly, and only when the dialog returns OK.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.Windows.Forms;
using FM6300Configurator.Configuration.ControlsEx;
using FM6300Configurator.Configuration.Extensions;
using FM6300Configurator.Configuration.Properties;

namespace FM6300Configurator.Configuration.GSMControls
{
	public partial class SmsUserControl : ConfigurationPanelUserControl, IConfigurationControl
	{
		public SmsUserControl()
		{
			InitializeComponent();
			smsSendingComboBox.Initialize(SmsSettings);
		}

		/// <summary>
		/// Clamps a typed number to the control's range. With Minimum 1 and Maximum 100, typing 250
		/// shows "100". Text that does not parse as a long is left unchanged.
		/// </summary>
		private void numericUpDown_TextChanged(object sender, EventArgs e)
		{
			var numericUpDown = sender as NumericUpDown;

			if (numericUpDown == null)
			{
				return;
			}

			long val;
			if (long.TryParse(numericUpDown.Text, out val))
			{
				if (val < numericUpDown.Minimum)
				{
					numericUpDown.Text = numericUpDown.Minimum.ToString(CultureInfo.InvariantCulture);
				}
				else if (val > numericUpDown.Maximum)
				{
					numericUpDown.Text = numericUpDown.Maximum.ToString(CultureInfo.InvariantCulture);
				}
			}
		}

		private BindingSource _smsBindingSource;

		/// <summary>
		/// Commits any pending combo-box edit into the Sms table. The binding source is null until
		/// SetDataBindings first runs.
		/// </summary>
		public override void EndEdit()
		{
			base.EndEdit();
			if (_smsBindingSource != null)
			{
				_smsBindingSource.EndEdit();
			}
		}

		protected override void SetDataBindings(int profileNumber)
		{
			base.SetDataBindings(profileNumber);

			_smsBindingSource = new BindingSource
			{
				DataSource = _profile.Sms,
				Filter = string.Format("ProfileNumber={0}", CurrentProfileNumber)
			};

			// OnPropertyChanged writes each selection into SmsEnable at once, not when the control
			// loses focus.
			smsSendingComboBox.DataBindings.Add("SelectedValue", _smsBindingSource, "SmsEnable");
			smsSendingComboBox.DataBindings[0].DataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged;
		}

		/// <summary>
		/// Clearing is needed before bindings are added again, because binding SelectedValue a
		/// second time on the same control throws.
		/// </summary>
		protected override void ClearDataBindings()
		{
			base.ClearDataBindings();
			smsSendingComboBox.DataBindings.Clear();
		}

		private void CheckStatus()
		{
			smsWeekTimeButton.Enabled = true;
		}

		/// <summary>
		/// Removes commas and any character at or above 128, then moves the caret back one place
		/// for each character removed. For example, "ab,c" with the caret at 4 becomes "abc" with
		/// the caret at 3.
		/// </summary>
		private void ValidateTextBox(TextBox textBox)
		{
			int selStart = textBox.SelectionStart;
			string str = textBox.Text;

			StringBuilder acceptan = new StringBuilder();

			foreach (char ch in str)
			{
				if ((ch < 128) && (ch != ','))
				{
					acceptan.Append(ch);
				}
				else
				{
					selStart--;
				}
			}

			textBox.Text = acceptan.ToString();
			textBox.SelectionStart = selStart;
		}

		private void numberedDataGridView_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
		{
			DataGridView grid = (DataGridView) sender;
			grid.Rows[e.RowIndex].ErrorText = "";

			// An empty cell is accepted.
			if (string.IsNullOrEmpty(e.FormattedValue.ToString()))
			{
				grid.Rows[e.RowIndex].ErrorText = "";
				return;
			}

			ulong val;
			// Any other value must parse as an unsigned integer, so "-5" or "12a" gets the row
			// error text. The edit itself is not cancelled.
			if (!ulong.TryParse(e.FormattedValue.ToString(), out val))
			{
				grid.Rows[e.RowIndex].ErrorText = "Entered value does not match required format";
			}
		}

		private void smsSettingsComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			CheckStatus();
		}

		private void smsWeekTimeButton_Click(object sender, EventArgs e)
		{
			// Profiles are numbered from 1 and table rows from 0, so profile 2 maps to row 1. This
			// cast expects the grandparent control to be a ProfileSelector.
			var profileNumber = ((ProfileSelector) Parent.Parent).CurrentProfileNumber - 1;
			string oldTime = (string) _profile.SSMSWTime.Rows[profileNumber]["WeekTime"];

			using (WeekTimeForm weekForm = new WeekTimeForm(oldTime, FM6300Configurator.Configuration.Properties.Resources.SmsWeekTimeSettings))
			{
				weekForm.ShowDialog();

				switch (weekForm.DialogResult)
				{
					case DialogResult.OK:
						_profile.SSMSWTime.Rows[profileNumber]["WeekTime"] = weekForm.WeekTimeString;
						break;
					case DialogResult.Cancel:
						break;
				}
			}
		}

		private void smsLoginTextBox_TextChanged(object sender, EventArgs e)
		{
			ValidateTextBox(sender as TextBox);
		}

		private void smsPasswordTextBox_TextChanged(object sender, EventArgs e)
		{
			ValidateTextBox(sender as TextBox);
		}

		/// <summary>
		/// Byte values stored into SmsEnable through the combo box's SelectedValue.
		/// </summary>
		private static readonly KeyValuePair<string, byte>[] SmsSettings = new KeyValuePair<string, byte>[]
		{
			new KeyValuePair<string, byte>(Resources.Disable, 0),
			new KeyValuePair<string, byte>(Resources.Enable, 1)
		};

		public void SelectProfile(int profileNumber)
		{
			if (_smsBindingSource != null)
			{
				_smsBindingSource.Filter = string.Format("ProfileNumber = {0}", profileNumber);
			}
		}

	}
}
