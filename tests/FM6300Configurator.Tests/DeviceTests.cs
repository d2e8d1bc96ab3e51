using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using FM6300Configurator.Common;
using FM6300Configurator.Protocol;
using FM6300Configurator.Protocol.FMEventArgs;
using Xunit;

namespace FM6300Configurator.Tests
{
    /// <summary>
    /// Runs the device stand-in (stubs/Device) on a port of its own for the device tests, with a fresh
    /// state, and stops it after them.
    /// </summary>
    public sealed class DeviceStandIn : IDisposable
    {
        public const string Port = "/dev/ttyUSB9";
        public const string Log = "/tmp/fm6300-ttyUSB9.log";
        private static readonly string Config = Path.Combine(Path.GetTempPath(), "fm6300-test-config.hex");
        /// <summary>
        /// Five levels up from the test binaries' folder to the repository's stubs/Device folder.
        /// The result depends on how deep the build output lies.
        /// </summary>
        private static readonly string Scripts = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../../stubs/Device/"));

        public DeviceStandIn()
        {
            // Failing here fails the fixture, and with it every test in the Device collection,
            // before any job is tried.
            Assert.True((Environment.GetEnvironmentVariable("LD_PRELOAD") ?? "").Contains("ptyioctl.so"),
                "Mono opens the stand-in's pseudo-terminal only with LD_PRELOAD=stubs/Device/bin/ptyioctl.so (README).");
            Start();
        }

        /// <summary>(Re)starts the stand-in with a fresh state, with the given stand-in options.</summary>
        public void Start(string options = "")
        {
            File.Delete(Log);
            File.Delete(Config);
            Run("start-device.sh", Port + " --config " + Config + " " + options);
            for (int i = 0; i < 100 && !(File.Exists(Log) && File.ReadAllText(Log).Contains("stand-in on")); i++)
                Thread.Sleep(100);
            Assert.True(File.Exists(Log) && File.ReadAllText(Log).Contains("stand-in on"), "The device stand-in did not start.");
        }

        public void Dispose()
        {
            Run("stop-device.sh", Port);
            File.Delete(Config);
        }

        private static void Run(string script, string arguments)
        {
            // Builds bash -c "'<Scripts><script>' <arguments> > /dev/null 2>&1". The script path
            // is single-quoted so that spaces survive, while the arguments are split into words by
            // the shell. All script output is dropped.
            using (Process process = Process.Start(new ProcessStartInfo("bash", "-c \"'" + Scripts + script + "' " + arguments + " > /dev/null 2>&1\"") { UseShellExecute = false }))
                process.WaitForExit();
        }
    }

    /// <summary>
    /// With ICollectionFixture, xUnit creates one DeviceStandIn for every class marked
    /// [Collection("Device")] and passes it to their constructors.
    /// </summary>
    [CollectionDefinition(Name, DisableParallelization = true)]
    public class DeviceCollection : ICollectionFixture<DeviceStandIn>
    {
        public const string Name = "Device";
    }

    /// <summary>The device jobs through GpsSerialPort as MainForm drives it: connect, then open the port found.</summary>
    [Collection(DeviceCollection.Name)]
    public sealed class DeviceTests : IDisposable
    {
        private readonly DeviceStandIn _device;
        /// <summary>
        /// A process-wide singleton, so a port left open or busy by one test would carry over into
        /// the next. Dispose closes it after each test.
        /// </summary>
        private readonly GpsSerialPort _port = GpsSerialPort.Instance;

        public DeviceTests(DeviceStandIn device)
        {
            _device = device;
        }

        public void Dispose()
        {
            Disconnect();
        }

        [Fact]
        public void ConnectFindsTheDeviceWithItsSecurityState()
        {
            OnlyDeviceFoundEventArgs found = Connect();

            Assert.Equal(new object[] { "001010630000014", "01.02.03", SecurityState.Unsecured, false },
                new object[] { found.IMEI, found.FirmwareVersion.ToString(), found.SecuritySatus, found.LoginRequired });
        }

