/*
 * A WPF row control that edits one Mobileye I/O record held in a DataRowView: its priority (which
 * also serves as the enabled flag), its low and high levels and its event mode. The constructor
 * fills the combo boxes and numeric limits from an IoElement. SetDataBindings must run next to
 * install the enable delegates and attach the row; until then Enable reads false and the other
 * setters do nothing. Every property reads and writes the row's columns directly, and any change
 * on the row raises notifications for all of them again. Priority and event changes raise
 * EnableChanged and IoSizeChanged for an owner, and a static flag reports when enabling used more
 * bytes than were available.
 */
using System;
using System.Windows;
using System.Linq;
using System.Windows.Controls;
using System.ComponentModel;
using System.Data;
using System.Runtime.CompilerServices;
using FM6300Configurator.Common;
using FM6300Configurator.Common.Extensions;
using FM6300Configurator.Common.InputOutput;
using FM6300Configurator.Configuration.Annotations;
using FM6300Configurator.Configuration.IoUserControls;

namespace FM6300Configurator.Configuration.MobileyeUserControls
{
    /// <summary>
    /// Interaction logic for MobileyeElementsUserControl.xaml
    /// </summary>
    public partial class MobileyeElementsUserControl : IMobileyeElement, IIoElement, INotifyPropertyChanged, IDataErrorInfo
    {
        #region Member variables

        private DataRowView _rowView;
        private bool _visible;
        /// <summary>
        /// Shared by all instances. It is set when enabling leaves
        /// IoCalculator.Instance.AvailableBytes negative, and MobileyeUserControl.EnableAll reads
        /// and clears it to stop its bulk loop.
        /// </summary>
        public static bool mobileye_io_limit_hit = false;

        /// <summary>
        /// Filled by SetDataBindings. While these are null, Enable reads false and its setter only
        /// raises EnableChanged.
        /// </summary>
        private Func<bool> _getIsEnabled;
        private Action<bool> _setIsEnabled;
        #endregion
        public MobileyeElementsUserControl()
        {
            InitializeComponent();
            // Error stays empty; per-column messages come from the indexer instead.
            Error = string.Empty;
        }

        public MobileyeElementsUserControl(IoElement ioElement) : this()
        {
            DataContext = this;

            Name.Text = ioElement.Name;

            PriorityComboBox.ItemsSource = ResourceHelper.GetValueResourceArray<MobileyePriority, MobileyePriority>().ToArray();
            var eventComboBoxSource = ResourceHelper.GetValueResourceArray<IoEvent, IoEvent>();
            // Without OptionalEnabled, only the OnEntrance and OnExit events can be chosen.
            EventComboBox.ItemsSource = ioElement.OptionalEnabled
                                        ? eventComboBoxSource
                                        : eventComboBoxSource.Where(x => x.Key == IoEvent.OnEntrance || x.Key == IoEvent.OnExit);

            LowIntegerUpDown.Minimum = ioElement.LowMin;
            LowIntegerUpDown.Maximum = ioElement.LowMax;

            HighIntegerUpDown.Minimum = ioElement.HighMin;
            HighIntegerUpDown.Maximum = ioElement.HighMax;

            AverageIntegerUpDown.Minimum = ioElement.AvgMin;
            AverageIntegerUpDown.Maximum = ioElement.AvgMax;

            // Both level boxes round their text to a whole number when they lose focus.
            LowIntegerUpDown.LostFocus += HighLow_LostFocus;
            HighIntegerUpDown.LostFocus += HighLow_LostFocus;

            Index = ioElement.Id;
            IoType = ioElement.IoType;

            // Hidden, unlike Collapsed, still reserves the control's layout space.
            AverageIntegerUpDown.Visibility = ioElement.AveragingEnabled
                ? Visibility.Visible
                : Visibility.Hidden;

            LowIntegerUpDown.Visibility = HighIntegerUpDown.Visibility = ioElement.OptionalEnabled
                    ? Visibility.Visible
                    : Visibility.Hidden;
        }

        #region Properties

        public int Index { get; private set; }
        public IoType IoType { get; private set; }

