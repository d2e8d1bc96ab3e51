/*
 * WPF row editor for one K-line I/O element. It reads limits and allowed events from an IoElement
 * when it is built. Once SetDataBindings hands it a DataRowView, it exposes the row's Priority,
 * LowLevel, HighLevel and GenerateEvent columns as bindable properties. Every property reads and
 * writes the row directly, and changes coming from the row are re-announced through
 * PropertyChanged so the bindings refresh. IDataErrorInfo flags a high level below the low level,
 * and EnableChanged tells listeners when the enabled state or priority is set.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Linq;
using System.Windows;
using FM6300Configurator.Common;
using FM6300Configurator.Common.InputOutput;
using System.Windows.Controls;
using FM6300Configurator.Common.Extensions;
using FM6300Configurator.Configuration.Annotations;
using System.Data;

namespace FM6300Configurator.Configuration.KlineUserControls
{
    /// <summary>
    ///     Interaction logic for kLineElementsUserControl.xaml
    /// </summary>
    public partial class kLineElementsUserControl : UserControl, IKlineElement, INotifyPropertyChanged, IDataErrorInfo
    {
        private static readonly KeyValuePair<string, string>[] testIO = 
        {
            new KeyValuePair<string, string>("9600", "9600"),
            new KeyValuePair<string, string>("10400", "10400"),
            new KeyValuePair<string, string>("19200", "19200"),
            new KeyValuePair<string, string>("56000", "56000"),
            new KeyValuePair<string, string>("57600", "57600"),
            new KeyValuePair<string, string>("115200", "115200")
        };
        /// <summary>
        /// The current row, null until SetDataBindings runs; while it is null, every accessor below
        /// returns a default or ignores writes.
        /// </summary>
        private DataRowView _rowView;
        private bool _visible;
        /// <summary>
        /// Both delegates are set together by SetDataBindings; until then Enable reads false and a
        /// write only raises EnableChanged.
        /// </summary>
        private Func<bool> _getIsEnabled;
        private Action<bool> _setIsEnabled;

        public kLineElementsUserControl()
        {
            InitializeComponent();
            // IDataErrorInfo's object-level error is never changed afterwards, so only per-column
            // errors from the indexer are reported.
            Error = string.Empty;
        }

        public kLineElementsUserControl(IoElement ioElement)
            : this()
        {
            // Bindings resolve against this control's own properties.
            DataContext = this;
            Name.Text = ioElement.Name;
            PriorityComboBox.ItemsSource = ResourceHelper.GetValueResourceArray<KLinePriority, KLinePriority>().ToArray();
            var EventArray = ResourceHelper.GetValueResourceArray<IoEvent, IoEvent>();
            // Id 0 is offered only DoNotUpload, and the combo is locked. Other elements with
            // OptionalEnabled get every event; the rest get just DoNotUpload and
            // UploadHighOrLowToAverage.
            if (ioElement.Id == 0)
            {
                EventComboBox.ItemsSource = EventArray.Where(x => x.Key == IoEvent.DoNotUpload);
                EventComboBox.IsEnabled = false;
            }
            else
                EventComboBox.ItemsSource = ioElement.OptionalEnabled
                    ? EventArray
                    : EventArray.Where(x => x.Key == IoEvent.DoNotUpload || x.Key == IoEvent.UploadHighOrLowToAverage);
            // The spin-box ranges come from the element, so each I/O element limits its own
            // values.
            LowIntegerUpDown.Minimum = ioElement.LowMin;
            LowIntegerUpDown.Maximum = ioElement.LowMax;
            HighIntegerUpDown.Minimum = ioElement.HighMin;
            HighIntegerUpDown.Maximum = ioElement.HighMax;
            AverageIntegerUpDown.Minimum = ioElement.AvgMin;
            AverageIntegerUpDown.Maximum = ioElement.AvgMax;
            // Leaving either level box rounds the typed text to a whole number.
            LowIntegerUpDown.LostFocus += HighLow_LostFocus;
            HighIntegerUpDown.LostFocus += HighLow_LostFocus;

            Index = ioElement.Id;
            IoType = ioElement.IoType;
            // Hidden, unlike Collapsed, still reserves the box's space in the layout.
            AverageIntegerUpDown.Visibility = ioElement.AveragingEnabled ? Visibility.Visible : Visibility.Hidden;
            LowIntegerUpDown.Visibility = ioElement.OptionalEnabled ? Visibility.Visible : Visibility.Hidden;
            HighIntegerUpDown.Visibility = ioElement.OptionalEnabled ? Visibility.Visible : Visibility.Hidden;
        }

        #region Implementation of IIoElement

        public int Index { get; private set; }
        public IoType IoType { get; private set; }

        public bool Visible
        {
            get { return _visible; }
            set
            {
                // An unchanged value raises no notification.
                if (value.Equals(_visible))
                {
                    return;
                }
                _visible = value;
                OnPropertyChanged("Visible");
            }
        }

        public DataRowView RowView
        {
            get { return _rowView; }
            set
            {
                if (Equals(value, _rowView))
                {
                    return;
                }
                // Unhooking the old row stops its edits from refreshing this control.
                if (_rowView != null)
                {
                    _rowView.PropertyChanged -= RowViewPropertyChanged;
                }
                _rowView = value;
                _rowView.PropertyChanged += RowViewPropertyChanged;
                // Every row-backed property is re-announced because each one now reads the new
                // row.
                OnPropertyChanged("RowView");
                OnPropertyChanged("Enable");
                OnPropertyChanged("Priority");
                OnPropertyChanged("LowLevel");
                OnPropertyChanged("HighLevel");
                OnPropertyChanged("IoEvent");
                OnPropertyChanged("KLineEvent");
            }
        }

        private bool GetIsIoEnabled()
        {
            // Any nonzero stored priority counts as enabled.
            return RowView != null && Convert.ToByte(RowView["Priority"]) != 0;
        }


        private void SetIsIoEnabled(bool value)
        {
            if (RowView == null)
            {
                return;
            }

            var index = (IoType)RowView["VehicleId"];
            if (value)
            {

                // Enabling sets the priority to High whatever it was before; the Priority setter
                // writes the row and also raises EnableChanged.
                Priority = KLinePriority.High;
                OnPropertyChanged("Enable");

            }

            else
            {

                Priority = KLinePriority.Disabled;
                OnPropertyChanged("Disable");
            }

        }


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
                }
                OnEnableChanged();
            }
        }

        public KLinePriority Priority
        {
            get
            {
                // Net effect: the stored priority when a row is bound, and High when none is. A
                // stored High falls to the else branch and returns the same value.
                if (RowView != null && Convert.ToByte(RowView["Priority"]) != (byte)KLinePriority.High)
                    return (KLinePriority)Convert.ToByte(RowView["Priority"]);
                else
                    return KLinePriority.High;
            }
            set
            {
                if (RowView == null)
                    return;
                // Stored as a byte, matching the Convert.ToByte reads.
                RowView["Priority"] = (byte)value;
                OnEnableChanged();
                OnPropertyChanged("Priority");
            }
        }

        public decimal LowLevel
        {
            get { return RowView != null ? Convert.ToDecimal(RowView["LowLevel"]) : 0; }
            set
            {
                // An equal value is ignored, so the row is not written and no notification fires.
                if (RowView == null || value.Equals(Convert.ToDecimal(RowView["LowLevel"])))
                {
                    return;
                }
                RowView["LowLevel"] = value;
                // Both levels are announced because the indexer checks each against the other. For
                // example, with Low at 5, setting High from 10 to 3 must also mark LowLevel
                // invalid.
                OnPropertyChanged("LowLevel");
                OnPropertyChanged("HighLevel");
            }
        }

        public decimal HighLevel
        {
            get { return RowView != null ? Convert.ToDecimal(RowView["HighLevel"]) : 0; }
            set
            {
                if (RowView == null || value.Equals(Convert.ToDecimal(RowView["HighLevel"])))
                {
                    return;
                }
                RowView["HighLevel"] = value;
                // This uses the same paired notification as LowLevel, so both fields re-validate.
                OnPropertyChanged("LowLevel");
                OnPropertyChanged("HighLevel");
            }
        }

        public IoEvent IoEvent
        {
            get
            {
                // GenerateEvent holds the IoEvent as a byte; with no row, the value reads as
                // DoNotUpload.
                return RowView != null ? (IoEvent)Convert.ToByte(RowView["GenerateEvent"]) : IoEvent.DoNotUpload;
            }
            set
            {
                if (RowView == null)
                    return;
                RowView["GenerateEvent"] = (byte)value;
                OnPropertyChanged("IoEvent");
 
            }
        }

        #endregion

        [SuppressMessage("ReSharper", "PatternAlwaysOfType")]
        public virtual string this[string columnName]
        {
            get
            {
                switch (columnName)
                {
                    case "LowLevel":
                    case "HighLevel":
                        // Both level columns run the same check, so the two fields show the
                        // warning together; null means no error.
                        if (HighLevel < LowLevel)
                        {
                            return Configuration.Properties.Resources.HighLevelLowLevelWarning;
                        }
                        break;
                }
                return null;
            }
        }

        public string Error { get; private set; }

        public event PropertyChangedEventHandler PropertyChanged;

        private void HighLow_LostFocus(object sender, RoutedEventArgs e)
        {
            var text = (Xceed.Wpf.Toolkit.DecimalUpDown)sender;
            double inputValue;
            // The text is parsed as a double with the current culture, rounded half away from zero
            // (2.5 becomes 3, -2.5 becomes -3) and written back in invariant form. Unparsable text
            // is replaced by the spin box's DefaultValue.
            text.Text = double.TryParse(text.Text, out inputValue)
                ? Math.Round(inputValue, 0, MidpointRounding.AwayFromZero).ToString(CultureInfo.InvariantCulture)
                : text.DefaultValue.ToString();
        }
        /// <summary>
        /// Any edit to the row, made here or elsewhere, refreshes all row-backed properties.
        /// </summary>
        private void RowViewPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            OnPropertyChanged("Enable");
            OnPropertyChanged("Priority");
            OnPropertyChanged("LowLevel");
            OnPropertyChanged("HighLevel");
            OnPropertyChanged("IoEvent");
            OnPropertyChanged("KLineEvent");
        }

        #region IKlineElement Members

        /// <summary>
        /// Starting with an empty delegate lets OnEnableChanged invoke it without a null check.
        /// </summary>
        private Action _enableChanged = delegate { };

        public event Action EnableChanged
        {
            add { _enableChanged += value; }
            remove { _enableChanged -= value; }
        }

        /// <summary>
        /// The enable delegates are wired before RowView is assigned, so the notifications raised
        /// by the RowView setter already read Enable through them.
        /// </summary>
        public virtual void SetDataBindings(Profile profile, DataRowView ioDataRowView)
        {
            _getIsEnabled = GetIsIoEnabled;

            _setIsEnabled = SetIsIoEnabled;

            RowView = ioDataRowView;
        }

        #endregion

        protected virtual void OnEnableChanged()
        {
            _enableChanged();
        }

        [NotifyPropertyChangedInvocator]
        protected virtual void OnPropertyChanged(string propertyName)
        {
            // Copying the handler first keeps an unsubscription between the null check and the
            // call from causing a null invocation.
            var handler = PropertyChanged;
            handler?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