        [Fact]
        public void WrittenProfileReadsBackEqual()
        {
            // Changes one row in each of several tables, so the round trip checks more than the
            // default values. The write may take up to 60 s and the read up to 80 s.
            Profile written = ProtocolTests.ReadDefaultProfile();
            written.GlobalParameters.FindById(((int)GlobalType.Apn1).ToString(CultureInfo.InvariantCulture)).Value = "internet";
            written.Trip.FindByProfileNumber(2).Timeout = 321;
            written.IO.FindByIOIdProfileNumber(5, 3).HighLevel = -40;
            written.FMS.FindByFMSIdProfileNumber(0, 1).AvgCounter = 7;
            written.Ibox.FindByIboxIdProfileNumber(0, 2).AvgCounter = 7;
            written.Mobileye.FindByMobileyeIdProfileNumber(0, 4).AvgCounter = 7;
            Connect();

            Assert.True(Await<ProfileSentEventArgs>(h => _port.ConfigurationSent += h, h => _port.ConfigurationSent -= h, () => _port.WriteConfiguration(written, false, ""), 60).Sent);
            ProfileReceivedEventArgs read = Await<ProfileReceivedEventArgs>(h => _port.ProfileReceived += h, h => _port.ProfileReceived -= h, () => _port.ReadConfiguration(false), 80);

            Assert.Equal(ProfileReceivedResult.Ok, read.Result);
            foreach (DataTable table in written.Tables)
            {
                // Tables are matched by name, and rows by position. Assert.Equal compares the item
                // arrays element by element, so both the row order and each value's type must
                // match.
                DataTable back = read.Profile.Tables[table.TableName];
                Assert.Equal(table.Rows.Count, back.Rows.Count);
                for (int i = 0; i < table.Rows.Count; i++)
                    Assert.Equal(table.Rows[i].ItemArray, back.Rows[i].ItemArray);
            }
        }

        [Fact]
        public void ResetReportsTheDeviceBack()
        {
            Connect();

            DeviceResetEventArgs reset = Await<DeviceResetEventArgs>(h => _port.DeviceReseted += h, h => _port.DeviceReseted -= h, _port.ResetDevice, 40);

            Assert.Equal(new object[] { "01.02.03", SecurityState.Unsecured }, new object[] { reset.CodeVersion, reset.Security });
        }

        [Fact]
        public void ActualProfileReachesTheProgram()
        {
            Connect();

            ActualProfileReceivedEventArgs actual = Await<ActualProfileReceivedEventArgs>(h => _port.ActualProfileReceived += h, h => _port.ActualProfileReceived -= h,
                () => _port.GetActualProfile(PeriodicInfoData.Profile), 15);

            Assert.Equal(1, actual.ProfileNr);
        }

        [Fact]
        public void SimPinRegistrationGivesTheDevicesAnswers()
        {
            try
            {
                _device.Start("--sim-pin 1234");
                Connect();

                // Select is lazy, so Assert.Equal runs the two registrations in order while it
                // enumerates them: "0000" is sent first and must give "WRONG PIN", then "1234"
                // must give "OK".
                Assert.Equal(new[] { "WRONG PIN", "OK" }, new[] { "0000", "1234" }.Select(pin =>
                    Await<SimPinStateEventArgs>(h => _port.AfterRegisterSimPin += h, h => _port.AfterRegisterSimPin -= h, () => _port.RegisterSimPin(pin), 15).SimPinState));
            }
            finally
            {
                Disconnect();
                _device.Start();
            }
        }

        [Fact]
        public void ChangedKeywordLogsInAndSecurityOffAsksForNone()
        {
            try
            {
                Connect();
                // Adds keyword "old", then changes it to "new". After the reconnect, the device is
                // expected to report security On with login required.
                Assert.True(Await<ConfSecurityEventArgs>(h => _port.KeywordAdded += h, h => _port.KeywordAdded -= h, () => _port.AddKeyword("old", "old"), 15).Success);
                Assert.True(Await<ConfSecurityEventArgs>(h => _port.KeywordChanged += h, h => _port.KeywordChanged -= h, () => _port.ChangeKeyword("old", "new", "new"), 15).Success);
                Disconnect();

                OnlyDeviceFoundEventArgs found = Connect();
                Assert.Equal(new object[] { SecurityState.On, true }, new object[] { found.SecuritySatus, found.LoginRequired });
                // Enumerated lazily in order: logging in with "old" must fail and logging in with
                // "new" must succeed. Both use the login count from the search.
                Assert.Equal(new[] { false, true }, new[] { "old", "new" }.Select(keyword =>
                    Await<LoginEventArgs>(h => _port.AfterLogin += h, h => _port.AfterLogin -= h, () => _port.Login(keyword, found.LoginCount), 15).Success));
                Assert.True(Await<ConfSecurityEventArgs>(h => _port.SecurityOff += h, h => _port.SecurityOff -= h, _port.SwitchSecurityOff, 15).Success);
                Disconnect();

                Assert.False(Connect().LoginRequired);
            }
            finally
            {
                Disconnect();
                // Start deletes the config file, which discards the keyword and security state
                // this test left behind.
                _device.Start();
            }
        }

