/*
 * Copies the fields of an InTheHand device record into a plain object with settable properties, so
 * a list can show the device by name and the window can overwrite the authenticated flag after
 * pairing.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using InTheHand.Net;
using InTheHand.Net.Bluetooth;
using InTheHand.Net.Sockets;

namespace FM6300Configurator.Configuration.Bluetooth
{
	public class BlueToothDeviceInfo
	{
		public string DeviceName {get;set;}
		public bool Authenticated { get; set;}
		public bool Connected {get;set;}
		public DateTime LastSeen {get;set;}
		public DateTime LastUsed {get;set;}
		public BluetoothAddress DeviceAddress { get; set; }

		public BlueToothDeviceInfo(InTheHand.Net.Sockets.BluetoothDeviceInfo device_info) {
			this.Authenticated = device_info.Authenticated;
			this.Connected = device_info.Connected;
			this.DeviceName = device_info.DeviceName;
			this.LastSeen = device_info.LastSeen;
			this.LastUsed = device_info.LastUsed;
			this.DeviceAddress = device_info.DeviceAddress;
		}

		/// <summary>
		/// A list box with no item template shows each device by this name.
		/// </summary>
		public override string ToString() {
			return this.DeviceName; 
		}
	}
}
