/*
 * Code-behind for a CAN entry panel that binds its XAML to itself: a DataRowView supplies the row,
 * and an OutputDataMask built from that same row exposes its Output_Data_Mask column as eight bit
 * flags. SetDataBindings must be called with a row before the row-bound parts of the panel have
 * data. Hex-only input is enforced on the CAN ID box, and toggling the enable check box is relayed
 * outward through SendDataChanged. A separate list of IIoElement items backs VisibleElements and
 * the EnableAll switch, which reads and sets Enable across every visible element.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Input;
using System.Windows.Threading;
using FM6300Configurator.Common;
using FM6300Configurator.Configuration.Annotations;
using FM6300Configurator.Configuration.Fms;
using FM6300Configurator.Configuration.IoUserControls;
using FM6300Configurator.Configuration.Properties;
using Xceed.Wpf.Toolkit;

namespace FM6300Configurator.Configuration.ControlsEx
{
    public partial class ManualCanUserControl : INotifyPropertyChanged
    {
        /// <summary>
        /// Index 0 is the standard identifier and 1 the extended one; the combo box writes this key
        /// into the ID_type column through SelectedValuePath="Key".
        /// </summary>
        private readonly KeyValuePair<byte, string>[] _canTypeIdOptions =
        {
            new KeyValuePair<byte, string>(0, Properties.Resources.canTypeId_Standard),
            new KeyValuePair<byte, string>(1, Properties.Resources.canTypeId_Extended)
        };

        private readonly KeyValuePair<byte, string>[] _canSendOptions =
        {
            new KeyValuePair<byte, string>(0, Properties.Resources.Disabled),
            new KeyValuePair<byte, string>(1, Properties.Resources.Low),
            new KeyValuePair<byte, string>(2, Properties.Resources.High),
            new KeyValuePair<byte, string>(3, Properties.Resources.Priority_Panic)
        };

        private string _propertyInputName;
        private System.Data.DataRowView _rowView;
        private OutputDataMask _outputDataMask;

        /// <summary>
        /// Localize must follow InitializeComponent because the text blocks it writes to are
        /// created there; DataContext is set to the control itself so XAML bindings resolve against
        /// RowView, OutputDataMask and the other properties declared here.
        /// </summary>
        public ManualCanUserControl(string propertyInputName)
        {
            InitializeComponent();
            Localize();
            DataContext = this;

            PropertyInputName = propertyInputName;

            CanTypeIdComboBox.ItemsSource = _canTypeIdOptions;

            // Hooking PreviewTextInput lets characters be rejected before the masked text box
            // processes them.
            CanIdMaskedTextBox.PreviewTextInput += CanIdMaskedTextBox_PreviewTextInput;
            
            CanEnableCheckBox.IsEnabled = true;
            
            // Both Checked and Unchecked go to the same handler, so SendDataChanged fires on
            // either toggle.
            CanEnableCheckBox.Checked += CanEnableCheckBox_SelectionChanged;
            CanEnableCheckBox.Unchecked += CanEnableCheckBox_SelectionChanged;
            
            MaskCheckBox0.Checked += CheckBox_Checked;
            MaskCheckBox1.Checked += CheckBox_Checked;
            MaskCheckBox2.Checked += CheckBox_Checked;
            MaskCheckBox3.Checked += CheckBox_Checked;
            MaskCheckBox4.Checked += CheckBox_Checked;
            MaskCheckBox5.Checked += CheckBox_Checked;
            MaskCheckBox6.Checked += CheckBox_Checked;
            MaskCheckBox7.Checked += CheckBox_Checked;
        }

        public event EventHandler SendDataChanged;

        private void CheckBox_Checked(object sender, RoutedEventArgs e)
        {
        }

        public string PropertyInputName
        {
            get { return _propertyInputName; }
            set
            {
                // Notification is raised only when the new value differs by Equals; RowView and
                // OutputDataMask below use the same guard.
                if (Equals(value, _propertyInputName))
                {
                    return;
                }
                _propertyInputName = value;
                OnPropertyChanged();
            }
        }

        public OutputDataMask OutputDataMask
        {
            get { return _outputDataMask; }
            set
            {
                if (Equals(value, _outputDataMask))
                {
                    return;
                }
                _outputDataMask = value;
                OnPropertyChanged();
            }
        }

        public System.Data.DataRowView RowView
        {
            get { return _rowView; }
            set
            {
                if (Equals(value, _rowView))
                {
                    return;
                }
                _rowView = value;
                OnPropertyChanged();
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Text that HexConverter.IsHex rejects is marked handled, which stops it from reaching the
        /// text box; accepted text passes through untouched.
        /// </summary>
        private void CanIdMaskedTextBox_PreviewTextInput(object sender, TextCompositionEventArgs e)
        {
            if (!HexConverter.IsHex(e.Text))
            {
                e.Handled = true;
            }
        }
        
        /// <summary>
        /// A new OutputDataMask never equals the previous one, so its notification fires on every
        /// call, while RowView notifies only when a different value is passed; both wrap the same
        /// row, so mask bindings and row bindings read one Output_Data_Mask column.
        /// </summary>
        public void SetDataBindings(System.Data.DataRowView rowView)
        {
            OutputDataMask = new OutputDataMask(rowView);
            RowView = rowView;
        }

        private void Localize()
        {
            MostSignificantByteTextBlock.Text = Properties.Resources.MostSignificantByte_Short;
            LeastSignificantByteTextBlock.Text = Properties.Resources.LeastSignificantByte_Short;
        }

        [NotifyPropertyChangedInvocator]
        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            // The handler is copied to a local first so a subscriber removed between the null test
            // and the call cannot cause a null invocation; CallerMemberName fills in the calling
            // property's name.
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null) handler(this, new PropertyChangedEventArgs(propertyName));
        }
        
        public List<FM6300Configurator.Configuration.IoUserControls.IIoElement> Elements { get; set; }

        /// <summary>
        /// Parameters only the ones visible
        /// </summary>
        public List<FM6300Configurator.Configuration.IoUserControls.IIoElement> VisibleElements
        {
            // Elements must be assigned before this is read, since Where on a null list throws;
            // each read builds a new filtered list.
            get
            {
                return this.Elements.Where(x => x.Visible).ToList();
            }
        }

        public bool EnableAll
        {
            get
            {
                // True when no visible element is disabled, which includes the case of no visible
                // elements at all, because All on an empty sequence returns true.
                return this.VisibleElements.All(x => x.Enable);
            }

            set
            {
                // Only visible elements change; hidden ones keep their Enable value. The
                // notification is raised by hand because the getter derives its value instead of
                // storing it.
                this.VisibleElements.ForEach(x => x.Enable = value);
                OnPropertyChanged("EnableAll");
            }
        }

        private void OnSendDataChanged(object sender, EventArgs e)
        {
            // The original sender, the check box when called from the toggle handler, is forwarded
            // rather than this control; with no subscribers nothing happens.
            if (SendDataChanged != null)
            {
                SendDataChanged(sender, e);
            }
        }

        private void CanEnableCheckBox_SelectionChanged(object sender, EventArgs e)
        {
            OnSendDataChanged(sender, e);
        }
    }
}
