/*
 * Edits one LV-CAN IO parameter held in a DataRowView: its enable state, priority, low and high
 * levels and event type. The constructor sets spinner limits from an IoElement, fills the combo
 * boxes and subscribes to CAN mode changes. SetDataBindings picks how "enabled" is stored,
 * attaches the row and looks up the matching LvCanData row by Index. The property setters write
 * columns back to the row and raise PropertyChanged. Enable and Priority also raise EnableChanged
 * and IoSizeChanged so listeners can recompute byte usage. After enabling, Enable checks
 * IoCalculator.AvailableBytes and reverts the checkbox on overflow.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using FM6300Configurator.Common;
using FM6300Configurator.Common.Extensions;
using FM6300Configurator.Common.InputOutput;
using FM6300Configurator.Configuration.Properties;

namespace FM6300Configurator.Configuration.IoUserControls
{
    /// <summary>
    /// Interaction logic for LVCANElementUserControl.xaml
    /// </summary>
    [DebuggerDisplay("{Name.Text}")]
    public partial class LVCANElementUserControl : UserControl, ILVCANElements
    {
        #region Fields

        private DataRowView _rowView;
        private FM6300Configurator.Common.Profile.LvCanDataRow _canDataRow;
        /// <summary>
        /// This static flag is shared by every instance and is set when enabling leaves
        /// AvailableBytes negative. This class only sets it to true, so clearing it is up to its
        /// readers.
        /// </summary>
        public static bool lvcan_base_limit_hit=false;
        public FM6300Configurator.Common.Profile profile;
        /// <summary>
        /// SetDataBindings assigns this pair. Until then Enable reads false, and setting it only
        /// raises EnableChanged.
        /// </summary>
        private Func<bool> _getIsEnabled;
        private Action<bool> _setIsEnabled;

        #endregion

        #region Constructors

        public LVCANElementUserControl()
        {
            InitializeComponent();
            // Error is always empty, so validation messages come only from the per-column indexer.
            Error = string.Empty;
        }
        public LVCANElementUserControl(IoElement ioElement)
            : this()
        {
            // Only this constructor binds the control to itself; the parameterless one leaves
            // DataContext unset.
            DataContext = this;
            Name.Text = ioElement.Name;
            Units.Text = ioElement.Units;
            PriorityComboBox.ItemsSource = ResourceHelper.GetValueResourceArray<IoLVCANPriority, IoLVCANPriority>().ToArray();

            var eventResourceArray = ResourceHelper.GetValueResourceArray<IoEvent, IoEvent>();
            EventComboBox.ItemsSource = ResourceHelper.GetValueResourceArray<IoEvent, IoEvent>();
            LowIntegerUpDown.Minimum = ioElement.LowMin;
            LowIntegerUpDown.Maximum = ioElement.LowMax;
            HighIntegerUpDown.Minimum = ioElement.HighMin;
            HighIntegerUpDown.Maximum = ioElement.HighMax;
            AverageIntegerUpDown.Minimum = ioElement.AvgMin;
            // The averaging maximum is fixed at 65535 and is not taken from ioElement.
            AverageIntegerUpDown.Maximum = 65535;
            LowIntegerUpDown.LostFocus += HighLow_LostFocus;
            HighIntegerUpDown.LostFocus += HighLow_LostFocus;
            Index = ioElement.Id;
            IoType = ioElement.IoType;
            AverageIntegerUpDown.Visibility = ioElement.AveragingEnabled ? Visibility.Visible : Visibility.Hidden;
            // The singleton's mode event makes Visible be re-read whenever the CAN mode changes.
            AllCanVersion.Instance.AllCanModeChanged += AllCanModeChanged;
        }

        #endregion

        #region Properties

        public int Index { get; private set; }

        public IoType IoType { get; private set; }

        public bool Visible
        {
            // Visibility depends only on the CAN mode through IsVisible, and assigned values are
            // discarded.
            get { return IsVisible(); }
            set { }
        }

        /// <summary>
        /// Gets or sets the row view.
        /// </summary>
        /// <value>
        /// The row view.
        /// </value>
        public DataRowView RowView
        {
            get { return _rowView; }
            set
            {
                // Assigning the same row again returns early, so the handler is not attached
                // twice.
                if (Equals(value, _rowView))
                {
                    return;
                }

                if (_rowView != null)
                {
                    _rowView.PropertyChanged -= RowViewPropertyChanged;
                }
                this._rowView = value;
                // A new value must not be null, because the handler is attached to it without a
                // check.
                _rowView.PropertyChanged += RowViewPropertyChanged;
                OnPropertyChanged("RowView");
                OnPropertyChanged("Enable");
                OnPropertyChanged("Priority");
                OnPropertyChanged("LowLevel");
                OnPropertyChanged("HighLevel");
                OnPropertyChanged("IoEvent");
            }
        }

        public Profile.LvCanDataRow LvCanDataRow
        {
            get { return _canDataRow; }
        }

        private bool GetIsIoEnabled()
        {
            return RowView != null && Convert.ToByte(RowView["Enabled"]) != 0;
        }

        private bool GetIsLvCanEnabled()
        {
            // In tables without an Enabled column, any non-zero Priority byte counts as enabled.
            return RowView != null && Convert.ToByte(RowView["Priority"]) != 0;
        }

        private void SetIsIoEnabled(bool value)
        {
            if (RowView == null)
            {
                return;
            }
            RowView["Enabled"] = (byte)(value ? 1 : 0);
            OnPropertyChanged("Enable");
        }

        private void SetIsLvCanEnabled(bool value)
        {
            if (RowView == null)
            {
                return;
            }
            // Enabling sets Priority to Low and disabling sets it to Disabled. The Priority setter
            // raises EnableChanged and IoSizeChanged.
            if (value == true)
            {
                Priority = IoLVCANPriority.Low;
                OnPropertyChanged("Enable");
            }
            if (value == false)
            {
                Priority = IoLVCANPriority.Disabled;
                OnPropertyChanged("Disable");
            }
        }

        public bool Enable

        {
            get { return _getIsEnabled != null && _getIsEnabled(); }
            set
            {
                if (_setIsEnabled != null)
                {
                    {
                        // The row is written before the check, so AvailableBytes reflects whatever
                        // recalculation this change's handlers triggered. Only enabling into a
                        // negative balance warns the user, sets the static flag and unchecks the
                        // box. Disabling never warns.
                        _setIsEnabled(value);
                        if (IoCalculator.Instance.AvailableBytes < 0)
                        {
                            if (value)
                            {
                                MessageBox.Show(Properties.Resources.NotEnoughSpace, "Too many records selected");
                                LVCANElementUserControl.lvcan_base_limit_hit = true;
                                EnableCheckBox.IsChecked = false;
                            }
                        }
                    }
                }
                // This is raised on every set, even when no enable delegates are assigned yet.
                OnEnableChanged();
            }
        }

        public IoLVCANPriority Priority
        {
            // A stored byte of 1 is reported as Low, and so is a missing row. Any other byte is
            // cast straight to the enum.
            get { return RowView != null && Convert.ToByte(RowView["Priority"]) != 1 ? (IoLVCANPriority)Convert.ToByte(RowView["Priority"]) : IoLVCANPriority.Low; }
            set
            {
                if (RowView == null)
                {
                    return;
                }

                // The order is: write the byte, report the enable state, report the size change,
                // then notify bindings.
                RowView["Priority"] = (byte)value;
                OnEnableChanged();
                OnIoSizeChanged();
                OnPropertyChanged("Priority");
            }
        }

        public decimal LowLevel
        {
            get
            {
                return RowView != null ? Convert.ToDecimal(RowView["LowLevel"]) : 0;
            }
            set
            {
                // Writing an equal value returns early to avoid redundant notifications. Both
                // levels are notified because the indexer validates them against each other.
                if (RowView == null
                    || value.Equals(Convert.ToDecimal(RowView["LowLevel"])))
                {
                    return;
                }

                RowView["LowLevel"] = value;
                OnPropertyChanged("LowLevel");
                OnPropertyChanged("HighLevel");
            }
        }

        public decimal HighLevel
        {
            get
            {
                return RowView != null ? Convert.ToDecimal(RowView["HighLevel"]) : 0;
            }
            set
            {
                if (RowView == null
                    || value.Equals(Convert.ToDecimal(RowView["HighLevel"])))
                {
                    return;
                }

                RowView["HighLevel"] = value;
                OnPropertyChanged("LowLevel");
                OnPropertyChanged("HighLevel");
            }
        }

        public IoEvent IoEvent
        {
            // Without a row, the event reads as OnExit.
            get { return RowView != null ? (IoEvent)Convert.ToByte(RowView["GenerateEvent"]) : IoEvent.OnExit; }
            set
            {
                if (RowView == null)
                {
                    return;
                }

                RowView["GenerateEvent"] = (byte)value;
                // The event type is treated as affecting the record size, so byte usage is
                // recomputed.
                OnIoSizeChanged();
                OnPropertyChanged("IoEvent");
            }
        }
        #endregion

        #region Methods
        #region ErrorProvider functions
        public virtual string this[string columnName]
        {
            get
            {
                switch (columnName)
                {
                    case "LowLevel":
                    case "HighLevel":
                        // With HighLevel 10 and LowLevel 20, both columns report the warning.
                        // Equal levels pass.
                        if (HighLevel < LowLevel)
                        {
                            return Properties.Resources.HighLevelLowLevelWarning;
                        }
                        break;
                }
                return null;
            }
        }

        public string Error
        { get; private set; }
        #endregion

        #region Event Handlers
        //Changes show number of digits in decimal point for IntegerUpDown
        private void HighLow_LostFocus(object sender, RoutedEventArgs e)
        {
            // The handler is attached only to the two DecimalUpDown spinners, so this cast matches
            // its senders.
            var currentSender = (Xceed.Wpf.Toolkit.DecimalUpDown)sender;
            double number;
            // "12.5" becomes "13" and "-2.5" becomes "-3" because ties round away from zero. Text
            // that does not parse is replaced by the spinner's DefaultValue.
            currentSender.Text = (Double.TryParse(currentSender.Text, out number)
                ? Math.Round(number, 0, MidpointRounding.AwayFromZero).ToString(CultureInfo.InvariantCulture)
                : currentSender.DefaultValue.ToString());
        }

        private void RowViewPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Any column change on the row refreshes all five bound properties, whichever column
            // actually changed.
            OnPropertyChanged("Enable");
            OnPropertyChanged("Priority");
            OnPropertyChanged("LowLevel");
            OnPropertyChanged("HighLevel");
            OnPropertyChanged("IoEvent");
        }

        private void CanRowViewPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            OnPropertyChanged("LvCanDataRow");
        }

        #endregion

        #region Notification methods
        public event Action<IoType, bool> EnableChanged;
        public event Action IoSizeChanged;
        /// <summary>
        /// Sets the data bindings for Ioes control.
        /// </summary>
        /// <param name="profile">The profile.</param>
        /// <param name="ioDataRowView">The row view with IO data.</param>
        public virtual void SetDataBindings(Profile profile, DataRowView ioDataRowView)

        {
            // The table's columns decide where "enabled" lives: an Enabled byte if that column
            // exists, otherwise a non-zero Priority.
            if (ioDataRowView.DataView.Table.Columns["Enabled"] != null)
            {
                _getIsEnabled = GetIsIoEnabled;
                _setIsEnabled = SetIsIoEnabled;
            }
            else
            {
                _getIsEnabled = GetIsLvCanEnabled;
                _setIsEnabled = SetIsLvCanEnabled;
            }
            // The row is assigned after the delegates so the Enable notification raised by the
            // RowView setter already reads through them.
            RowView = ioDataRowView;
            var lvCanDataRow =
                profile.LvCanData.Where(x => x.Field<int>("LvCanDataId") == Index).FirstOrDefault();
            if (lvCanDataRow == null)
            {
                return;
            }
            _canDataRow = lvCanDataRow;
            OnPropertyChanged("LvCanDataRow");

        }

        protected virtual void OnEnableChanged()
        {
            // Listeners receive this element's IoType together with the Enable value read after
            // the change.
            if (EnableChanged != null) EnableChanged(IoType, Enable);
        }

        protected virtual void OnIoSizeChanged()
        {
            if (IoSizeChanged != null) IoSizeChanged();
        }

        #endregion

        #region Property Changed
        /// <summary>
        /// Occurs when a property value changes.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Called when [property changed].
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            var handler = PropertyChanged;
            if (handler != null) handler(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion

        private bool IsVisible()
        {
            // In Mode2, only indices 0–7, 17, 53, 55, 56 and 57 are shown. Every other mode shows
            // all elements.
            if (FM6300Configurator.Common.AllCanVersion.Instance.Mode == FM6300Configurator.Common.AllCanMode.Mode2)
            {
                if ((Index < 8) || (Index == 53) || (Index == 55) || (Index == 56) || (Index == 57) || (Index == 17))
                    return true;
                else
                    return false;
            }
            else
                return true;
        }

        void AllCanModeChanged(object sender, FM6300Configurator.Common.AllCanModeChangedEventArgs e)
        {
            OnPropertyChanged("Visible");
        }

        #endregion
    }
}
