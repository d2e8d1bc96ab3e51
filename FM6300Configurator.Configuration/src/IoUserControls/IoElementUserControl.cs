/*
 * Binds one I/O element row of a profile DataTable to a WPF row control whose XAML binds to the
 * control itself. The constructor copies editor limits from the IoElement. SetDataBindings
 * attaches the DataRowView and reads the analog range parameters. Enable, Priority, LowLevel,
 * HighLevel and IoEvent then read and write row columns directly. Edits that change record size
 * raise IoSizeChanged, which the owning list uses to recompute free bytes before Enable checks
 * them. Input is validated through the IDataErrorInfo indexer, and IoAinElementUserControl maps a
 * PowerMode column to a millivolt range.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using FM6300Configurator.Common;
using FM6300Configurator.Common.Extensions;
using FM6300Configurator.Common.InputOutput;
using FM6300Configurator.Configuration.Annotations;
using FM6300Configurator.Configuration.Properties;
using Xceed.Wpf.Toolkit;
using Xceed.Wpf.Toolkit.Primitives;
using System.Windows.Forms;


namespace FM6300Configurator.Configuration.IoUserControls
{
    [System.Diagnostics.DebuggerDisplay("{Name.Text}")]
    public partial class IoElementUserControl : IIoElement, INotifyPropertyChanged, IDataErrorInfo
    {
        private DataRowView _rowView;
        private bool _visible;
        /// <summary>
        /// Static, so every element control shares one flag. It is set when an enable is refused
        /// for lack of space, and IoListUserControl.EnableAll reads and clears it to stop its loop.
        /// </summary>
        public static Boolean io_base_limit_hit = false;

        public IoElementUserControl()
        {
            InitializeComponent();
            Error = string.Empty;
        }

        public IoElementUserControl(IoElement ioElement) : this()
        {
            // Pointing DataContext at the control lets the XAML bind to Enable, Priority, the
            // levels and IoEvent on this object.
            DataContext = this;
            Name.Text = ioElement.Name;
            PriorityComboBox.ItemsSource = ResourceHelper.GetValueResourceArray<IoPriority, IoPriority>().ToArray();
            EventComboBox.ItemsSource = ResourceHelper.GetValueResourceArray<IoEvent, IoEvent>();
            LowIntegerUpDown.Minimum = ioElement.LowMin;
            LowIntegerUpDown.Maximum = ioElement.LowMax;
            HighIntegerUpDown.Minimum = ioElement.HighMin;
            HighIntegerUpDown.Maximum = ioElement.HighMax;
            AverageIntegerUpDown.Minimum = ioElement.AvgMin;
            AverageIntegerUpDown.Maximum = 65535; // max coefficient value in configuration
            LowIntegerUpDown.LostFocus += HighLow_LostFocus;
            HighIntegerUpDown.LostFocus += HighLow_LostFocus;
            Index = ioElement.Id;
            IoType = ioElement.IoType;
            // Hidden, not Collapsed, so the averaging editor keeps its layout space when averaging
            // is off.
            AverageIntegerUpDown.Visibility = ioElement.AveragingEnabled ? Visibility.Visible:Visibility.Hidden;
        }

        public int Index { get; private set; }
        public IoType IoType { get; private set; }

        public bool Visible { get { return _visible; }
                              // The equality check stops a PropertyChanged notification when the
                              // value is unchanged.
                              set { if (value.Equals(_visible)) return;
                                    _visible = value;
                                    OnPropertyChanged("Visible"); } }

        public DataRowView RowView
        {
            get { return _rowView; }
            set
            {
                if (Equals(value, _rowView)) return;

                // The handler moves from the old row to the new one, so later changes to the row
                // from elsewhere still refresh this control.
                if (_rowView != null)
                    _rowView.PropertyChanged -= RowViewPropertyChanged;

                _rowView = value;
                _rowView.PropertyChanged += RowViewPropertyChanged;

                // Every bound property is raised because all of them read from the row that was
                // just replaced.
                OnPropertyChanged("RowView");
                OnPropertyChanged("Enable");
                OnPropertyChanged("Priority");
                OnPropertyChanged("LowLevel");
                OnPropertyChanged("HighLevel");
                OnPropertyChanged("IoEvent");
            }
        }

        private bool GetIsIoEnabled()
        {
            // An element counts as enabled when its stored Priority byte is anything but Disabled;
            // with no row it is off.
            return RowView != null && Convert.ToByte(RowView["Priority"]) != (int)IoPriority.Disabled;
        }

        private void SetIsIoEnabled(bool value)
        {
            if (RowView == null) return;

            var ioType = (IoType)RowView["IOId"];

            // Enabling always writes Low, whatever priority the row had before it was disabled.
            // Both branches go through the Priority setter, so EnableChanged and IoSizeChanged
            // fire.
            if (value)
            {
                Priority = IoPriority.Low;
                OnPropertyChanged("Enable");
            }
            else
            {
                Priority = IoPriority.Disabled;
                OnPropertyChanged("Disable");
            }
        }

        /// <summary>
        /// Профильная зависимость.
        /// </summary>
        public bool Enable
        {
            // Reads false until SetDataBindings has assigned the delegate.
            get { return _getIsEnabled != null && _getIsEnabled(); }
            set
            {
                if (_setIsEnabled != null)
                {

                    // This goes through the Priority setter, which raises IoSizeChanged. The
                    // list's handler calls IoCalculator.Instance.Update synchronously, so
                    // AvailableBytes below is read after that update.
                    _setIsEnabled(value);

                    
                    // Only enabling is reverted. For example, with 3 bytes free and an element
                    // that needs 5, AvailableBytes becomes -2: the message is shown, the shared
                    // flag is set and the checkbox is cleared. A disable that still leaves a
                    // negative count shows nothing.
                    if (IoCalculator.Instance.AvailableBytes < 0)
                    {
                        if (value == true)
                        {
                            System.Windows.MessageBox.Show(FM6300Configurator.Configuration.Properties.Resources.NotEnoughSpace, "Too many IO records selected");
                            io_base_limit_hit = true; // Blocking monitor message
                            EnableCheckBox.IsChecked = false; // Убрали отметку с поля ввода.
                        }
                    }

                }

                // Raised even when the delegates are not yet set; it reports Enable as read at
                // this point.
                OnEnableChanged();
            }
            
        }

        /// <summary>
        /// Профильная зависимость.
        /// </summary>
        public IoPriority Priority
        {
            get
            {
                if (RowView != null && Convert.ToByte(RowView["Priority"]) == (int)IoPriority.Disabled)
                    return IoPriority.Low; // Пример: при данном условии возвращается Low, но в базе значение как было изначально.
                else { 
                    return (IoPriority)Convert.ToByte(RowView["Priority"]);
                 }
            }
            set
            {
                if (RowView == null) return;

                // The row stores the priority as a byte. With no equality check, every assignment
                // raises EnableChanged and IoSizeChanged.
                RowView["Priority"] = (byte)value;
                OnEnableChanged();
                OnIoSizeChanged();
                OnPropertyChanged("Priority");
            }
        }

        /// <summary>
        /// Профильная зависимость.
        /// </summary>
        public decimal LowLevel
        {
            get
            {
                return RowView != null ? Convert.ToDecimal(RowView["LowLevel"]) : 0;
            }
            set
            {
                // Unchanged values are skipped by decimal comparison. HighLevel is raised too,
                // because the High-versus-Low validation depends on both.
                if (RowView == null || value.Equals(Convert.ToDecimal(RowView["LowLevel"]))) return;

                RowView["LowLevel"] = value;
                OnPropertyChanged("LowLevel");
                OnPropertyChanged("HighLevel");
            }
        }

        /// <summary>
        /// Профильная зависимость.
        /// </summary>
        public decimal HighLevel
        {
            get
            {
                return RowView != null ? Convert.ToDecimal(RowView["HighLevel"]) : 0;
            }
            set
            {
                if (RowView == null || value.Equals(Convert.ToDecimal(RowView["HighLevel"]))) return;

                RowView["HighLevel"] = value;
                // LowLevel is raised for the same reason: its validation compares against
                // HighLevel.
                OnPropertyChanged("LowLevel");
                OnPropertyChanged("HighLevel");
            }
        }

        /// <summary>
        /// Профильная зависимость.
        /// </summary>
        public IoEvent IoEvent
        {
            get
            {
                // With no row, this reports the enum value 0.
                return RowView != null
                    ? (IoEvent)Convert.ToByte(RowView["GenerateEvent"])
                    : (IoEvent)0;
            }
            set
            {
                if (RowView == null) return;

                RowView["GenerateEvent"] = (byte)value;
                // The event setting changes the record size, so the owning list recomputes free
                // bytes.
                OnIoSizeChanged();
                OnPropertyChanged("IoEvent");
            }
        }

        /// <summary>
        /// WPF asks for an error per bound property. Null means valid, and any column other than
        /// the four handled names returns null.
        /// </summary>
        public virtual string this[string columnName]
        {
            get
            {
                switch (columnName)
                {
                    case "Priority":
                    case "IoEvent":
                        // Change events are rejected at SW21 and any higher priority value.
                        if (IoEvent == IoEvent.OnChange && (int)Priority >= (int)IoPriority.SW21)
                        {
                            return string.Format(Properties.Resources.wrongPriority, Priority, IoEvent, '\n');
                        }
                        break;
                    case "LowLevel":
                    case "HighLevel":
                        // For example, Low 5000 with High 4000 returns the warning before any
                        // range check.
                        if (HighLevel < LowLevel)
                        {
                            return Properties.Resources.HighLevelLowLevelWarning;
                        }
                        // Из документации: "Размах аналоговых входов DA1, DA2 в миллиВольтах
                        // (таблица допустимых диапазонов):
                        // 0 – (0 – 10) В
                        // 1 – (0 – 30) В"
                        if(Index == IoTypeFactory.GetIoIdx(IoType.Ain1).Value ||
                            Index == IoTypeFactory.GetIoIdx(IoType.Ain2).Value
                            )
                        {
                            // Range "0" caps HighLevel at 10000, and any other value caps it at
                            // 30000. For example, High 12000 under "0" yields the message
                            // formatted with 10. Before SetDataBindings the field is null, so the
                            // 30000 cap applies.
                            if (this.ain12_range == "0")
                            {
                                if (this.HighLevel > 10000)
                                {
                                    return string.Format(Properties.Resources.wrongAinRange, 10);
                                }
                            }
                            else
                            {
                                if (this.HighLevel > 30000)
                                {
                                    return string.Format(Properties.Resources.wrongAinRange, 30);
                                }
                            }
                        }
                        // Analog input 3 is checked against the second range parameter,
                        // ain34_range, with the same two caps.
                        if (Index == IoTypeFactory.GetIoIdx(IoType.Ain3).Value
                            )
                        {
                            if (this.ain34_range == "0")
                            {
                                if (this.HighLevel > 10000)
                                {
                                    return string.Format(Properties.Resources.wrongAinRange, 10);
                                }
                            }
                            else
                            {
                                if (this.HighLevel > 30000)
                                {
                                    return string.Format(Properties.Resources.wrongAinRange, 30);
                                }
                            }
                        }

                        break;
                    default:
                        return null;
                }
                return null;
            }
        }

        /// <summary>
        /// Set to an empty string in the constructor and not assigned anywhere else in the class.
        /// </summary>
        public string Error { get; private set; }

        public event PropertyChangedEventHandler PropertyChanged;

        private void HighLow_LostFocus(object sender, RoutedEventArgs e)
        {
            var c = (DecimalUpDown)sender;
            double res;
            // Rounds the typed text to a whole number away from zero, so "12.5" becomes "13" and
            // "-2.5" becomes "-3". Parsing uses the current culture and the result is written in
            // invariant culture; unparsable text is replaced by DefaultValue.
            c.Text = double.TryParse(c.Text, out res) ? Math.Round(res, 0, MidpointRounding.AwayFromZero).ToString(CultureInfo.InvariantCulture) : c.DefaultValue.ToString();
        }

        private void RowViewPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Any column change in the row re-raises all five bound properties, whichever column
            // actually changed.
            OnPropertyChanged("Enable");
            OnPropertyChanged("Priority");
            OnPropertyChanged("LowLevel");
            OnPropertyChanged("HighLevel");
            OnPropertyChanged("IoEvent");
        }

        /// <summary>
        /// Starting from an empty delegate lets OnEnableChanged invoke it without a null check; the
        /// custom accessors combine subscribers onto it.
        /// </summary>
        private Action<IoType, bool> _enableChanged = (ioType, value) => { };
        public event Action<IoType, bool> EnableChanged { add { _enableChanged += value; } remove { _enableChanged -= value; } }

        private Action _ioSizeChanged = () => { };
        public event Action IoSizeChanged { add { _ioSizeChanged += value; } remove { _ioSizeChanged -= value; } }

        /// <summary>
        /// Both stay null until SetDataBindings, which is what makes Enable inert before binding.
        /// </summary>
        private Func<bool> _getIsEnabled;
        private Action<bool> _setIsEnabled;

        private System.Windows.Forms.BindingSource ain_range_binding;
        private string ain12_range;
        private string ain34_range;

        public virtual void SetDataBindings(Profile profile, DataRowView ioDataRowView)
        {
            // The delegates are set before RowView is assigned, so the Enable notification raised
            // by the RowView setter already reads the row's real state.
            _getIsEnabled = new Func<bool>(GetIsIoEnabled);
            _setIsEnabled = new Action<bool>(SetIsIoEnabled);
            RowView = ioDataRowView;
            // Очень плохой подход!!!!!
            ain_range_binding = new System.Windows.Forms.BindingSource();

            // The parameter values are kept as strings and compared with "0" in the validation
            // indexer.
            ain12_range = profile.GlobalParameters.FindById(6.ToString()).Value;      //Анаолговый вход 1 диапазон 6
            ain34_range = profile.GlobalParameters.FindById(7.ToString()).Value;      //Анаолговый Вход 2 диапазон 7

            // Raising the levels again reruns their validation against the range values just read.
            OnPropertyChanged("HighLevel");//Анаолговый вход 1
            OnPropertyChanged("LowLevel");//Анаолговый вход 1
        }

        protected virtual void OnEnableChanged()
        {
            // Subscribers receive the element's IoType and the Enable value read at this moment.
            _enableChanged(IoType, Enable);
        }

        protected virtual void OnIoSizeChanged()
        {
            _ioSizeChanged();
        }

        [NotifyPropertyChangedInvocator]
        protected virtual void OnPropertyChanged(string propertyName)
        {
            var handler = PropertyChanged;
            if (handler != null) handler(this, new PropertyChangedEventArgs(propertyName));
        }
    }

    class IoAinElementUserControl : IoElementUserControl
    {
        private DataRowView _systemRow;

        public DataRowView SystemRow
        {
            get { return _systemRow; }
            set
            {
                if (value.Equals(_systemRow)) return;
            }
        }

        private int AinRange // Пример реализации интерфейса с параметрами 
        {
            // Maps PowerMode 0 to 10000 and 1 to 30000; any other value, or no SystemRow, gives
            // int.MaxValue.
            get
            {
                if (SystemRow == null) return int.MaxValue;
                var value = Convert.ToInt32(SystemRow["PowerMode"]);
                switch (value)
                {
                    case 0:
                        return 10000;
                    case 1:
                        return 30000;
                    default:
                        return int.MaxValue;
                }
            }
        }
    }
}
