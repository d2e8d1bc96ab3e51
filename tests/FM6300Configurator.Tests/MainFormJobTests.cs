using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using FM6300Configurator.Common;
using FM6300Configurator.Common.ParameterMapping;
using FM6300Configurator.Configuration;
using FM6300Configurator.Configuration.FeaturesControls;
using FM6300Configurator.Configuration.GSMControls;
using FM6300Configurator.Protocol;
using FM6300Configurator.Protocol.FMEventArgs;
using Jalterex.Configurator.Mapping;
using Xunit;

namespace FM6300Configurator.Tests
{
    /// <summary>The main window's jobs through its own handlers, on the window thread.</summary>
    [Collection(UiCollection.Name)]
    public class MainFormJobTests
    {
        private readonly MainForm _form;
        private readonly ProfileSelector _selector;

        public MainFormJobTests(MainFormFixture fixture)
        {
            _form = fixture.Form;
            _selector = _form.Get<ProfileSelector>("mainProfileSelector");
            // xUnit creates a new instance for every test, so clearing here means each test sees
            // only the dialogs it caused.
            Ui.Dialogs.Clear();
        }

        private Profile Profile
        {
            // Read anew on every use, because the window replaces the _profile object. For
            // example, a received profile becomes _profile itself, as the voltage test checks with
            // ==.
            get { return _form.Get<Profile>("_profile"); }
        }

        /// <summary>An edited profile saved to a file by the window is read back from it equal.</summary>
        [Theory]
        [InlineData("SaveProfileToXml", "ReadProfileFromXml", ".xml")]
        [InlineData("SaveProfileToFotaFile", "ReadProfileFromBin", ".bin")]
        public void SavedFileLoadsBackEqual(string save, string read, string extension)
        {
            string file = Path.GetTempFileName() + extension;
            try
            {
                Ui.Run(() =>
                {
                    Profile.Trip.FindByProfileNumber(4).Timeout = 4321;
                    Profile.GlobalParameters.FindById(((int)GlobalType.Apn1).ToString()).Value = "file.apn";
                    _form.Call(save, file);
                    var loaded = (Profile)_form.Call(read, file);
                    // The file's global parameters are brought to the same set as the window's
                    // profile before the comparison.
                    loaded.GlobalParameters.RemoveUnusedGlobalParameters();
                    loaded.GlobalParameters.AddMissingGlobalParameters();
                    // Rows are compared as their values joined with "|". A value then matches by
                    // its text, whatever its type: a decimal 4321 and a ushort 4321 both give
                    // "4321". Row order still has to match.
                    foreach (DataTable table in Profile.Tables)
                        Assert.Equal(table.Rows.Cast<DataRow>().Select(x => string.Join("|", x.ItemArray)),
                                     loaded.Tables[table.TableName].Rows.Cast<DataRow>().Select(x => string.Join("|", x.ItemArray)));
                });
                // Saving or reading reports a failure through a dialog such as MessageBoxForm, so
                // none may have been shown.
                Assert.Empty(Ui.Dialogs);
            }
            finally
            {
                File.Delete(file);
            }
        }

        /// <summary>An invalid operator code typed in profile 3's list is reset when the window commits and saves the file.</summary>
        [Fact]
        public void InvalidOperatorCodeIsResetInTheSavedFile()
        {
            string file = Path.GetTempFileName() + ".xml";
            try
            {
                Ui.Run(() =>
                {
                    PageTests.Choose(_selector, 3);
                    _selector.Call("SelectNode", typeof(OperatorListUserControl));
                    var grid = ConfigControlManager.Instance.GetControl<OperatorListUserControl>().Get<DataGridView>("operatorsNumberedDataGridView");
                    // Picks the Code cell of the grid's fifth row. The check below reads operator
                    // 4 of profile 3 from the saved file.
                    grid.CurrentCell = grid.Rows[4].Cells.Cast<DataGridViewCell>().Single(x => x.OwningColumn.DataPropertyName == "Code");
                    grid.BeginEdit(true);
                    grid.EditingControl.Text = "12a";
                    grid.EndEdit();
                    // Commits the page's pending edits into the profile before saving, so the
                    // typed "12a" goes through the window's handling and is not still held in the
                    // grid.
                    ConfigControlManager.Instance.CommitData();
                    _form.Call("SaveProfileToXml", file);
                });
                var saved = new Profile();
                saved.ReadXml(file);
                // Convert.ToString makes the check independent of the column's type; the code must
                // have been reset to "0".
                Assert.Equal("0", Convert.ToString(saved.OperatorsList.FindByOperatorIdProfileNumber(4, 3).Code));
            }
            finally
            {
                File.Delete(file);
            }
        }

