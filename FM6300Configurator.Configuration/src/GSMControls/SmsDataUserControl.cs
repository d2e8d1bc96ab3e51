/*
 * Holds an empty SmsDataUserControl and two data classes. SmsEvent stands for one IoType: it gets
 * a row index for it from IoTypeFactory and a display text from ResourceString. SetDataBindings
 * uses that index to pick a row view from the profile's SmsEvent table and attaches the profile's
 * Eventnum table. Each change is raised through PropertyChanged so that bound views refresh.
 * SmsEventConfiguration only carries an enabled byte, a number index and a text.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using FM6300Configurator.Common;
using FM6300Configurator.Common.Extensions;
using FM6300Configurator.Common.InputOutput;
using FM6300Configurator.Configuration.Annotations;
using FM6300Configurator.Configuration.Properties;

namespace FM6300Configurator.Configuration.GSMControls
{
    public partial class SmsDataUserControl : UserControl
    {
        public SmsDataUserControl()
        {
            InitializeComponent();
        }
    }

#pragma warning disable 1591 // Missing XML comment for publicly visible type or member
    public class SmsEvent : INotifyPropertyChanged
#pragma warning restore 1591 // Missing XML comment for publicly visible type or member
    {
        private Profile.EventnumDataTable _eventNumbers;
        private DataRowView _rowView;
        private bool _visible;

        public SmsEvent(IoType ioType)
        {
            _ioType = ioType;
            // The position of this event's row in profile.SmsEvent.DefaultView, used by
            // SetDataBindings.
            Index = IoTypeFactory.GetCfgIdx(_ioType).Value;
            Description = _ioType.ResourceString();
            _visible = true;
        }

        public int MaxSmsTextLength
        {
            // A fixed limit of 40 that this class exposes but never checks itself.
            get { return 40; }
        }

        private readonly IoType _ioType;

        public IoType IoType
        {
            get { return _ioType; }
        }

        public int Index { get; private set; }

        public string Description { get; private set; }

        public DataRowView RowView
        {
            get { return _rowView; }
            set
            {
                // Assigning the view already held raises no notification.
                if (Equals(value, _rowView)) return;
                _rowView = value;
                OnPropertyChanged("RowView");
            }
        }

        public bool Visible
        {
            get { return _visible; }
            set
            {
                if (value == _visible) return;
                _visible = value;
                OnPropertyChanged("Visible");
            }
        }

        public Profile.EventnumDataTable EventNumbers
        {
            get { return _eventNumbers; }
            set
            {
                _eventNumbers = value;

                // Only rows that are in the default view at the time of assignment get a handler;
                // any edit to one of them raises EventNumbers.
                if (_eventNumbers != null)
                    foreach (DataRowView rowView in _eventNumbers.DefaultView)
                        rowView.PropertyChanged += (o, e) => OnPropertyChanged("EventNumbers");

                OnPropertyChanged("EventNumbers");
                // RowView is raised as well, so views bound to the event row refresh when the
                // number table changes.
                OnPropertyChanged("RowView");
            }
        }

        public void SetDataBindings(Profile profile)
        {
            if (profile == null) return;
            // Returns with no change when the view has too few rows: with Index 5 and 5 rows, only
            // positions 0 to 4 exist, so RowView and EventNumbers keep their earlier values.
            if (profile.SmsEvent.DefaultView.Count <= Index) return;
            RowView = profile.SmsEvent.DefaultView[Index];
            EventNumbers = profile.Eventnum;
        }

#pragma warning disable 1591 // Missing XML comment for publicly visible type or member
        public event PropertyChangedEventHandler PropertyChanged;
#pragma warning restore 1591 // Missing XML comment for publicly visible type or member

        [NotifyPropertyChangedInvocator]
        protected virtual void OnPropertyChanged(string propertyName)
        {
            // The handler is copied to a local before the null check, so an unsubscribe between
            // the check and the call cannot leave a null delegate to invoke.
            var handler = PropertyChanged;
            if (handler != null) handler(this, new PropertyChangedEventArgs(propertyName));
        }

    }//end of SmsEvent

#pragma warning disable 1591 // Missing XML comment for publicly visible type or member
    public class SmsEventConfiguration
#pragma warning restore 1591 // Missing XML comment for publicly visible type or member
    {
        public byte Enabled { get; set; }

        public int NumberIndex { get; set; }

        public string SmsText { get; set; }

        public SmsEventConfiguration(byte enabled, int numberIndex, string smsText)
        {
            Enabled = enabled;
            NumberIndex = numberIndex;
            SmsText = smsText;
        }
    }//end of SmsEventConfiguration
}
