using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using FM6300Configurator.Common;
using FM6300Configurator.Common.InputOutput;
using FM6300Configurator.Configuration.Extensions;
using FM6300Configurator.Configuration.IoUserControls;
using FM6300Configurator.Configuration.Properties;

namespace FM6300Configurator.Configuration.GSMControls
{
    /// <summary>
    /// SMS events page: a list of the events and, for the chosen one, its switch (Event_ID), the
    /// number it goes to (NumberIndex, the 0-based position in the Eventnum list) and its text.
    /// The event names come from the SmsEvent view-models; rows of unknown events and of events
    /// the hardware cannot configure are left out.
    /// </summary>
    public class SmsEventsUserControl2 : ConfigurationPanelUserControl, IConfigurationControl
    {
        /// <summary>
        /// The IoTypes whose configuration index is an SMS event index.
        /// </summary>
        private static readonly IoType[] SmsEventTypes = typeof(IoType).GetFields(BindingFlags.Public | BindingFlags.Static)
            .Where(f => f.GetCustomAttributesData().Any(a => a.AttributeType == typeof(CfgIdxAttribute)
                && a.ConstructorArguments[0].ArgumentType == typeof(cfg_smsEventIndexes)))
            .Select(f => (IoType)f.GetValue(null))
            .ToArray();

        private static readonly KeyValuePair<ushort, string>[] SmsStatus = new[]
        {
            new KeyValuePair<ushort, string>(0, Resources.SmsWontBeSent),
            new KeyValuePair<ushort, string>(1, Resources.SmsWillBeSent)
        };

        private readonly Dictionary<int, string> _descriptions = new Dictionary<int, string>();
        private BindingSource _bindingSource;
        private readonly ListBox eventsListBox = new ListBox { DisplayMember = "EventId", FormattingEnabled = true, Dock = DockStyle.Left, Width = 220 };
        private readonly TableLayoutPanel eventTableLayoutPanel = new TableLayoutPanel { ColumnCount = 2, AutoSize = true, Dock = DockStyle.Top };
        private readonly ComboBox statusComboBox = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 160 };
        private readonly ComboBox numberComboBox = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 160 };
        private readonly TextBox smsTextBox = new TextBox { Width = 260 };

        public SmsEventsUserControl2()
        {
            eventTableLayoutPanel.Controls.Add(new Label { Text = "SMS:", AutoSize = true, Anchor = AnchorStyles.Left }, 0, 0);
            eventTableLayoutPanel.Controls.Add(statusComboBox, 1, 0);
            eventTableLayoutPanel.Controls.Add(new Label { Text = Resources.SmsNumber + ":", AutoSize = true, Anchor = AnchorStyles.Left }, 0, 1);
            eventTableLayoutPanel.Controls.Add(numberComboBox, 1, 1);
            eventTableLayoutPanel.Controls.Add(new Label { Text = Resources.SmsText + ":", AutoSize = true, Anchor = AnchorStyles.Left }, 0, 2);
            eventTableLayoutPanel.Controls.Add(smsTextBox, 1, 2);
            mainGroupBox.Controls.Add(eventTableLayoutPanel);
            mainGroupBox.Controls.Add(eventsListBox);
            mainGroupBox.Text = Resources.Settings_SmsEvents;
            Name = "SmsEventsUserControl2";

            statusComboBox.Initialize(SmsStatus);
            smsTextBox.MaxLength = new SmsEvent(SmsEventTypes[0]).MaxSmsTextLength;
            smsTextBox.TextChanged += smsTextBox_TextChanged;
            eventsListBox.Format += eventsListBox_Format;
        }

        public override void EndEdit()
        {
            base.EndEdit();
            if (_bindingSource != null)
            {
                _bindingSource.EndEdit();
            }
        }

        protected override void SetDataBindings(int profileNumber)
        {
            base.SetDataBindings(profileNumber);

            _descriptions.Clear();
            var shownEventIds = new List<int>();
            foreach (var smsEvent in SmsEventTypes.Select(t => new SmsEvent(t)))
            {
                smsEvent.SetDataBindings(_profile);
                if (smsEvent.RowView == null)
                {
                    continue;
                }

                var eventId = (int)smsEvent.RowView["EventId"];
                _descriptions[eventId] = smsEvent.Description;
                if (HardwareVersion.IsSmsEventConfigurable(smsEvent.Index))
                {
                    shownEventIds.Add(eventId);
                }
            }

            // The numbers as listed on the SMS event numbers page, 1 to SmsEventNumberCount.
            var numbers = _profile.Eventnum.OrderBy(x => x.EventnumId).Select(x => x.AuthPhoneNum).ToList();
            numberComboBox.Initialize(Enumerable.Range(0, Constants.SmsEventNumberCount)
                .Select(i => new KeyValuePair<byte, string>((byte)i, string.Format("{0}: {1}", i + 1, i < numbers.Count ? numbers[i] : string.Empty)))
                .ToList());

            // The filter goes on a view of its own, not on the table's DefaultView, which the
            // view-models index by position.
            _bindingSource = new BindingSource
            {
                DataSource = new DataView(_profile.SmsEvent),
                Filter = string.Format("EventId IN ({0})", string.Join(",", shownEventIds.DefaultIfEmpty(-1)))
            };
            eventsListBox.DataSource = _bindingSource;
            // Setting the DataSource to null in ClearDataBindings also clears the DisplayMember.
            eventsListBox.DisplayMember = "EventId";
            statusComboBox.DataBindings.Add("SelectedValue", _bindingSource, "Event_ID", false, DataSourceUpdateMode.OnPropertyChanged);
            numberComboBox.DataBindings.Add("SelectedValue", _bindingSource, "NumberIndex", false, DataSourceUpdateMode.OnPropertyChanged);
            smsTextBox.DataBindings.Add("Text", _bindingSource, "Text", false, DataSourceUpdateMode.OnPropertyChanged);
        }

        protected override void ClearDataBindings()
        {
            base.ClearDataBindings();
            statusComboBox.DataBindings.Clear();
            numberComboBox.DataBindings.Clear();
            smsTextBox.DataBindings.Clear();
            eventsListBox.DataSource = null;
        }

        private void eventsListBox_Format(object sender, ListControlConvertEventArgs e)
        {
            string description;
            if (e.Value is int && _descriptions.TryGetValue((int)e.Value, out description))
            {
                e.Value = description;
            }
        }

        /// <summary>
        /// The text is sent in a comma-separated command, so commas and characters at or above
        /// 128 are removed as they are typed.
        /// </summary>
        private void smsTextBox_TextChanged(object sender, EventArgs e)
        {
            var text = new string(smsTextBox.Text.Where(c => c < 128 && c != ',').ToArray());
            if (text != smsTextBox.Text)
            {
                int position = Math.Max(0, smsTextBox.SelectionStart - (smsTextBox.Text.Length - text.Length));
                smsTextBox.Text = text;
                smsTextBox.SelectionStart = position;
            }
        }
    }
}
