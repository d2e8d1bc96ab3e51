/*
 * Hosts a group of IIboxElement rows behind one "enable all" checkbox and a scan button. The list
 * constructor sets the localized header texts and copies the elements. SetDataBindings filters and
 * sorts the profile's IO table and gives each element one row of that view. It also stores the
 * profile and profile number, which UpdateBytesAvailable later passes to IoCalculator. Changing
 * EnableAll writes Enable on each visible element, then raises change notification and recomputes
 * the available bytes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using FM6300Configurator.Common;
using FM6300Configurator.Common.InputOutput;
using FM6300Configurator.Configuration.Annotations;

namespace FM6300Configurator.Configuration.IboxUserControls
{
    /// <summary>
    /// Interaction logic for IboxUserControl.xaml
    /// </summary>
    public partial class IboxUserControl : UserControl , INotifyPropertyChanged
    {
        public IboxUserControl()
        {
            InitializeComponent();
            // Binding the control to itself lets the XAML bind directly to EnableAll and the other
            // properties here.
            DataContext = this;
        }
        public IboxUserControl(IEnumerable<IIboxElement> ioElementControls) : this()
        {
            Name.Text = Properties.Resources.PropertyInput;
            Enabled.Content = Properties.Resources.Enabled;
            Priority.Text = Properties.Resources.Priority;
            LowLevel.Text = Properties.Resources.LowLevel;
            HighLevel.Text = Properties.Resources.HighLevel;
            GenerateEvent.Text = Properties.Resources.GenerateEvent;
            // Elements is assigned only in this constructor, so with the parameterless one it
            // stays null. Copying into a new list enumerates the source exactly once.
            Elements = new List<IIboxElement>();
            foreach (var item in ioElementControls)
            {
                Elements.Add(item);
            }
        }
        public event EventHandler ScanRequested;
        public List<IIboxElement> Elements { get; set; }
        /// <summary>
        /// A new filtered list is built on every read, so it follows the elements' current Visible
        /// values.
        /// </summary>
        public List<IIboxElement> VisibleElements { get { return Elements.Where(x => x.Visible).ToList();} }

        public bool EnableAll
        {
            // All returns true on an empty sequence, so with no visible elements the box reads as
            // checked.
            get { return VisibleElements.All(x => x.Enable); }
            set
            {
                foreach (var element in VisibleElements)
                {
                    element.Enable = value;

                    // The static flag is checked after each write. Once it is set, it is cleared
                    // and the loop stops, so later visible elements keep their previous Enable
                    // value.
                    if (IboxElementsUserControl.ibox_io_limit_hit)
                    {
                        IboxElementsUserControl.ibox_io_limit_hit = false;
                        break;
                    }
                }
                OnPropertyChanged("EnableAll");
                OnElementUserControlEnableChanged();
            }
        }

        private void scanButton_Click(object sender, EventArgs e)
        {
            // The handler is copied to a local so the null check and the call use the same
            // delegate.
            var items = ScanRequested;
            if (items != null) items(this, EventArgs.Empty);
        }

        public event PropertyChangedEventHandler PropertyChanged;
        
        private void OnElementUserControlEnableChanged()
        {
            OnPropertyChanged("EnableAll");
            OnElementUserControlIoSizeChanged();
        }
        private void OnElementUserControlIoSizeChanged()
        {
            UpdateBytesAvailable();
        }
        public void UpdateBytesAvailable()
        {
            // Uses the profile and number stored by SetDataBindings. Before that call, profile is
            // null and the number is 0.
            IoCalculator.Instance.Update(profile, current_profile_nr);
        }

        private Profile profile;
        private int current_profile_nr;
        public void SetDataBindings(Profile profile, int currentProfileNumber, Func<Profile, System.Data.DataTable> ioTableSelector)
        {
            var ioTable = ioTableSelector(profile);
            // For profile 2, the filter is "ProfileNumber=2", so the view holds only that
            // profile's rows, ordered by IboxId.
            ioTable.DefaultView.RowFilter = string.Format("ProfileNumber={0}",currentProfileNumber);
            ioTable.DefaultView.Sort = string.Format("IboxId ASC, ProfileNumber ASC");
            this.profile = profile;
            this.current_profile_nr=currentProfileNumber;
            foreach (var ioElementUserControl in Elements)
            {
                // Index is a position in the filtered, sorted view, not an IboxId. Index 0 gets
                // the row with the lowest IboxId, and each Index must be below the view's row
                // count.
                var ioRow = ioTable.DefaultView[ioElementUserControl.Index];
                ioElementUserControl.SetDataBindings(profile, ioRow);
            }
            OnPropertyChanged("EnableAll");
            // Binding always ends with every element marked visible.
            DeviceDisconnected();
        }

        public void DeviceConnected()
        {
        }

        public void DeviceDisconnected()
        {
            Elements.ForEach(x =>
                {
                    x.Visible = true;
                });
        }

        #region Property Changed

        [NotifyPropertyChangedInvocator]
        protected virtual void OnPropertyChanged(string propertyName)
        {
            var handler = PropertyChanged;
            if (handler != null) handler(this, new PropertyChangedEventArgs(propertyName));
        }
        #endregion

        private void Enabled_Checked(object sender, RoutedEventArgs e)
        {

        }
    }
}
