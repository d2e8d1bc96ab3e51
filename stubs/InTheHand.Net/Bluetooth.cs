// Stand-in for the outside 32feet Bluetooth library (not the real one, which is not served here): only the
// members the project calls. There is no Bluetooth radio behind it, so discovery finds no devices, pairing
// fails and connecting fails as with a missing adapter.
using System;
using System.Net;
using System.Net.Sockets;

namespace InTheHand.Net
{
    // No device is ever found here, so no address is ever made.
    public sealed class BluetoothAddress
    {
    }

    public class BluetoothEndPoint : EndPoint
    {
        public BluetoothEndPoint(BluetoothAddress address, Guid service)
        {
        }
    }
}

namespace InTheHand.Net.Bluetooth
{
    public static class BluetoothService
    {
        // Serial Port Profile, the Bluetooth base UUID with short id 0x1101.
        public static readonly Guid SerialPort = new Guid("00001101-0000-1000-8000-00805F9B34FB");
    }

    public static class BluetoothSecurity
    {
        public static bool PairRequest(BluetoothAddress device, string pin)
        {
            return false;
        }
    }
}

namespace InTheHand.Net.Sockets
{
    public class BluetoothDeviceInfo
    {
        public bool Authenticated { get; private set; }
        public bool Connected { get; private set; }
        public string DeviceName { get; private set; }
        public DateTime LastSeen { get; private set; }
        public DateTime LastUsed { get; private set; }
        public BluetoothAddress DeviceAddress { get; private set; }

        public void Refresh()
        {
        }
    }

    public class BluetoothClient : IDisposable
    {
        // Connect never succeeds without a radio.
        public bool Connected
        {
            get { return false; }
        }

        public BluetoothDeviceInfo[] DiscoverDevices()
        {
            return new BluetoothDeviceInfo[0];
        }

        public BluetoothDeviceInfo[] DiscoverDevices(int maxDevices, bool authenticated, bool remembered, bool unknown)
        {
            return new BluetoothDeviceInfo[0];
        }

        public void Connect(BluetoothEndPoint remoteEP)
        {
            throw new SocketException((int)SocketError.NetworkDown);
        }

        public NetworkStream GetStream()
        {
            throw new InvalidOperationException("The client is not connected.");
        }

        public void Dispose()
        {
        }
    }
}
