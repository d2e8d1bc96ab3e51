/*
 * Binds one iBox entry's editors to a row of a profile table and shows the value the last scan
 * stored for it. The typed properties read and write the row's Priority, LowLevel, HighLevel and
 * GenerateEvent columns, and each setter raises PropertyChanged for the WPF bindings. The
 * constructor takes editor ranges and choices from an IoElement and its Id as Index.
 * SetDataBindings then attaches the row, and any change on the row re-raises all five bound
 * properties. Enabling a row checks IoCalculator's free space and sets the shared limit flag when
 * none is left.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using FM6300Configurator.Common;
using FM6300Configurator.Common.Extensions;
using FM6300Configurator.Common.InputOutput;
using FM6300Configurator.Configuration.Annotations;

namespace FM6300Configurator.Configuration.IboxUserControls
{
    /// <summary>
    /// One iBox value: its row of the profile's Ibox table and its last scanned value.
    /// </summary>
    public partial class IboxElementsUserControl : UserControl, IIboxElement, INotifyPropertyChanged, IDataErrorInfo
    {
        /// <summary>
        /// Shared by all rows: set when enabling a row leaves no record space, so
        /// IboxUserControl.EnableAll stops there and clears it.
        /// </summary>
        public static bool ibox_io_limit_hit = false;

        private DataRowView _rowView;
        private bool _visible;

        public IboxElementsUserControl()
        {
            InitializeComponent();
            // Error stays empty, so messages come only from the per-column indexer.
            Error = string.Empty;
        }

        public IboxElementsUserControl(IoElement ioElement) : this()
        {
            // With the control as its own DataContext, bindings on it resolve against these
            // properties, such as Priority and LowLevel.
            DataContext = this;
            Name.Text = ioElement.Name;
            Units.Text = ioElement.Units;
            PriorityComboBox.ItemsSource = ResourceHelper.GetValueResourceArray<IboxPriority, IboxPriority>().ToArray();
            EventComboBox.ItemsSource = ResourceHelper.GetValueResourceArray<IoEvent, IoEvent>().ToArray();
            LowIntegerUpDown.Minimum = ioElement.LowMin;
            LowIntegerUpDown.Maximum = ioElement.LowMax;
            HighIntegerUpDown.Minimum = ioElement.HighMin;
            HighIntegerUpDown.Maximum = ioElement.HighMax;
            // Index is the IoElement's Id, which SetDataBindings matches against IboxDataId to
            // find the scanned value.
            Index = ioElement.Id;
        }

        public int Index { get; private set; }

        public bool Visible
        {
            get { return _visible; }
            set
            {
                // PropertyChanged is raised only when the value really changes.
                if (value.Equals(_visible)) return;
                _visible = value;
                OnPropertyChanged("Visible");
            }
        }

        public DataRowView RowView
        {
            get { return _rowView; }
            set
            {
                // Setting the same row again does nothing; otherwise the old row is unsubscribed
                // first, so it no longer refreshes this control.
                if (Equals(value, _rowView)) return;
                if (_rowView != null)
                    _rowView.PropertyChanged -= RowViewPropertyChanged;
                _rowView = value;
                // The new row must not be null, because it is subscribed to directly.
                _rowView.PropertyChanged += RowViewPropertyChanged;
                // A call with null arguments re-raises every bound property, so the editors show
                // the new row's values at once.
                RowViewPropertyChanged(this, null);
            }
        }

        public bool Enable
        {
            // An unbound control reads as disabled; a bound one is enabled for any priority other
            // than Disabled.
            get { return RowView != null && Convert.ToByte(RowView["Priority"]) != (byte)IboxPriority.Disabled; }
            set
            {
                if (RowView == null) return;
                // Enabling always writes Low, even if the row had a higher priority before;
                // disabling writes Disabled.
                Priority = value ? IboxPriority.Low : IboxPriority.Disabled;
                // The space check runs after the change, as on the other I/O pages.
                if (value && IoCalculator.Instance.AvailableBytes < 0)
                {
                    MessageBox.Show(Properties.Resources.NotEnoughSpace, "Too many iBox records selected");
                    ibox_io_limit_hit = true;
                    EnableCheckBox.IsChecked = false;
                }
            }
        }

        public IboxPriority Priority
        {
            get { return RowView != null ? (IboxPriority)Convert.ToByte(RowView["Priority"]) : IboxPriority.Disabled; }
            set
            {
                if (RowView == null) return;
                RowView["Priority"] = (byte)value;
                // Enable is derived from Priority, so both are raised together.
                OnPropertyChanged("Enable");
                OnPropertyChanged("Priority");
            }
        }

        public decimal LowLevel
        {
            get { return RowView != null ? Convert.ToDecimal(RowView["LowLevel"]) : 0; }
            set
            {
                // The set is ignored on an unbound control or an equal value, so no write and no
                // notification happen.
                if (RowView == null || value.Equals(Convert.ToDecimal(RowView["LowLevel"]))) return;
                RowView["LowLevel"] = value;
                OnPropertyChanged("LowLevel");
                // Both levels are raised because the indexer's check compares them, so the other
                // editor's error state refreshes too.
                OnPropertyChanged("HighLevel");
            }
        }

        public decimal HighLevel
        {
            get { return RowView != null ? Convert.ToDecimal(RowView["HighLevel"]) : 0; }
            set
            {
                if (RowView == null || value.Equals(Convert.ToDecimal(RowView["HighLevel"]))) return;
                RowView["HighLevel"] = value;
                OnPropertyChanged("LowLevel");
                OnPropertyChanged("HighLevel");
            }
        }

        public IoEvent IoEvent
        {
            // An unbound control reads event 0.
            get { return RowView != null ? (IoEvent)Convert.ToByte(RowView["GenerateEvent"]) : (IoEvent)0; }
            set
            {
                if (RowView == null) return;
                RowView["GenerateEvent"] = (byte)value;
                OnPropertyChanged("IoEvent");
            }
        }

        public string this[string columnName]
        {
            get
            {
                // Example: LowLevel 50 and HighLevel 20 put the warning on both level editors; 20
                // and 20 pass.
                if ((columnName == "LowLevel" || columnName == "HighLevel") && HighLevel < LowLevel)
                    return Properties.Resources.HighLevelLowLevelWarning;
                return null;
            }
        }

        public string Error { get; private set; }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Binds the row and shows the value the last iBox scan stored for this Index.
        /// </summary>
        public void SetDataBindings(Profile profile, DataRowView ioDataRowView)
        {
            RowView = ioDataRowView;
            // If no scanned value has this Index as its IboxDataId, the value text is emptied.
            var dataRow = profile.IboxData.FirstOrDefault(x => x.IboxDataId == Index);
            Value.Text = dataRow != null ? dataRow.Value : string.Empty;
        }

        private void RowViewPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            OnPropertyChanged("Enable");
            OnPropertyChanged("Priority");
            OnPropertyChanged("LowLevel");
            OnPropertyChanged("HighLevel");
            OnPropertyChanged("IoEvent");
        }

        [NotifyPropertyChangedInvocator]
        protected virtual void OnPropertyChanged(string propertyName)
        {
            // The handler is copied first, so an unsubscribe between the check and the call cannot
            // leave a null delegate to invoke.
            var handler = PropertyChanged;
            if (handler != null) handler(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
