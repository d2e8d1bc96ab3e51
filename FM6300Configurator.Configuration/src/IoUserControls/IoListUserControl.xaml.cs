/*
 * Hosts a list of I/O element controls for one profile and keeps the profile's free record bytes
 * current. The constructor fills the header texts and subscribes to each element's IoSizeChanged.
 * SetDataBindings stores the profile and profile number and binds each element to its row. Every
 * size change then calls IoCalculator.Instance.Update with the stored values, so that call gets a
 * null profile and number 0 until SetDataBindings has run. Hardware checks hide and disable
 * elements the current HardwareVersion cannot configure, and EnableAll acts on the visible
 * elements only.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Runtime.CompilerServices;
using FM6300Configurator.Common;
using FM6300Configurator.Common.InputOutput;
using FM6300Configurator.Configuration.Annotations;
using FM6300Configurator.Configuration.Properties;

namespace FM6300Configurator.Configuration.IoUserControls
{
    public partial class IoListUserControl : INotifyPropertyChanged
    {
        private Profile _profile;
        private int _current_profile_nr;

        public IoListUserControl()
        {
            InitializeComponent();
            DataContext = this;
        }

        public IoListUserControl(IEnumerable<IIoElement> ioElementControls) : this()
        {
            Name.Text = Properties.Resources.PropertyInput;
            Enabled.Content = Properties.Resources.Enabled;
            Priority.Text = Properties.Resources.Priority;
            LowLevel.Text = Properties.Resources.LowLevel;
            HighLevel.Text = Properties.Resources.HighLevel;
            GenerateEvent.Text = Properties.Resources.GenerateEvent;
            AveragingConstant.Text = Properties.Resources.AveragingConstant;
            Elements = new List<IIoElement>();
            foreach (var element in ioElementControls)
            {
                element.IoSizeChanged += OnElementUserControlIoSizeChanged;
                Elements.Add(element);
            }
        }

        public List<IIoElement> Elements { get; set; }

        public List<IIoElement> VisibleElements
        {
            get
            {
                // Builds a new list on every read, so it reflects Visible flags changed since the
                // last call.
                return Elements.Where(x => x.Visible).ToList();
            }
        }

        public bool EnableAll
        {
            // True only when every visible element is enabled; with no visible elements, All
            // returns true.
            get { return VisibleElements.All(x => x.Enable); }
            set
            {
                // Elements are enabled in order. When one sets the shared limit flag, the flag is
                // cleared and the loop stops, leaving the earlier elements enabled.
                foreach (var element in VisibleElements)
                {
                    element.Enable = value;

                    if (IoElementUserControl.io_base_limit_hit == true)
                    {
                        IoElementUserControl.io_base_limit_hit = false;
                        break;
                    }
                }
                OnPropertyChanged("EnableAll");
                OnElementUserControlEnableChanged();
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        private void OnElementUserControlEnableChanged()
        {
            // Raises EnableAll again and recalculates the free bytes after a bulk change.
            OnPropertyChanged("EnableAll");
            OnElementUserControlIoSizeChanged();
        }

        private void OnElementUserControlIoSizeChanged()
        {
            UpdateBytesAvailable();
        }

        public void UpdateBytesAvailable()
        {
            IoCalculator.Instance.Update(_profile, this._current_profile_nr);
        }

        public void SetDataBindings(Profile profile, int currentProfileNumber, Func<Profile, DataTable> ioTableSelector)
        {
            var table = ioTableSelector(profile);
            // Produces a filter such as "ProfileNumber=2", so the view holds only the current
            // profile's rows, ordered by IOId.
            table.DefaultView.RowFilter = string.Format("ProfileNumber={0}", currentProfileNumber);
            table.DefaultView.Sort = string.Format("IOId ASC, ProfileNumber ASC");

            _profile = profile;
            _current_profile_nr = currentProfileNumber;
            foreach (var element in Elements)
            {
                // Uses a positional lookup. The row at position Index in the filtered, sorted view
                // must be this element's row; for example, Index 3 takes the fourth row.
                var ioDataRowView = table.DefaultView[element.Index];
                element.SetDataBindings(profile, ioDataRowView);
            }
            OnPropertyChanged("EnableAll");
            // Runs the hardware check so visibility matches HardwareVersion once the rows are
            // bound.
            DeviceDisconnected();
        }

        public void HardwareRevisionChanged()
        {
            Elements.ForEach(x =>
            {
                var isConfigurable = HardwareVersion.IsIoElementConfigurable(x.Index);
                if (!isConfigurable)
                {
                    // Disabling writes the Disabled priority into the row before the element is
                    // hidden, so hidden elements hold no enabled record.
                    x.Enable = false;
                }
                x.Visible = isConfigurable;
            });
        }

        public void DeviceConnected()
        {
            // Connecting and disconnecting both just rerun the hardware check against the current
            // HardwareVersion state.
            HardwareRevisionChanged();
        }

        public void DeviceDisconnected()
        {
            HardwareRevisionChanged();
        }

        [NotifyPropertyChangedInvocator]
        protected virtual void OnPropertyChanged(string propertyName)
        {
            var handler = PropertyChanged;
            if (handler != null) handler(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