        public bool Visible
        {
            get
            {
                return _visible;
            }

            set
            {
                if (value.Equals(_visible))
                {
                    return;
                }
                _visible = value;
                OnPropertyChanged();
            }
        }

        public DataRowView RowView
        {
            get
            {
                return _rowView;
            }

            // Moves the PropertyChanged subscription from the old row to the new one, then
            // announces every row-backed property so bindings read the new row. Assigning the same
            // row returns before any notification.
            set
            {
                if (Equals(value, _rowView))
                {
                    return;
                }
                if (_rowView != null)
                {
                    _rowView.PropertyChanged -= Value_PropertyChanged;
                }
                _rowView = value;
                _rowView.PropertyChanged += Value_PropertyChanged;
                OnPropertyChanged();

                OnPropertyChanged("Enable");
                OnPropertyChanged("Priority");
                OnPropertyChanged("LowLevel");
                OnPropertyChanged("HighLevel");
                OnPropertyChanged("IoEvent");
            }
        }

        /// <summary>
        /// A row counts as enabled when its Priority byte is anything other than
        /// MobileyePriority.Disabled; with no row the element reads as disabled.
        /// </summary>
        private bool GetIsIoEnabled()
        {
            return RowView != null && Convert.ToByte(RowView["Priority"]) != (byte)MobileyePriority.Disabled;
        }

        private void SetIsIoEnabled(bool value)
        {
            if (RowView == null)
            {
                return;
            }

            var ioType = (IoType)RowView["MobileyeId"];
            // Enabling always restores Low priority, not any earlier priority. The Priority setter
            // writes the row and raises EnableChanged and IoSizeChanged.
            if (value)
            {
                Priority = MobileyePriority.Low;
                OnPropertyChanged("Enable");
            }
            else
            {
                Priority = MobileyePriority.Disabled;
                OnPropertyChanged("Disable");
            }
        }

        /// <summary>
        /// The setter writes the priority through the delegate first and only then checks the byte
        /// budget.
        /// </summary>
        public bool Enable
        {
            get
            {
                return _getIsEnabled != null && _getIsEnabled();
            }
            set
            {
                if (_setIsEnabled != null)
                {
                    _setIsEnabled(value);

                    // A negative AvailableBytes after the write means the selection does not fit.
                    // Only an enable shows the message, sets the shared flag and unchecks
                    // EnableCheckBox; a disable passes silently.
                    if (IoCalculator.Instance.AvailableBytes < 0)
                    {
                        if (value)
                        {
                            MessageBox.Show(FM6300Configurator.Configuration.Properties.Resources.NotEnoughSpace, "Too many Mobileye records selected");
                            mobileye_io_limit_hit = true;
                            EnableCheckBox.IsChecked = false;
                        }
                    }
                }
                // Raised even when no delegates are installed yet.
                OnEnableChanged();
            }
        }

        public MobileyePriority Priority
        {
            get
            {
                return RowView == null
                    ? MobileyePriority.Low
                    : (MobileyePriority)Convert.ToByte(RowView["Priority"]);
            }
            set
            {
                if (RowView == null)
                {
                    return;
                }
                // The enum is stored as a byte. EnableChanged is raised before IoSizeChanged,
                // because the priority decides Enable.
                RowView["Priority"] = (byte)value;
                OnEnableChanged();
                OnIoSizeChanged();

                OnPropertyChanged();
            }
        }

        public decimal LowLevel
        {
            get
            {
                if (RowView != null)
                {
                    return Convert.ToDecimal(RowView["LowLevel"]);
                }

                return 0;
            }
            set
            {
                // Writing an equal value returns early, so no redundant notifications are raised.
                if (RowView == null ||
                    value.Equals(Convert.ToDecimal(RowView["LowLevel"])))
                {
                    return;
                }
                RowView["LowLevel"] = value;
                OnPropertyChanged();

                // HighLevel is re-announced so that its validation, which compares both levels,
                // runs again. For example, low 10 against high 5 flags both columns.
                OnPropertyChanged("HighLevel");
            }
        }

