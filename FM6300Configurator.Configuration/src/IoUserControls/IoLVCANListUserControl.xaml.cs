/*
 * Code-behind for a WPF list control that shows LV-CAN I/O element rows, plus the CAN mode and
 * ignition-off reset settings, for one profile. SetDataBindings must run before the other members
 * are used: it stores the profile and its number, picks that profile's CAN row, and binds each
 * element to its row of the I/O table. The CAN properties read and write that row directly and
 * raise change notifications so bindings refresh, and mode values are also pushed into the shared
 * AllCanVersion singleton. Element enable or size changes end with IoCalculator recomputing the
 * available bytes for the stored profile.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Controls;
using FM6300Configurator.Common;
using FM6300Configurator.Configuration.Properties;
using FM6300Configurator.Protocol;

namespace FM6300Configurator.Configuration.IoUserControls
{
  public partial class IoLVCANListUserControl : UserControl, INotifyPropertyChanged
  {
    // Available CAN types
    private readonly KeyValuePair<byte, string>[] _canTypes =
    {
      new KeyValuePair<byte, string>(0, "Auto Detect"),
      new KeyValuePair<byte, string>(1, "LV-CAN200"),
      new KeyValuePair<byte, string>(2, "ALL-CAN300")
    };

    public IEnumerable<KeyValuePair<byte, string>> CanIOResetOnIgnOff_constants
    {
      get { return _canIOResetOnIgnOff_constants; }
    }

    public IEnumerable<KeyValuePair<byte, string>> CanTypes
    {
      get { return _canTypes; }
    } 

    /// <summary>
    /// The byte keys are what CanSet_ign_off stores in the CAN row, and the strings are the display
    /// text.
    /// </summary>
    private readonly KeyValuePair<byte, string>[] _canIOResetOnIgnOff_constants =
    {
      new KeyValuePair<byte, string>(0, "Disable"),
      new KeyValuePair<byte, string>(1, "Enable")
    };

    /// <summary>
    /// Both fields keep their default values until SetDataBindings assigns them, and
    /// UpdateBytesAvailable passes them on as they are.
    /// </summary>
    protected Profile _profile;
    private int _current_profile_nr;

    private readonly GpsSerialPort _gpsSerialPort;

    private System.Data.DataRowView _canRowView;
    /// <summary>
    /// Assigning the same row again raises no notification.
    /// </summary>
    public System.Data.DataRowView CanRowView
    {
      get { return _canRowView; }
      set
      {
        if (Equals(value, _canRowView))
          return;
        _canRowView = value;
        OnPropertyChanged("CanRowView");
      }
    }
    public byte CanSetFunction
    {
      get
      {
        // With no row bound, the getter reports 0 and leaves the shared mode untouched.
        if (CanRowView == null)
          return 0;

        // Reading this property also overwrites the shared AllCanVersion mode with the value
        // stored in the row, so any binding refresh resyncs it.
        byte i = Convert.ToByte(CanRowView["CanMode"]);
        if (i == (byte)AllCanMode.LvCan200)
          AllCanVersion.Instance.Mode = AllCanMode.LvCan200;
        else if (i == (byte)AllCanMode.AllCan300)
          AllCanVersion.Instance.Mode = AllCanMode.AllCan300;
        else if (i == (byte)AllCanMode.AutoDetection)
          AllCanVersion.Instance.Mode = AllCanMode.AstraCan125;

        return Convert.ToByte(CanRowView["CanMode"]);
      }
      set
      {
        if (value == (byte)AllCanMode.LvCan200)
          AllCanVersion.Instance.Mode = AllCanMode.LvCan200;
        else if (value == (byte)AllCanMode.AllCan300)
          AllCanVersion.Instance.Mode = AllCanMode.AllCan300;
        else if (value == (byte)AllCanMode.AutoDetection)
          AllCanVersion.Instance.Mode = AllCanMode.AstraCan125;

        // The shared mode is set before this check, so it changes even when no row is bound or the
        // value is unchanged. The row is written and notifications are raised only on a real
        // change.
        if (CanRowView == null || value.Equals(Convert.ToByte(CanRowView["CanMode"])))
          return;
        CanRowView["CanMode"] = value;
        // All three related names are raised so that bindings on any of these properties refresh
        // together.
        OnPropertyChanged("CanMode");
        OnPropertyChanged("CanSetFunction");
        OnPropertyChanged("CanSet_ign_off");
      }
    }

    public byte CanSet_ign_off
    {
      get
      {
        if (CanRowView == null)
          return 0;
        return Convert.ToByte(CanRowView["CanIOResetOnIgnOff"]);
      }
      set
      {
        if (CanRowView == null || value.Equals(Convert.ToByte(CanRowView["CanIOResetOnIgnOff"])))
          return;
        CanRowView["CanIOResetOnIgnOff"] = value;
        // The same three notifications as the CanSetFunction setter keep both CAN settings in step
        // in the view.
        OnPropertyChanged("CanMode");
        OnPropertyChanged("CanSetFunction");
        OnPropertyChanged("CanSet_ign_off");
      }
    }

    public IoLVCANListUserControl()
    {
      this.InitializeComponent();
      // Using the control as its own DataContext lets the XAML bind straight to these properties.
      this.DataContext = this;
      _gpsSerialPort = GpsSerialPort.Instance;
    }

    /// <summary>
    /// Chaining to this() runs InitializeComponent first, so the header elements exist before their
    /// texts are set.
    /// </summary>
    public IoLVCANListUserControl(IEnumerable<ILVCANElements> ioElementControls) : this()
    {
      // Titles
      Name.Text = Properties.Resources.PropertyInput;
      Value.Text = Properties.Resources.Value;
      Enabled.Content = Properties.Resources.Enabled;
      Priority.Text = Properties.Resources.Priority;
      LowLevel.Text = Properties.Resources.LowLevel;
      HighLevel.Text = Properties.Resources.HighLevel;
      GenerateEvent.Text = Properties.Resources.GenerateEvent;
      AveragingConstant.Text = Properties.Resources.AveragingConstant;

      // Elements
      this.Elements = new List<ILVCANElements>();
      foreach (ILVCANElements ioElementControl in ioElementControls)
      {
        // Subscribing here means that a size change in any element triggers a recount of the
        // available bytes.
        ioElementControl.IoSizeChanged += this.OnElementUserControlIoSizeChanged;
        this.Elements.Add(ioElementControl);
      }
    }

    public AllCanMode AllCanMode
    {
      get { return AllCanVersion.Instance.Mode; }
      set { AllCanVersion.Instance.Mode = value; }
    }

    public List<ILVCANElements> Elements { get; set; }
    public List<ILVCANElements> VisibleElements
    {
      // Filtered again on each access, so it reflects the current Visible flags.
      get { return this.Elements.Where(x => x.Visible).ToList(); }
    }

    public bool EnableAll
    {
      get
      {
        // All() returns true for an empty sequence, so with no visible elements this reads as
        // true.
        return this.VisibleElements.All(x => x.Enable);
      }
      set
      {
        foreach (ILVCANElements element in this.VisibleElements)
        {
          element.Enable = value;
          // An element can set this static flag while being enabled. The loop stops there, leaving
          // the rest unchanged, and clears the flag so the next bulk change is not cut short.
          if (LVCANElementUserControl.lvcan_base_limit_hit == true)
          {
            LVCANElementUserControl.lvcan_base_limit_hit = false;
            break;
          }
        }
        this.OnPropertyChanged("EnableAll");
        this.OnElementUserControlEnableChanged();
      }
    }

    protected virtual void OnPropertyChanged(string propertyName)
    {
      // Copying to a local keeps an unsubscribe between the null check and the call from leaving a
      // null handler.
      PropertyChangedEventHandler handler = this.PropertyChanged;
      if (handler != null)
      {
        handler(this, new PropertyChangedEventArgs(propertyName));
      }
    }

    private void OnElementUserControlEnableChanged()
    {
      this.OnPropertyChanged("EnableAll");
      this.OnElementUserControlIoSizeChanged();
    }

    private void OnElementUserControlIoSizeChanged()
    {
      this.UpdateBytesAvailable();
    }

    public void UpdateBytesAvailable()
    {
      IoCalculator.Instance.Update(_profile, _current_profile_nr);
    }

    public void SetDataBindings(Profile profile, int currentProfileNumber, Func<Profile, System.Data.DataTable> ioTableSelector)
    {
      var ds = ioTableSelector(profile);
      // The view is filtered to one profile and sorted by IOId, so element indexes address
      // positions within that profile's rows.
      ds.DefaultView.RowFilter = string.Format("ProfileNumber={0}", currentProfileNumber);
      ds.DefaultView.Sort = string.Format("IOId ASC, ProfileNumber ASC");
      _profile = profile;
      _current_profile_nr = currentProfileNumber;
      // Profile numbers start at 1 while view rows start at 0. For example, profile 1 uses CAN row
      // 0.
      this.CanRowView = _profile.Can.DefaultView[currentProfileNumber - 1];

      foreach (ILVCANElements lvcan_element in this.Elements)
      {
        // Index is a position in the filtered, sorted view. For example, Index 0 is that profile's
        // row with the lowest IOId.
        System.Data.DataRowView drView = ds.DefaultView[lvcan_element.Index];
        lvcan_element.SetDataBindings(profile, drView);
      }
      // Raised after all elements are bound so the header checkbox and CAN selectors read the new
      // rows.
      this.OnPropertyChanged("EnableAll");
      this.OnPropertyChanged("CanMode");
      this.OnPropertyChanged("CanSetFunction");
      this.OnPropertyChanged("CanSet_ign_off");
    }

    public event PropertyChangedEventHandler PropertyChanged;
    /// <summary>
    /// Starting with an empty delegate lets the click handler invoke it with no subscribers without
    /// a null check.
    /// </summary>
    private EventHandler ScanRequested_handler = delegate { };
    public event EventHandler ScanRequested
    {
      add { ScanRequested_handler += value; }
      remove { ScanRequested_handler -= value; }
    }

    private void scanButton_Click_LvCan(object sender, EventArgs e)
    {
      ScanRequested_handler(this, EventArgs.Empty);
    }
  }
}