        [Fact]
        public void RecordsReadEqualTheDevicesRecords()
        {
            string file = Path.GetTempFileName();
            byte[] held = Enumerable.Range(0, 2500).Select(i => (byte)(i * 7)).ToArray();
            try
            {
                File.WriteAllBytes(file, held);
                _device.Start("--records " + file);
                Connect();
                var read = new List<byte>();
                // Subscribed before ReadRecords starts, so no block is missed. Await also waits
                // for the port to stop being busy, so every block has normally arrived before the
                // bytes are compared.
                EventHandler<RecordsDataReceivedEventArgs> collect = (sender, e) => read.AddRange(e.Data);
                _port.RecordsDataReceived += collect;
                try
                {
                    RecordsInfoEventArgs info = Await<RecordsInfoEventArgs>(h => _port.RecordsInfoReceived += h, h => _port.RecordsInfoReceived -= h, _port.ReadRecords, 15);
                    Assert.Equal(3, info.DataBlocks);
                }
                finally
                {
                    _port.RecordsDataReceived -= collect;
                }

                Assert.Equal(held, read.ToArray());
            }
            finally
            {
                Disconnect();
                _device.Start();
                File.Delete(file);
            }
        }

        /// <summary>Device info: the odometer set (above the int range) is read back in the I/O values; an LLS address reply reaches its event.</summary>
        [Fact]
        public void OdometerIsSetAndLlsAddressIsRead()
        {
            Connect();

            // 3,000,000,000 is above int.MaxValue (2,147,483,647), so the read-back value is
            // compared as a uint. No event ends this job, so the loop waits up to 100 × 50 ms for
            // the log line and an idle port.
            _port.ContOdometerClear(3000000000);
            for (int i = 0; i < 100 && (!File.ReadAllText(DeviceStandIn.Log).Contains(".odo_set:") || _port.IsBusy); i++)
                Thread.Sleep(50);
            DeviceIOInfoEventArgs io = Await<DeviceIOInfoEventArgs>(h => _port.DeveiceIOInfoReceived += h, h => _port.DeveiceIOInfoReceived -= h, _port.GetIODeviceInfo, 15);
            LLSActiveAddressEventArgs lls = Await<LLSActiveAddressEventArgs>(h => _port.LLActiveAdressReceived += h, h => _port.LLActiveAdressReceived -= h, () => _port.GetLLSActualAddress(3), 15);

            // The LLS reply for address 3 is expected to carry the text "3".
            Assert.Equal(new object[] { 3000000000u, "3" }, new object[] { io.info.GetOdo, lls.info.Response });
        }

        private OnlyDeviceFoundEventArgs Connect()
        {
            OnlyDeviceFoundEventArgs found = Await<OnlyDeviceFoundEventArgs>(h => _port.DeviceSearchEnded += h, h => _port.DeviceSearchEnded -= h,
                () => _port.ConnectToDevice(DeviceStandIn.Port, "115200"), 30);
            Assert.True(found.Found && found.PortName == DeviceStandIn.Port, "No device found on " + DeviceStandIn.Port);
            _port.PortName = found.PortName;
            Assert.True(_port.Open());
            return found;
        }

        private void Disconnect()
        {
            _port.Close();
            // Polls up to 50 × 100 ms for the port to report closed. If it stays open, the loop
            // gives up without failing the test.
            for (int i = 0; i < 50 && _port.IsOpen; i++)
                Thread.Sleep(100);
        }

        /// <summary>Starts a job and waits for its event, then for the job to let go of the port.</summary>
        private T Await<T>(Action<EventHandler<T>> add, Action<EventHandler<T>> remove, Action start, int seconds) where T : EventArgs
        {
            // The handler is added before start() runs, so an event raised during start() itself
            // is still caught. args is written from whichever thread raises the event, and the
            // finally block removes the handler even after a timeout.
            T args = null;
            var raised = new ManualResetEventSlim();
            EventHandler<T> handler = (sender, e) => { args = e; raised.Set(); };
            add(handler);
            try
            {
                start();
                Assert.True(raised.Wait(TimeSpan.FromSeconds(seconds)), typeof(T).Name + " was not raised.");
            }
            finally
            {
                remove(handler);
            }
            // Waits up to 100 × 50 ms for the job to free the port. The next job would otherwise
            // find it busy. A timeout here does not fail the test.
            for (int i = 0; i < 100 && _port.IsBusy; i++)
                Thread.Sleep(50);
            return args;
        }
    }
}
