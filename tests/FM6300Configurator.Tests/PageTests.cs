/*
 * Checks, through the running main window, that editing one input on a configuration page writes
 * the value into the matching table row of profile 2 and nowhere else. Each case picks profile 2,
 * opens the page type in the tree, follows private fields to the input, and sets it in the way its
 * control kind needs. It then commits as the window does before a save, and compares every cell of
 * every profile table with a copy taken just before the edit. All work runs on the window thread
 * through Ui.Run, and dialogs or handler errors noted in Ui.Dialogs must stay empty.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using FM6300Configurator.Common;
using FM6300Configurator.Configuration;
using FM6300Configurator.Configuration.Camera;
using FM6300Configurator.Configuration.FeaturesControls;
using FM6300Configurator.Configuration.GSMControls;
using FM6300Configurator.Configuration.Simple;
using FM6300Configurator.Configuration.TowingControls;
using Xunit;

namespace FM6300Configurator.Tests
{
    [Collection(UiCollection.Name)]
    public class PageTests
    {
        /// <summary>
        /// The one window from MainFormFixture, shared by every case of the collection; values left
        /// by earlier cases stay in its profile, so each case compares only against its own
        /// snapshot.
        /// </summary>
        private readonly MainForm _form;

        public PageTests(MainFormFixture fixture)
        {
            _form = fixture.Form;
        }

        /// <summary>
        /// In the main window, on profile 2: the page chosen in the tree takes a value typed or picked in
        /// one of its inputs into profile 2's row of its table (or the row of the given key), and changes
        /// nothing of another profile, once committed as the window commits before a save; no message or
        /// handler error on the way.
        /// </summary>
        [Theory]
        [InlineData(typeof(SystemUserControl), "sleepTimeoutNumericUpDown", "System", "SleepTmo", 120)]
        [InlineData(typeof(GprsUserControl), "domainTextBox", "GPRS", "TargetServerIp", "gprs.test")]
        [InlineData(typeof(GprsDataLimitUserControl), "homeLimitNumericUpDown", "GprsDataLimit", "DataLimitInHome", 500)]
        [InlineData(typeof(SmsSecurityUserControl), "smsLoginTextBox", "Sms", "SmsLogin", "login7")]
        [InlineData(typeof(SmsUserControl), "smsSendingComboBox", "Sms", "SmsEnable", 1)]
        [InlineData(typeof(SmsEventsUserControl2), "smsTextBox", "SmsEvent", "Text", "event text")]
        [InlineData(typeof(SMSEventsNumbersUserControl), "numbersNumberedDataGridView", "Eventnum", "AuthPhoneNum", "+37060000001", 0)]
        [InlineData(typeof(OperatorListUserControl), "operatorsNumberedDataGridView", "OperatorsList", "Code", 24602)]
        [InlineData(typeof(DamUserControl), "vechicleMovUserControl.minPeriodNumericUpDown", "sModes", "MinPeriod", 60)]
        [InlineData(typeof(ScenarioUserControl), "maxSpeedNumericUpDown", "Scenarios", "MaxAllowedSpeed", 77)]
        [InlineData(typeof(TripUserControl), "ignitionOffTimoutNumericUpDown", "Trip", "Timeout", 321)]
        [InlineData(typeof(GeofenceUserControl), "frameBorderSizeNumericUpDown", "Geofencing", "FrameBorderSize", 2000)]
        [InlineData(typeof(AutogeofencingUserControl), "autoGeofencingRadiusNumericUpDown", "AutoGeofencing", "Radius", 150)]
        [InlineData(typeof(TowingUserControl), "activateTmoNumericUpDown", "Towing", "TowingActivateTmo", 45)]
        [InlineData(typeof(IButtonListUserControl), "iButtonListNumberedDataGridView", "IButtonList", "IButtonId", "0123456789ABCDEF", 0)]
        [InlineData(typeof(CameraUserControl), "timeoutNumericUpDown", "Camera", "TMO_value", 77)]
        [InlineData(typeof(GlobalParametersUserControl), "sim1ApnTextBox", "GlobalParameters", "Value", "apn.test", GlobalType.Apn1)]
        [InlineData(typeof(ExternalDevicesUserControl), "rsSensor1NumericUpDown", "GlobalParameters", "Value", 5, GlobalType.RsSensor1)]
        [InlineData(typeof(SimpleCfgControl), "serverPortNumericUpDown", "GPRS", "TargetServerPort", 7001)]
        public void EditLandsInTheChosenProfilesRow(Type page, string input, string table, string column, object value, object key = null)
        {
            // Formatting with the invariant culture lets the expected text, such as "7001", match
            // the changed cell, which is formatted the same way below.
            string text = Convert.ToString(value, CultureInfo.InvariantCulture);
            // Clears entries from earlier tests so that the final Assert.Empty counts only this
            // case.
            Ui.Dialogs.Clear();
            List<Tuple<string, string, string, object>> changes = Ui.Run(() =>
            {
                var selector = _form.Get<ProfileSelector>("mainProfileSelector");
                Choose(selector, 2);
                selector.Call("SelectNode", page);
                // Single fails the case if the chosen page is not in the panel or appears there
                // more than once.
                object control = selector.Get<Panel>("_pagePanel").Controls.Cast<Control>().Single(x => x.GetType() == page);
                // A dotted name walks nested fields:
                // "vechicleMovUserControl.minPeriodNumericUpDown" first takes the child control,
                // then its numeric input.
                foreach (string field in input.Split('.'))
                    control = control.GetType().GetField(field, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).GetValue(control);
                var profile = _form.Get<Profile>("_profile");
                // The snapshot is taken after navigation, so only the edit and the commit appear
                // in the comparison.
                var before = (Profile)profile.Copy();

                if (control is ComboBox)
                {
                    var comboBox = (ComboBox)control;
                    // Tries each index until the selected value reads as the wanted text, then
                    // sets that index again; First throws if no item matches.
                    comboBox.SelectedIndex = Enumerable.Range(0, comboBox.Items.Count).First(i => { comboBox.SelectedIndex = i; return Convert.ToString(comboBox.SelectedValue) == text; });
                }
                else if (control is DataGridView)
                {
                    var grid = (DataGridView)control;
                    // Edits the cell of the first row whose column binds to the target column;
                    // Single fails if no column, or more than one, binds to it.
                    grid.CurrentCell = grid.Rows[0].Cells.Cast<DataGridViewCell>().Single(x => x.OwningColumn.DataPropertyName == column);
                    // The grid commits the typed text to its bound cell only through this begin,
                    // set text and EndEdit sequence.
                    grid.BeginEdit(true);
                    grid.EditingControl.Text = text;
                    grid.EndEdit();
                }
                else
                    ((Control)control).Text = text;
                // The page manager commits first and the selector's global parameters second, the
                // same steps the window takes before a save.
                ConfigControlManager.Instance.CommitData();
                selector.GlobalParamtersCommitData();

                // Each changed cell yields its table and column, the new text, the row's first
                // column, and the row's ProfileNumber, or null when the table has no such column.
                // Row indexes come from the live table, so they must also exist in the copy.
                return (from DataTable t in profile.Tables
                        from DataColumn c in t.Columns
                        from i in Enumerable.Range(0, t.Rows.Count)
                        where !Equals(t.Rows[i][c], before.Tables[t.TableName].Rows[i][c.ColumnName])
                        select Tuple.Create(t.TableName + "." + c.ColumnName, Convert.ToString(t.Rows[i][c], CultureInfo.InvariantCulture),
                                            Convert.ToString(t.Rows[i][0], CultureInfo.InvariantCulture), t.Columns.Contains("ProfileNumber") ? t.Rows[i]["ProfileNumber"] : null)).ToList();
            });

            // With a key, the row's first column must equal the key as an integer, so
            // GlobalType.Apn1 is compared by its numeric value.
            Assert.Contains(changes, x => x.Item1 == table + "." + column && x.Item2 == text && (key == null || x.Item3 == Convert.ToInt32(key).ToString(CultureInfo.InvariantCulture)));
            // Only rows that carry a ProfileNumber are checked, and each one must belong to
            // profile 2.
            Assert.All(changes, x => Assert.True(x.Item4 == null || Convert.ToInt32(x.Item4) == 2, x.Item1 + " changed in profile " + x.Item4));
            Assert.Empty(Ui.Dialogs);
        }

        /// <summary>Chooses profile n in the selector, by way of another so that the choice always changes.</summary>
        internal static void Choose(ProfileSelector selector, int number)
        {
            // For 1 to 4, number % 4 + 1 always differs from number: for 2 it gives 3 and then 2.
            // The final assignment is therefore always a real change.
            selector.CurrentProfileNumber = number % 4 + 1;
            selector.CurrentProfileNumber = number;
        }
    }
}
