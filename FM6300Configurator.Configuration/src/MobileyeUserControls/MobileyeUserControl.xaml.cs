/*
 * A WPF container that owns the Mobileye element controls and sets its header texts from
 * resources. SetDataBindings filters a profile's Mobileye table to one profile number, sorts it by
 * MobileyeId and gives each element the view row at its Index. EnableAll switches every visible
 * element in turn and recalculates the available bytes through IoCalculator, using the profile and
 * number stored by SetDataBindings, so binding must come first.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Data;
using System.Windows;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using FM6300Configurator.Common;
using FM6300Configurator.Configuration.Annotations;

namespace FM6300Configurator.Configuration.MobileyeUserControls
{
    /// <summary>
    /// Interaction logic for MobileyeUserControl.xaml
    /// </summary>
    public partial class MobileyeUserControl : INotifyPropertyChanged
    {
        #region Member variables

        private Profile _profile;
        private int _current_profile_nr;

        public MobileyeUserControl()
        {
            InitializeComponent();
            DataContext = this;
        }

        public MobileyeUserControl(IEnumerable<IMobileyeElement> ioElementControls) : this()
        {
            Name.Text = FM6300Configurator.Configuration.Properties.Resources.PropertyInput;
            Enabled.Content = FM6300Configurator.Configuration.Properties.Resources.Enabled;
            Priority.Text = FM6300Configurator.Configuration.Properties.Resources.Priority;
            LowLevel.Text = FM6300Configurator.Configuration.Properties.Resources.LowLevel;
            HighLevel.Text = FM6300Configurator.Configuration.Properties.Resources.HighLevel;
            GenerateEvent.Text = FM6300Configurator.Configuration.Properties.Resources.GenerateEvent;
            AveragingConstant.Text = FM6300Configurator.Configuration.Properties.Resources.AveragingConstant;

            Elements = new List<IMobileyeElement>();
            foreach (var ioElementControl in ioElementControls)
            {
                Elements.Add(ioElementControl);
            }
        }
        #endregion

        #region Properties

        public List<IMobileyeElement> Elements { get; set; }

        /// <summary>
        /// Rebuilt on every read, so it reflects each element's current Visible value.
        /// </summary>
        public List<IMobileyeElement> VisibleElements => Elements.Where(x => x.Visible).ToList();

        public bool EnableAll
        {
            get
            {
                // True only when every visible element is enabled; with no visible elements, All
                // returns true.
                return VisibleElements.All(x => x.Enable);
            }
            set
            {
                foreach (var item in VisibleElements)
                {
                    item.Enable = value;
                    // Stops at the first element that hit the byte limit and clears the shared
                    // flag for the next call. For example, if the third of five elements
                    // overflows, the fourth and fifth are left unchanged.
                    if (MobileyeElementsUserControl.mobileye_io_limit_hit == true)
                    {
                        MobileyeElementsUserControl.mobileye_io_limit_hit = false;
                        break;
                    }
                }
                OnPropertyChanged();
                OnElementUserControlEnableChanged();
            }
        }

        #endregion

        #region Events

        public event PropertyChangedEventHandler PropertyChanged;

        #endregion

        #region System events

        /// <summary>
        /// After a bulk change, announces EnableAll again and recomputes the available bytes.
        /// </summary>
        private void OnElementUserControlEnableChanged()
        {
            OnPropertyChanged("EnableAll");
            OnElementUserControlIoSizeChanged();
        }

        private void OnElementUserControlIoSizeChanged()
        {
            UpdateBytesAvailable();
        }
        #endregion

        #region Template methods

        public void UpdateBytesAvailable()
        {
            IoCalculator.Instance.Update(_profile, _current_profile_nr);
        }

        [NotifyPropertyChangedInvocator]
        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        public void SetDataBindings(Profile profile, int currentProfileNumber, Func<Profile, DataTable> ioTableSelector)
        {
            var ioTable = ioTableSelector(profile);
            // After this filter only one profile remains, so the sort orders the rows by
            // MobileyeId alone.
            ioTable.DefaultView.RowFilter = $"ProfileNumber={currentProfileNumber}";
            ioTable.DefaultView.Sort = "MobileyeId ASC, ProfileNumber ASC";
            _profile = profile;
            _current_profile_nr = currentProfileNumber;

            foreach (var element in Elements)
            {
                // Index is a position in the filtered, sorted view, not a MobileyeId value. An
                // Index at or past the view's row count makes the DataView indexer throw.
                var ioElementView = ioTable.DefaultView[element.Index];
                element.SetDataBindings(profile, ioElementView);
            }
            OnPropertyChanged("EnableAll");
            // Marks every element visible once binding is done.
            DeviceDisconnected();
        }

        public void DeviceConnected()
        {
        }

        public void DeviceDisconnected()
        {
            // Every element is made visible, whether or not it was visible before.
            Elements.ForEach(x => x.Visible = true);
        }
        #endregion

        private void Enabled_Checked(object sender, RoutedEventArgs e)
        {

        }
    }
}