        public decimal HighLevel
        {
            get
            {
                if (RowView != null)
                {
                    return Convert.ToDecimal(RowView["HighLevel"]);
                }

                return 0;
            }
            set
            {
                if (RowView == null ||
                    value.Equals(Convert.ToDecimal(RowView["HighLevel"])))
                {
                    return;
                }
                RowView["HighLevel"] = value;
                OnPropertyChanged("LowLevel");

                OnPropertyChanged();
            }
        }

        public IoEvent IoEvent
        {
            get
            {
                // Monitoring is the fallback when no row is bound.
                return RowView != null
                    ? (IoEvent)Convert.ToByte(RowView["GenerateEvent"])
                    : IoEvent.Monitoring;
            }
            set
            {
                if (RowView == null)
                {
                    return;
                }
                RowView["GenerateEvent"] = (byte)value;
                // Like Priority, this raises IoSizeChanged, but it does not raise EnableChanged.
                OnIoSizeChanged();

                OnPropertyChanged();
            }
        }

        public string Error { get; private set; }
        #endregion

        #region Events

        public event PropertyChangedEventHandler PropertyChanged;

        #endregion

        #region System events
        /// <summary>
        /// Rounds the typed text to a whole number, away from zero, and writes it back in invariant
        /// culture. For example, 7.5 becomes 8 and -7.5 becomes -8. Text that does not parse is
        /// replaced with the box's DefaultValue.
        /// </summary>
        private void HighLow_LostFocus(object sender, RoutedEventArgs e)
        {
            var decimalUpDown = (Xceed.Wpf.Toolkit.DecimalUpDown)sender;

            double tempValue;
            decimalUpDown.Text = double.TryParse(decimalUpDown.Text, out tempValue)
                ? Math.Round(tempValue, 0, MidpointRounding.AwayFromZero).ToString(System.Globalization.CultureInfo.InvariantCulture)
                : decimalUpDown.DefaultValue.ToString();
        }

        /// <summary>
        /// Any column change on the row re-raises all five row-backed properties, whichever column
        /// actually changed.
        /// </summary>
        private void Value_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            OnPropertyChanged("Enable");
            OnPropertyChanged("Priority");
            OnPropertyChanged("LowLevel");
            OnPropertyChanged("HighLevel");
            OnPropertyChanged("IoEvent");
        }
        #endregion

        #region Template Methods

        /// <summary>
        /// Both events start with empty handlers, so OnEnableChanged and OnIoSizeChanged can invoke
        /// them without a null check.
        /// </summary>
        public event Action<IoType, bool> EnableChanged = (ioType, enabled) => { };
        public event Action IoSizeChanged = () => { };

        /// <summary>
        /// For either level column, returns the warning when HighLevel is below LowLevel; equal
        /// levels pass. With no row, both levels read 0, so no error is returned.
        /// </summary>
        public virtual string this[string columnName]
        {
            get
            {
                switch (columnName)
                {
                    case "LowLevel":
                    case "HighLevel":
                        if (HighLevel < LowLevel)
                        {
                            return FM6300Configurator.Configuration.Properties.Resources.HighLevelLowLevelWarning;
                        }
                        break;
                }
                return null;
            }
        }

        /// <summary>
        /// The delegates are set before RowView so that the notifications raised by the RowView
        /// setter read Enable through them. The levels are announced again because rebinding the
        /// same row returns early in the setter.
        /// </summary>
        public virtual void SetDataBindings(Profile profile, DataRowView ioDataRowView)
        {
            _getIsEnabled = GetIsIoEnabled;
            _setIsEnabled = SetIsIoEnabled;

            RowView = ioDataRowView;
            OnPropertyChanged("HighLevel");
            OnPropertyChanged("LowLevel");
        }

        protected virtual void OnEnableChanged()
        {
            // Sends this element's IoType and the Enable state as read now.
            EnableChanged(IoType, Enable);
        }

        protected virtual void OnIoSizeChanged()
        {
            IoSizeChanged();
        }

        [NotifyPropertyChangedInvocator]
        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
        #endregion
    }
}
