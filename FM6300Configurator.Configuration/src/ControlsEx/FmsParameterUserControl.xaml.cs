/*
 * Edits one FMS parameter in a WPF control. It shows the parameter's name and its current data
 * value formatted for display, and it edits the low and high thresholds stored in a bound
 * DataRowView. The constructor takes the parameter, makes the control its own data context, limits
 * both numeric up-downs to the parameter's Min and Max, and picks the acquisition options list
 * according to whether the parameter has a range. SetDataBindings attaches the row; until then
 * LowLevel and HighLevel read as 0 and ignore writes. Changes to DataValue, FilterShow and
 * Monitoring raise change notifications for the properties that depend on them, plus
 * VisibilityChanged so a host can re-filter, and IDataErrorInfo flags a high level below the low
 * level.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using FM6300Configurator.Common;
using FM6300Configurator.Configuration.Annotations;
using FM6300Configurator.Configuration.Fms.Data;
using FM6300Configurator.Configuration.Properties;
using Xceed.Wpf.Toolkit;
using Xceed.Wpf.Toolkit.Primitives;

namespace FM6300Configurator.Configuration.ControlsEx
{
    /// <summary>
    ///     Логика взаимодействия для FmsParameterUserControl.xaml
    /// </summary>
    public partial class FmsParameterUserControl : INotifyPropertyChanged, IDataErrorInfo
    {
        /// <summary>
        /// Options for the send-data combo box, keyed by byte codes 0 to 7.
        /// </summary>
        private static readonly KeyValuePair<byte, string>[] SendDataStatus =
        {
            new KeyValuePair<byte, string>(0, Properties.Resources.Disable),
            new KeyValuePair<byte, string>(1, Properties.Resources.SendToServer_OnLow),
            new KeyValuePair<byte, string>(2, Properties.Resources.SendToServer_OnHigh),
            new KeyValuePair<byte, string>(3, Properties.Resources.SendToServer_OnPanic),
            new KeyValuePair<byte, string>(4, Properties.Resources.Priority_SW21),
            new KeyValuePair<byte, string>(5, Properties.Resources.Priority_SW22),
            new KeyValuePair<byte, string>(6, Properties.Resources.Priority_SW23),
            new KeyValuePair<byte, string>(7, Properties.Resources.Priority_SW24)
        };

        /// <summary>
        /// Full list of acquisition modes, used only when ContainsRange is true at construction,
        /// that is when the parameter is configurable and Min differs from Max.
        /// </summary>
        private static readonly KeyValuePair<byte, string>[] DataAcquisitionStatus6 =
        {
            new KeyValuePair<byte, string>(0, Properties.Resources.EventOnExit),
            new KeyValuePair<byte, string>(1, Properties.Resources.EventOnEntrance),
            new KeyValuePair<byte, string>(2, Properties.Resources.EventOnBoth),
            new KeyValuePair<byte, string>(3, Properties.Resources.Monitoring),
            new KeyValuePair<byte, string>(4, Properties.Resources.Hysteresis),
            new KeyValuePair<byte, string>(5, Properties.Resources.OnChange),
            new KeyValuePair<byte, string>(6, Properties.Resources.OnDeltaChange)
        };

        /// <summary>
        /// Reduced list for parameters without a configurable range; its codes 3 and 5 carry the
        /// same texts as those codes in the full list.
        /// </summary>
        private static readonly KeyValuePair<byte, string>[] DataAcquisitionStatus2 =
        {
            new KeyValuePair<byte, string>(3, Properties.Resources.Monitoring),
            new KeyValuePair<byte, string>(5, Properties.Resources.OnChange)
        };

        /// <summary>
        /// Profile and _currProfile are stored by SetDataBindings together with the row view.
        /// </summary>
        private Profile Profile;
        private int _currProfile;
        private readonly FmsParameter _fmsParameter;
        private string _dataValue;
        /// <summary>
        /// Starts true, so a monitored parameter that has a value is visible until the filter is
        /// switched off.
        /// </summary>
        private bool _filterShow = true;
        private bool _monitoring;
        private string _parameterName;
        private DataRowView _rowView;

        public FmsParameterUserControl(FmsParameter fmsParameter)
        {
            InitializeComponent();
            // XAML bindings resolve against this control's own properties.
            DataContext = this;

            _fmsParameter = fmsParameter;

            ParameterName = _fmsParameter.Name;
            // An empty value keeps Visible and FilterAvailable false until real data arrives.
            DataValue = string.Empty;

            LowNumericUpDown.Minimum = _fmsParameter.Min;
            LowNumericUpDown.Maximum = _fmsParameter.Max;
            HighNumericUpDown.Minimum = _fmsParameter.Min;
            HighNumericUpDown.Maximum = _fmsParameter.Max;

            // NumericUpDown_ValueChanged pushes each spinner change straight into LowLevel or
            // HighLevel, so the row is written on every value change.
            LowNumericUpDown.ValueChanged += NumericUpDown_ValueChanged;
            HighNumericUpDown.ValueChanged += NumericUpDown_ValueChanged;

            SendDataComboBox.ItemsSource = SendDataStatus;
            // ContainsRange is read only once, so a later change to the parameter does not swap
            // this list.
            DataAcquisitionComboBox.ItemsSource = ContainsRange ? DataAcquisitionStatus6 : DataAcquisitionStatus2;

            SendDataComboBox.SelectionChanged += SendDataComboBox_SelectionChanged;
        }

        public bool Configurable
        {
            get { return _fmsParameter.Configurable; }
        }

        public string ParameterName
        {
            get { return _parameterName; }
            set
            {
                if (value == _parameterName) return;
                _parameterName = value;
                OnPropertyChanged();
            }
        }

        public string DisplayValue
        {
            // Recomputed from the raw DataValue on each read; the DataValue setter raises the
            // change notice for it.
            get { return _fmsParameter.GetDisplayValue(DataValue); }
        }

        public string DataValue
        {
            get { return _dataValue; }
            set
            {
                if (value == _dataValue) return;
                _dataValue = value;
                OnPropertyChanged();
                // DisplayValue, Visible and FilterAvailable all derive from DataValue, so
                // listeners are told to re-read them before hosts receive VisibilityChanged.
                OnPropertyChanged("DisplayValue");
                OnPropertyChanged("Visible");
                OnPropertyChanged("FilterAvailable");
                OnVisibilityChanged();
            }
        }

        public DataRowView RowView
        {
            get { return _rowView; }
            set
            {
                if (Equals(value, _rowView)) return;
                _rowView = value;
                // External edits to the row re-notify LowLevel and HighLevel through
                // RowViewPropertyChanged.
                _rowView.PropertyChanged += RowViewPropertyChanged;
                // A null property name tells WPF that every property changed, so all bindings
                // refresh against the new row; the next call then names RowView itself.
                OnPropertyChanged(null);
                OnPropertyChanged();
            }
        }

        public bool Visible
        {
            get
            {
                // Example: with Monitoring true, DataValue "12" and FilterShow false the control
                // is hidden; with Monitoring false it is shown whatever FilterShow holds.
                return Monitoring
                    ? !string.IsNullOrEmpty(DataValue) && FilterShow
                    : !string.IsNullOrEmpty(DataValue);
            }
        }

        public bool FilterAvailable
        {
            get
            {
                return !string.IsNullOrEmpty(DataValue);
            }
        }

        public bool FilterShow
        {
            get { return _filterShow; }
            set
            {
                if (value.Equals(_filterShow)) return;
                _filterShow = value;
                OnPropertyChanged();
                OnPropertyChanged("Visible");
                OnPropertyChanged("FilterAvailable");
                OnVisibilityChanged();
            }
        }

        public bool ContainsRange
        {
            // Example: Min 0 and Max 0 give false even for a configurable parameter.
            get { return Configurable && (_fmsParameter.Min != _fmsParameter.Max); }
        }

        public bool Monitoring
        {
            get { return _monitoring; }
            set
            {
                if (value.Equals(_monitoring)) return;
                _monitoring = value;

                OnPropertyChanged();
                OnPropertyChanged("Visible");
                OnVisibilityChanged();
            }
        }

        private void NumericUpDown_ValueChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            // Forces the up-down's Value binding to write its source now, which runs the LowLevel
            // or HighLevel setter.
            BindingExpression expression = ((IntegerUpDown)sender).GetBindingExpression(IntegerUpDown.ValueProperty);
            expression.UpdateSource();
        }

        public event PropertyChangedEventHandler PropertyChanged;
        public event EventHandler SendDataChanged;

        // ReSharper disable once VirtualMemberNeverOverriden.Global
        [NotifyPropertyChangedInvocator]
        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            // Copying the delegate first means a subscriber that leaves between the null check and
            // the call cannot cause a null invocation.
            PropertyChangedEventHandler changedEventHandler = PropertyChanged;
            if (changedEventHandler != null)
                changedEventHandler(this, new PropertyChangedEventArgs(propertyName));
        }

        private void OnSendDataChanged(object sender, EventArgs e)
        {
            if (SendDataChanged != null)
                SendDataChanged(sender, e);
        }

        private void SendDataComboBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Passes the combo box as sender and the selection arguments on unchanged.
            OnSendDataChanged(sender, e);
        }

        public event EventHandler VisibilityChanged;

        protected virtual void OnVisibilityChanged()
        {
            EventHandler handler = VisibilityChanged;
            if (handler != null)
                handler(this, EventArgs.Empty);
        }

        /// <summary>
        /// RowView is assigned first, which subscribes to the row and refreshes every binding; the
        /// profile values are stored afterwards.
        /// </summary>
        public void SetDataBindings(DataRowView rowView, Profile profile, int current_profile_number)
        {
            RowView = rowView;
            _currProfile = current_profile_number;
            Profile = profile;
        }

        public decimal LowLevel
        {
            get
            {
                // Without a row both levels read 0, so validation sees equal values and reports no
                // error.
                if (RowView != null)
                    return Convert.ToDecimal(RowView["LowLevel"]);
                return 0;
            }
            set
            {
                // The value is written only when a row exists and it differs from the stored
                // column value; HighLevel is notified too because each level's validation depends
                // on the other.
                if (RowView == null || value.Equals(Convert.ToDecimal(RowView["LowLevel"]))) return;
                RowView["LowLevel"] = value;
                OnPropertyChanged();
                OnPropertyChanged("HighLevel");
            }
        }

        public decimal HighLevel
        {
            get
            {
                if (RowView != null)
                    return Convert.ToDecimal(RowView["HighLevel"]);
                return 0;
            }
            set
            {
                // Mirrors the LowLevel setter, so both fields re-validate whichever one changed.
                if (RowView == null || value.Equals(Convert.ToDecimal(RowView["HighLevel"]))) return;
                RowView["HighLevel"] = value;
                OnPropertyChanged("LowLevel");
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// A change to any column of the row re-notifies both levels, without checking which column
        /// changed.
        /// </summary>
        private void RowViewPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            OnPropertyChanged("LowLevel");
            OnPropertyChanged("HighLevel");
        }

        #region IDataErrorInfo Members

        public virtual string this[string columnName]
        {
            get
            {
                switch (columnName)
                {
                    case "LowLevel":
                    case "HighLevel":
                        // Example: Low 50 and High 20 put the warning on both fields; equal values
                        // pass.
                        if (HighLevel < LowLevel)
                            return Properties.Resources.HighLevelLowLevelWarning;
                        break;
                }
                return null;
            }
        }

        public string Error { get; private set; }

        #endregion
    }
}