        /// <summary>A .bin file loads only if written for this module type by a configurator of this minor version (or none named).</summary>
        [Theory]
        [InlineData("FM63", "1.1.9.9", true)]
        [InlineData("FM63", null, true)]
        [InlineData("FM53", "1.1.2.0", false)]
        [InlineData("FM63", "1.2.0.0", false)]
        public void BinFileIsCheckedForModuleAndConfiguratorVersion(string moduleType, string configuratorVersion, bool accepted)
        {
            string file = Path.GetTempFileName();
            try
            {
                // Writes a .bin from the default profile, mapped with Fm53ParameterMapping,
                // labelled with the case's module type and configurator version.
                using (FileStream stream = File.Create(file))
                using (var writer = new ConfigurationWriter(stream))
                    writer.Write(new Jalterex.Configurator.Mapping.Configuration(new ConfigurationParameterCreator(new Fm53ParameterMapping()).CreateConfigParameters(ProtocolTests.ReadDefaultProfile()))
                    {
                        ModuleType = moduleType, ConfiguratorVersion = configuratorVersion
                    });

                Assert.Equal(accepted, Ui.Run(() => _form.Call("ReadProfileFromBin", file)) != null);
                // A refusal shows exactly one MessageBoxForm, and an accepted file shows no
                // dialog.
                Assert.Equal(accepted ? new string[0] : new[] { "MessageBoxForm" }, Ui.Dialogs);
            }
            finally
            {
                File.Delete(file);
            }
        }

