/*
 * Edits the K-line settings of one configuration profile: it holds a list of element controls,
 * offers a combined enable toggle over the visible ones, and exposes the period and priority cells
 * of one data row as bindable properties. SetDataBindings must run before the row-backed
 * properties return real values. Until then they read as 0 and ignore writes. It filters and sorts
 * the element table's view, picks the K-line row, binds each element to its own row, and raises
 * change notifications so the UI rereads every value.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using FM6300Configurator.Configuration.Annotations;
using FM6300Configurator.Common;
using FM6300Configurator.Configuration.Properties;

namespace FM6300Configurator.Configuration.KlineUserControls
{
	public partial class KlineUserControl : UserControl, INotifyPropertyChanged
	{
		private Profile _profile;
		public List<IKlineElement> Elements { get; set; }
		/// <summary>
		/// A new list is built on each read, so callers get a snapshot of the elements that are
		/// visible at that moment.
		/// </summary>
		public List<IKlineElement> VisibleElements
		{
			get
			{
				return Elements.Where(x => x.Visible).ToList();
			}
		}

		private int _current_profile_nr;
		/// <summary>
		/// Pairs each stored priority byte with its display label; 0 disables, and 1 to 4 are
		/// priority levels.
		/// </summary>
		readonly KeyValuePair<byte, string>[] _PrioTypes = { new KeyValuePair<byte, string>(0, "Disable"), new KeyValuePair<byte, string>(1, "Priority 1"), new KeyValuePair<byte, string>(2, "Priority 2"), new KeyValuePair<byte, string>(3, "Priority 3"), new KeyValuePair<byte, string>(4, "Priority 4") };

		public IEnumerable<KeyValuePair<byte, string>>  PrioTypes 
		{
			get
			{
				return _PrioTypes;
			}
		}

		public KlineUserControl()
		{
			InitializeComponent();
			// Setting the data context to the control itself lets its own XAML bind straight to
			// these properties.
			DataContext = this;
		}

		public KlineUserControl(IEnumerable<IKlineElement> ioElementControls)
			: this()
		{
			Name.Text = Properties.Resources.PropertyInput;
			Enabled.Content = Properties.Resources.Enabled;
			Priority.Text = Properties.Resources.Priority;
			LowLevel.Text = Properties.Resources.LowLevel;
			HighLevel.Text = Properties.Resources.HighLevel;
			GenerateEvent.Text = Properties.Resources.GenerateEvent;
			Elements = new List<IKlineElement>();

			foreach (IKlineElement element in ioElementControls)
			{
				// Subscribing here lets the combined toggle refresh whenever a single element is
				// switched on or off.
				element.EnableChanged += OnElementUserControlEnableChanged;
				Elements.Add(element);
			}
		}

		public event PropertyChangedEventHandler PropertyChanged;


		public bool EnableAll
		{
			get
			{
				// All over an empty list is true, so with no visible elements the toggle reads as
				// checked.
				return VisibleElements.All(x => x.Enable);
			}
			set
			{
				foreach (var element in VisibleElements)
				{
					element.Enable = value;
				}
				
				OnPropertyChanged("EnableAll");
				OnElementUserControlEnableChanged();
			}
		}

		private void OnElementUserControlEnableChanged()
		{
			OnPropertyChanged("EnableAll");
		}	
		
		private DataRowView _klineRowView;

		public DataRowView KlineRowView
		{
			get
			{
				return _klineRowView;
			}
			set
			{
				// Skipping an equal row avoids a needless change notification.
				if (object.Equals(value, _klineRowView)) return;
				_klineRowView = value;
				OnPropertyChanged("KlineRowView");
			}
		}

		public uint KlinePeriodicRec
		{
			get 
			{
				if (KlineRowView == null)
				{
					return 0;
				}

				// A DBNull cell makes Convert.ToUInt32 throw, so the row must hold a value in this
				// column.
				return Convert.ToUInt32(KlineRowView["MinPeriod"]);
			}

			set 
			{
				// Writing only when the value differs keeps a rebinding from marking the row as
				// changed or raising extra notifications.
				if (KlineRowView == null || value.Equals(Convert.ToUInt32(KlineRowView["MinPeriod"])))
				{
					return;
				}

				KlineRowView["MinPeriod"] = value;
				OnPropertyChanged("KlinePeriodicRec");
			}
		}

		public byte KlinePrio 
		{
			get 
			{
				if (KlineRowView == null)
				{
					return 0;
				}

				// Convert.ToByte throws if the cell is DBNull or outside 0 to 255.
				return Convert.ToByte(KlineRowView["KLinePriority"]);
			}

			set 
			{
				if (KlineRowView == null || value.Equals(Convert.ToByte(KlineRowView["KLinePriority"])))
				{
					return;
				}

				KlineRowView["KLinePriority"] = value;
				OnPropertyChanged("KlinePrio");
			}
		}

		public byte FmsPrio
		{
			get
			{
				if (KlineRowView == null)
				{
					return 0;
				}

				return Convert.ToByte(KlineRowView["FmsPriority"]);
			}

			set
			{
				if (KlineRowView == null || value.Equals(Convert.ToByte(KlineRowView["FmsPriority"])))
				{
					return;
				}

				KlineRowView["FmsPriority"] = value;
				OnPropertyChanged("FmsPrio");
			}
		}

		public byte TachoCanPrio
		{
			get
			{
				if (KlineRowView == null)
				{
					return 0;
				}

				return Convert.ToByte(KlineRowView["TachoCanPriority"]);
			}

			set
			{
				if (KlineRowView == null || value.Equals(Convert.ToByte(KlineRowView["TachoCanPriority"])))
				{
					return;
				}

				KlineRowView["TachoCanPriority"] = value;
				OnPropertyChanged("TachoCanPrio");
			}
		}

		public byte AllCAnPrio
		{
			get
			{
				if (KlineRowView == null)
				{
					return 0;
				}

				return Convert.ToByte(KlineRowView["AllCanPriority"]);
			}

			set
			{
				if (KlineRowView == null || value.Equals(Convert.ToByte(KlineRowView["AllCanPriority"])))
				{
					return;
				}

				KlineRowView["AllCanPriority"] = value;
				OnPropertyChanged("AllCAnPrio");
			}
		}
		
		public void SetDataBindings(Profile profile, int currentProfileNumber, Func<Profile, DataTable> ioTableSelector)
		{
			DataTable objDataTable = ioTableSelector(profile);

			// After this filter, view position 0 is the first element row of the selected profile,
			// sorted by vehicle id and then profile number.
			objDataTable.DefaultView.RowFilter = string.Format("ProfileNumber={0}", currentProfileNumber);
			objDataTable.DefaultView.Sort = string.Format(Profile.KlineColumns.VehicleId + " ASC, " + Profile.KlineColumns.ProfileNumber + " ASC");
			this._profile = profile;
			this._current_profile_nr = currentProfileNumber;

			// Profile numbers map to view positions one lower, so profile 3 reads the row at index
			// 2 of the KLINE table's default view.
			KlineRowView = _profile.KLINE.DefaultView[_current_profile_nr - 1];

			foreach (IKlineElement element in Elements)
			{
				// Each element's Index picks its row inside the filtered and sorted view, so an
				// Index past the row count throws.
				var view = objDataTable.DefaultView[element.Index];
				element.SetDataBindings(profile, view);
			}

			OnPropertyChanged("EnableAll");
			OnPropertyChanged("KlinePeriodicRec");
			OnPropertyChanged("KlinePrio");
			OnPropertyChanged("FmsPrio");
			OnPropertyChanged("TachoCanPrio");
			OnPropertyChanged("AllCAnPrio");

			// Calling this makes every element visible again, so the combined toggle covers all of
			// them after a rebind.
			DeviceDisconnected();
		}

		public void DeviceConnected()
		{
		}

		public void DeviceDisconnected()
		{
			Elements.ForEach(x => x.Visible = true);
		}


		[NotifyPropertyChangedInvocator]
		protected virtual void OnPropertyChanged(string propertyName)
		{
			// Copying the handler to a local means it cannot turn null between the check and the
			// call.
			PropertyChangedEventHandler handler = PropertyChanged;
			if (handler != null) handler(this, new PropertyChangedEventArgs(propertyName));
		}
	}
}
