using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using InTheHand.Net;
using InTheHand.Net.Bluetooth;
using InTheHand.Net.Sockets;
using System.ComponentModel;
using System.Windows.Markup;
using System.CodeDom.Compiler;
using FM6300Configurator.Protocol;
using FM6300Configurator.Protocol.FMEventArgs;
using FM6300Configurator.Common;
using System.Windows.Forms;

namespace FM6300Configurator.Configuration.Bluetooth
{
	public class BlueToothWindow : Window, IComponentConnector
	{
		private BackgroundWorker bg;
		private BackgroundWorker Connection;
		private BackgroundWorker SendCFG;
		private BackgroundWorker LoadCFG;
		private BackgroundWorker Pair;
		private BackgroundWorker on_load;
		private BluetoothClient _blueToothClient;
		private BluetoothEndPoint _blueToothEndPoint;
		private Profile _profile;

		internal System.Windows.Controls.Button btn_find;
		internal System.Windows.Controls.Button btn_pair;
		internal System.Windows.Controls.Button btn_send_cfg;
		internal System.Windows.Controls.Button btn_read_cfg;
		internal System.Windows.Controls.ProgressBar pb;
		internal System.Windows.Controls.ListBox device_list;
		internal System.Windows.Controls.Label label1;
		internal System.Windows.Controls.Label label3;
		internal System.Windows.Controls.Label label4;
		internal System.Windows.Controls.TextBox txt_adress;
		internal System.Windows.Controls.TextBox txt_devicename;
		internal System.Windows.Controls.TextBox txt_authenticated;
		internal System.Windows.Controls.TextBox status_box;
		private bool _contentLoaded;

		public BluetoothClient BlueToothClient 
		{
			get { return _blueToothClient; }
		}

		public void setProfile(Profile profile) 
		{
			this._profile = profile;
		}
		private BluetoothDeviceInfo[] array;
		private BluetoothAddress adress;
		private static BlueToothWindow _instance;
		private static object synObject = new object();
		public static BlueToothWindow Instance
		{
			get
			{
				if (_instance == null)
				{
					lock (synObject)
					{
						if (_instance == null)
						{
							
							_instance = new BlueToothWindow();
						}
					}
				}
				return _instance;
			}
		}

        public GpsSerialPort gps_serial = new GpsSerialPort();
		public BlueToothWindow()
		{
			InitializeComponent();
			bg = new BackgroundWorker();
			bg.DoWork +=new DoWorkEventHandler(bg_DoWork);
			bg.RunWorkerCompleted +=new RunWorkerCompletedEventHandler(bg_RunWorkerCompleted);
			
			SendCFG = new BackgroundWorker();
			SendCFG.DoWork += new DoWorkEventHandler(bg_SendCfg);
			SendCFG.RunWorkerCompleted +=new RunWorkerCompletedEventHandler(bg_SendCfgCompleted);
			
			LoadCFG = new BackgroundWorker();
			LoadCFG.DoWork += new DoWorkEventHandler(bg_LoadCfg);
			LoadCFG.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bg_LoadCFGCompleted);

			Pair = new BackgroundWorker();
			Pair.DoWork +=new DoWorkEventHandler(bg_Pair);
			Pair.RunWorkerCompleted +=new RunWorkerCompletedEventHandler(bg_PairCompleted);
			
			on_load = new BackgroundWorker();
			on_load.DoWork +=new DoWorkEventHandler(bg_on_load_work);
			on_load.RunWorkerCompleted +=new RunWorkerCompletedEventHandler(bg_on_load_work_completed);

			btn_pair.IsEnabled = false;
			btn_send_cfg.IsEnabled = false;
			btn_read_cfg.IsEnabled = false;
			Closed += new EventHandler(MyWindow_Closed);
			this.Loaded += new RoutedEventHandler(BlueToothWindow_Loaded);
		}

		void SendCFG_ProgressChanged(object sender, ProgressChangedEventArgs e)
		{
			status_box.Text = e.UserState as string;
		}
		