        /// <summary>
        /// A single device found by the search (here the stand-in) is connected, asked for its keyword
        /// (LoginForm) or for an unlock key (UnlockForm, after its code is read) as its security state says;
        /// a cancelled dialog or an unknown state leaves the window disconnected.
        /// </summary>
        [Theory]
        [InlineData(SecurityState.Off, false, null, ConnectionState.Open)]
        [InlineData(SecurityState.On, false, null, ConnectionState.Open)]
        [InlineData(SecurityState.On, true, "LoginForm", ConnectionState.Closed)]
        [InlineData(SecurityState.Locked, false, "UnlockForm", ConnectionState.Closed)]
        [InlineData(SecurityState.Unknown, false, null, ConnectionState.Closed)]
        public void SecurityStateOfTheFoundDeviceLeadsToConnectLoginOrUnlock(SecurityState state, bool loginRequired, string dialog, ConnectionState connection)
        {
            var firmware = new FirmwareVersion(1, 2, 3, "");
            try
            {
                Ui.Run(() =>
                {
                    var selection = new DeviceSelectionForm(new Version(1, 1, 2, 0));
                    selection.AddDevice(new DeviceFoundUserControl(DeviceStandIn.Port, "001010630000014", firmware, state, loginRequired, 3));
                    // The window's private selection field is set to a form holding only this
                    // device, so the handler below works on this selection.
                    typeof(MainForm).GetField("_configuratorSelectionForm", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(_form, selection);
                    // Calls the search-ended handler directly with the arguments one found device
                    // would give, with no search on the port.
                    _form.Call("_port_DeviceSearchEnded", GpsSerialPort.Instance,
                               new OnlyDeviceFoundEventArgs(true, DeviceStandIn.Port, "001010630000014", firmware, state, loginRequired, 3));
                    bool handled = false;
                    // The flag is set through the window's message queue, so it turns true only
                    // after anything queued to the window before it. Until then waits for a
                    // recorded dialog with the window closed, or, with no dialog expected, for a
                    // closed window or an IMEI in the selector.
                    _form.BeginInvoke((MethodInvoker)(() => handled = true));
                    Ui.Until(() => handled && (dialog != null ? Ui.Dialogs.Count > 0 && _form.ConnectionState == ConnectionState.Closed
                                               : connection == ConnectionState.Closed || _selector.IMEI != ""));
                });
                Assert.Equal(new object[] { dialog == null ? new string[0] : new[] { dialog }, connection },
                             new object[] { Ui.Dialogs.ToArray(), _form.ConnectionState });
            }
            finally
            {
                Ui.Run(() =>
                {
                    // Leaves the window disconnected with an idle port, whatever the case did, so
                    // later tests start from the same connection state.
                    _form.Call("SetConnectionState", ConnectionState.Closed);
                    Ui.Until(() => !GpsSerialPort.Instance.IsOpen && !GpsSerialPort.Instance.IsBusy);
                });
            }
        }

        /// <summary>Load defaults puts back the default profile over an edit, and the page shows it.</summary>
        [Fact]
        public void LoadDefaultsUndoesAnEdit()
        {
            decimal defaultTimeout = ProtocolTests.ReadDefaultProfile().Trip.FindByProfileNumber(1).Timeout;
            decimal[] seen = Ui.Run(() =>
            {
                PageTests.Choose(_selector, 1);
                _selector.Call("SelectNode", typeof(TripUserControl));
                var timeout = ConfigControlManager.Instance.GetControl<TripUserControl>().Get<NumericUpDown>("ignitionOffTimoutNumericUpDown");
                // Setting the text pushes the edit into profile 1 at once, which the first element
                // checks: default + 11. Load defaults must then bring both the text and the
                // profile back to the default.
                timeout.Text = (defaultTimeout + 11).ToString();
                decimal edited = Profile.Trip.FindByProfileNumber(1).Timeout;
                _form.Get<ToolStripButton>("loadDefaultsToolStripButton").PerformClick();
                return new[] { edited, decimal.Parse(timeout.Text), Profile.Trip.FindByProfileNumber(1).Timeout };
            });
            Assert.Equal(new[] { defaultTimeout + 11, defaultTimeout, defaultTimeout }, seen);
        }

        /// <summary>Choosing profile 1 to 4 in the selector shows that profile's row on the page.</summary>
        [Fact]
        public void ChosenProfileIsShownOnThePage()
        {
            decimal[] seen = Ui.Run(() =>
            {
                for (int number = 1; number <= 4; number++)
                    Profile.Trip.FindByProfileNumber(number).Timeout = (ushort)(100 + number);
                _selector.Call("SelectNode", typeof(TripUserControl));
                var timeout = ConfigControlManager.Instance.GetControl<TripUserControl>().Get<NumericUpDown>("ignitionOffTimoutNumericUpDown");
                // ToArray forces the lazy Select inside Ui.Run, so every choice and text read
                // happens on the window thread.
                return new[] { 1, 2, 3, 4 }.Select(number => { PageTests.Choose(_selector, number); return decimal.Parse(timeout.Text); }).ToArray();
            });
            Assert.Equal(new decimal[] { 101, 102, 103, 104 }, seen);
        }

        /// <summary>
        /// The System page's Low and High voltage show the values of a profile the window received, on
        /// its profile and after a switch, and a Low typed there is kept.
        /// </summary>
        [Fact]
        public void SystemVoltageLevelsKeepTheLoadedProfilesValues()
        {
            object[] seen = Ui.Run(() =>
            {
                PageTests.Choose(_selector, 2);
                _selector.Call("SelectNode", typeof(SystemUserControl));
                // A copy of the profile, with High 13000 + n and Low 1200 + n for profile n; for
                // profile 2 these are 13002 and 1202.
                var loaded = (Profile)Profile.Copy();
                for (int number = 1; number <= 4; number++)
                {
                    loaded.System.FindByProfileNumber(number).HighVoltageLevel = (ushort)(13000 + number);
                    loaded.System.FindByProfileNumber(number).LowVoltageLevel = (ushort)(1200 + number);
                }
                _form.Call("_port_ProfileReceived", GpsSerialPort.Instance, new ProfileReceivedEventArgs(ProfileReceivedResult.Success, loaded));
                // Waits until the window holds this very object as its profile, not a copy of it.
                // The edits checked below therefore land in loaded.
                Ui.Until(() => Profile == loaded);
                var page = ConfigControlManager.Instance.GetControl<SystemUserControl>();
                var low = page.Get<NumericUpDown>("lowVoltageLevelNumericUpDown");
                var high = page.Get<NumericUpDown>("highVoltageLevelNumericUpDown");
                string[] shown = { low.Text, high.Text };
                PageTests.Choose(_selector, 3);
                string switched = low.Text;
                low.Text = "500";
                ConfigControlManager.Instance.CommitData();
                // The levels are ushort, so the expected array uses (ushort) values: an int 1202
                // would not equal the boxed ushort. Profile 2 keeps 1202 after 500 is typed on
                // profile 3.
                return new object[] { shown[0], shown[1], switched, loaded.System.FindByProfileNumber(2).LowVoltageLevel, loaded.System.FindByProfileNumber(3).LowVoltageLevel };
            });
            Assert.Equal(new object[] { "1202", "13002", "1203", (ushort)1202, (ushort)500 }, seen);
        }

        /// <summary>
        /// Connected to the stand-in by a search on its port, an edit saved to the device with Save comes
        /// back with Load over a later edit, into the profile and onto the page.
        /// </summary>
        [Fact]
        public void EditSavedToTheDeviceLoadsBackFromIt()
        {
            GpsSerialPort port = GpsSerialPort.Instance;
            try
            {
                string[] seen = Ui.Run(() =>
                {
                    _form.ConnectTo(DeviceStandIn.Port, "115200");
                    Ui.Until(() => _form.ConnectionState == ConnectionState.Open && _selector.IMEI != "" && !port.IsBusy);
                    PageTests.Choose(_selector, 2);
                    _selector.Call("SelectNode", typeof(TripUserControl));
                    var timeout = ConfigControlManager.Instance.GetControl<TripUserControl>().Get<NumericUpDown>("ignitionOffTimoutNumericUpDown");
                    timeout.Text = "555";
                    Click<ProfileSentEventArgs>("saveToolStripButton", h => port.ConfigurationSent += h, h => port.ConfigurationSent -= h);
                    timeout.Text = "556";
                    // Typed 556 after Save. Load must then bring back 555 from the device into
                    // both the page and profile 2, and the selector's source must read Device.
                    Click<ProfileReceivedEventArgs>("loadProfileToolStripButton", h => port.ProfileReceived += h, h => port.ProfileReceived -= h);
                    return new[] { timeout.Text, _form.Get<Profile>("_profile").Trip.FindByProfileNumber(2).Timeout.ToString(), _selector.Source.ToString() };
                }, 180);
                Assert.Equal(new[] { "555", "555", "Device" }, seen);
                Assert.Empty(Ui.Dialogs);
            }
            finally
            {
                Ui.Run(() =>
                {
                    _form.Call("SetConnectionState", ConnectionState.Closed);
                    Ui.Until(() => !port.IsOpen && !port.IsBusy);
                });
            }
        }

        /// <summary>Clicks a tool button and waits until the window has handled the port's event that ends the job.</summary>
        private void Click<T>(string button, Action<EventHandler<T>> add, Action<EventHandler<T>> remove) where T : EventArgs
        {
            bool handled = false;
            // The port raises its event off the window thread. Setting the flag through
            // BeginInvoke makes it true only after work queued to the window before it.
            EventHandler<T> handler = (sender, e) => _form.BeginInvoke((MethodInvoker)(() => handled = true));
            add(handler);
            try
            {
                _form.Get<ToolStripButton>(button).PerformClick();
                // Waits up to 120 s. The handler is removed in finally even when the wait fails.
                Ui.Until(() => handled, 120);
            }
            finally
            {
                remove(handler);
            }
        }
    }
}