		void MyWindow_Closed(object sender, EventArgs e)
		{
			if (_blueToothClient != null && _blueToothClient.Connected) 
			{
				_blueToothClient.Dispose();
				_blueToothEndPoint = null;
			}
			_instance = null;
		}
		//finds devices
		private void bg_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			
			device_list.ItemsSource = e.Result as List<BlueToothDeviceInfo>;
			this.pb.Visibility = System.Windows.Visibility.Hidden;
			if (device_list.Items.Count > 0)
			{
				btn_pair.IsEnabled = true;
			}
		}

		private void bg_on_load_work_completed(object sender, RunWorkerCompletedEventArgs e)
		{
			
			device_list.ItemsSource = e.Result as List<BlueToothDeviceInfo>;
			this.pb.Visibility = System.Windows.Visibility.Hidden;
			this.btn_find.IsEnabled = true;
			if (device_list.Items.Count > 0)
			{
				btn_pair.IsEnabled = true;
			}
		}
		private void bg_LoadCFGCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			this.pb.Visibility = System.Windows.Visibility.Hidden;
			
		}
		private void bg_DoWork(object sender, DoWorkEventArgs e) {
			try
			{
				List<BlueToothDeviceInfo> devices = new List<BlueToothDeviceInfo>();
				BluetoothClient client = new BluetoothClient();
				array = client.DiscoverDevices();
				int x = array.Length;
				for (int i = 0; i < x; i++)
				{
					BlueToothDeviceInfo device_info = new BlueToothDeviceInfo(array[i]);
					devices.Add(device_info);

				}
				e.Result = devices;
			}catch(Exception)
			{
				System.Windows.Forms.MessageBox.Show("Please check your bluetooth adapter connection to computer!");
			}
			
		}

		private void btn_find_Click(object sender, RoutedEventArgs e)
		{
			if (!bg.IsBusy)
			{
                this.pb.Visibility = System.Windows.Visibility.Visible;
				bg.RunWorkerAsync();
			}
		}

		private void btn_pair_Click(object sender, RoutedEventArgs e)
		{
			if (!Pair.IsBusy && device_list.SelectedItem != null)
			{
				this.pb.Visibility = System.Windows.Visibility.Visible;
				Pair.RunWorkerAsync();
			}
		}
		private void bg_Pair(object sender, DoWorkEventArgs e)
		{
			BluetoothSecurity.PairRequest(adress, "123456");
		}

		private void bg_on_load_work(object sender , DoWorkEventArgs e)
		{
            try
            {
                List<BlueToothDeviceInfo> devices = new List<BlueToothDeviceInfo>();
                BluetoothClient client = new BluetoothClient();
                array = client.DiscoverDevices(255, true, true, false);
                int x = array.Length;
                for (int i = 0; i < x; i++)
                {
                    BlueToothDeviceInfo device_info = new BlueToothDeviceInfo(array[i]);
                    devices.Add(device_info);

                }
                e.Result = devices;
            }
            catch (Exception)
            {
                System.Windows.Forms.MessageBox.Show("Please check your bluetooth adapter connection to computer!");
            }
   
		}

		private void bg_PairCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			BlueToothDeviceInfo selected = (BlueToothDeviceInfo)device_list.SelectedItem;
			array[device_list.SelectedIndex].Refresh();
			selected.Authenticated = array[device_list.SelectedIndex].Authenticated;
            this.txt_authenticated.Text = selected.Authenticated.ToString();
			if (selected.Authenticated)
			{
				this.btn_pair.IsEnabled = false;
				this.btn_send_cfg.IsEnabled = true;
				this.btn_read_cfg.IsEnabled = true;
			}
			this.pb.Visibility = System.Windows.Visibility.Hidden;

		}

		private void bg_SendCfgCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			this.pb.Visibility = System.Windows.Visibility.Hidden;
		}
		

		private void bg_SendCfg(object sender, DoWorkEventArgs e) {
			BluetoothEndPoint endPoint = new BluetoothEndPoint(adress, BluetoothService.SerialPort);
			gps_serial.Send_Config_Strings(endPoint, _profile);
		}

		private void bg_LoadCfg(object sender, DoWorkEventArgs e) {
			BluetoothEndPoint endPoint = new BluetoothEndPoint(adress, BluetoothService.SerialPort);
			gps_serial.ReadConfigurationOverBluetooth(endPoint, false);
		}

		private void LoadCfg_ProgressChanged(object sender, ProgressChangedEventArgs e)
		{
			status_box.Text = e.UserState as string;
		}
		private void btn_send_cfg_Click(object sender, RoutedEventArgs e)
		{
			if (!SendCFG.IsBusy)
			{
			this.pb.Visibility = System.Windows.Visibility.Visible;
			SendCFG.RunWorkerAsync();
			}

		}

		private void btn_read_cfg_Click(object sender, RoutedEventArgs e)
		{
			if (!LoadCFG.IsBusy)
			{
				this.pb.Visibility = System.Windows.Visibility.Visible;
				LoadCFG.RunWorkerAsync();
			}
		}

		private void Connect(IAsyncResult result)
		{
		}



		private void device_list_SelectionChanged(object sender, SelectionChangedEventArgs e)
		{
			if (device_list.SelectedItem != null)
			{
				BlueToothDeviceInfo selected = (BlueToothDeviceInfo)device_list.SelectedItem;
				if (selected.Authenticated)
				{
					this.btn_pair.IsEnabled = false;
					this.btn_send_cfg.IsEnabled = true;
					this.btn_read_cfg.IsEnabled = true;
				}
				else
				{
					this.btn_pair.IsEnabled = true;
					this.btn_send_cfg.IsEnabled = false;
					this.btn_read_cfg.IsEnabled = false;
				}
                this.txt_authenticated.Text = selected.Authenticated.ToString();
                this.txt_devicename.Text = selected.DeviceName;
                this.txt_adress.Text = selected.DeviceAddress.ToString();
				adress = selected.DeviceAddress;
			}
		}

		private void BlueToothWindow_Loaded(object sender, RoutedEventArgs e)
		{
			btn_find.IsEnabled = false;
			pb.Visibility = System.Windows.Visibility.Visible;
			on_load.RunWorkerAsync();
		}

		public void _bt_port_ProfileReceived(object sender, ProfileReceivedEventArgs e)
		{
			switch (e.Result)
			{
				case ProfileReceivedResult.Success:
					{
						this.setProfile(e.Profile);
					}
					break;
				default:
					return;
			}
		}
		/// <summary>
		/// InitializeComponent
		/// </summary>
		[GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
		[System.Diagnostics.DebuggerNonUserCode]
		public void InitializeComponent() {
			if (_contentLoaded)
			{
				return;
			}
			_contentLoaded = true;
			System.Uri resourceLocater = new System.Uri("/FM6300Configurator.Configuration;component/bluetooth/bluetoothlink.xaml", System.UriKind.Relative);
			System.Windows.Application.LoadComponent(this, resourceLocater);
		}

		[System.Diagnostics.DebuggerNonUserCode]
		[GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
		[EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target)
		{
			switch (connectionId)
			{
			case 1:
			this.btn_find = ((System.Windows.Controls.Button)(target));
			this.btn_find.Click += new System.Windows.RoutedEventHandler(this.btn_find_Click);
			return;
			case 2:
			this.btn_pair = ((System.Windows.Controls.Button)(target));
			this.btn_pair.Click += new System.Windows.RoutedEventHandler(this.btn_pair_Click);
			return;
			case 3:
			this.btn_send_cfg = ((System.Windows.Controls.Button)(target));
			this.btn_send_cfg.Click += new System.Windows.RoutedEventHandler(this.btn_send_cfg_Click);
			return;
			case 4:
			this.btn_read_cfg = ((System.Windows.Controls.Button)(target));
			this.btn_read_cfg.Click += new System.Windows.RoutedEventHandler(this.btn_read_cfg_Click);
			return;
			case 5:
			this.pb = ((System.Windows.Controls.ProgressBar)(target));
			return;
			case 6:
			this.device_list = ((System.Windows.Controls.ListBox)(target));
			this.device_list.SelectionChanged += new System.Windows.Controls.SelectionChangedEventHandler(this.device_list_SelectionChanged);
			return;
			case 7:
			this.label1 = ((System.Windows.Controls.Label)(target));
			return;
			case 8:
			this.label3 = ((System.Windows.Controls.Label)(target));
			return;
			case 9:
			this.label4 = ((System.Windows.Controls.Label)(target));
			return;
			case 10:
			this.txt_adress = ((System.Windows.Controls.TextBox)(target));
			return;
			case 11:
			this.txt_devicename = ((System.Windows.Controls.TextBox)(target));
			return;
			case 12:
			this.txt_authenticated = ((System.Windows.Controls.TextBox)(target));
			return;
			case 13:
			this.status_box = ((System.Windows.Controls.TextBox)(target));
			return;
			}
			this._contentLoaded = true;
		}
	}
}
