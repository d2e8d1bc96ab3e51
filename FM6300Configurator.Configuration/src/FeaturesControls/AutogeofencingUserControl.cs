/*
 * Lets the user edit one profile's auto geofencing row. The constructor fills the three drop-downs
 * from resource arrays and sets the numeric limits. SetDataBindings then ties each editor to a
 * field of that row through a registered binding source, and ClearDataBindings removes those links
 * again. Picking a priority turns the other editors on or off, and the iButtons button asks the
 * profile selector on the parent form to switch to the iButton view.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using FM6300Configurator.Common.Extensions;
using AutoGeofencingRow = FM6300Configurator.Common.Profile.AutoGeofencingRow;
using FM6300Configurator.Configuration.Extensions;
using FM6300Configurator.Common;

namespace FM6300Configurator.Configuration.FeaturesControls
{
    public partial class AutogeofencingUserControl : ConfigurationPanelUserControl, IConfigurationControl
    {
        /// <summary>
        /// Assigned by SetDataBindings and null until then, which is why EndEdit checks it before
        /// committing.
        /// </summary>
        private System.Windows.Forms.BindingSource _aGeoBinding;
        /// <summary>
        /// Profile number from the last SetDataBindings call, passed on by the priority handler.
        /// </summary>
        private int currentProfileNum = 0;

        public AutogeofencingUserControl()
        {
            InitializeComponent();

            // Each list pairs a byte value with display text, which is why the bindings below use
            // SelectedValue typed as byte.
            autoGeofencingDeactivateByComboBox.Initialize(ResourceHelper.GetValueResourceArray<byte, Common.Enums.AutoGeofencingDeactivationSource>());
            autoGeofencingPriorityComboBox.Initialize(ResourceHelper.GetValueResourceArray<byte, FM6300Configurator.Common.InputOutput.AutoGeoPriority>());
            autoGeofencingEventComboBox.Initialize(ResourceHelper.GetValueResourceArray<byte, Common.Enums.GeofencingEvents>().ToArray());
            pictureAutoGeofencing.BackgroundImageLayout = ImageLayout.Zoom;
            pictureAutoGeofencing.BackgroundImage = Properties.Resources.circ;
            // The timeout range 0 to 65535 is the range of an unsigned 16-bit value, and the
            // radius is capped at 1000000.
            autoGeofencingActivationTimoutNumericUpDown.Minimum = System.Convert.ToDecimal(0);
            autoGeofencingActivationTimoutNumericUpDown.Maximum = System.Convert.ToDecimal(65535);
            autoGeofencingRadiusNumericUpDown.Minimum = System.Convert.ToDecimal(0);
            autoGeofencingRadiusNumericUpDown.Maximum = System.Convert.ToDecimal(1000000);
        }

        public override void EndEdit()
        {
            // The base edits are committed first, then any pending edit on the auto geofencing
            // source is pushed into its row.
            base.EndEdit();
            if (_aGeoBinding != null)
                _aGeoBinding.EndEdit();
        }

        protected override void SetDataBindings(int profileNumber)
        {
            currentProfileNum = profileNumber;
            _aGeoBinding = RegisterBindingSource(x => x.AutoGeofencing, profileNumber);
            autoGeofencingDeactivateByComboBox.SetDataBindings<byte, AutoGeofencingRow>(x => x.SelectedValue, x => x.AutoGeofencing, x => x.DeactivateBy);
            // The numeric editors bind their Text property as a string rather than their decimal
            // Value.
            autoGeofencingActivationTimoutNumericUpDown.SetDataBindings<string, AutoGeofencingRow>(x => x.Text, x => x.AutoGeofencing, x => x.ActivationTimeout);
            autoGeofencingPriorityComboBox.SetDataBindings<byte, AutoGeofencingRow>(x => x.SelectedValue, x => x.AutoGeofencing, x => x.Priority);
            autoGeofencingEventComboBox.SetDataBindings<byte, AutoGeofencingRow>(x => x.SelectedValue, x => x.AutoGeofencing, x => x.Event);
            autoGeofencingRadiusNumericUpDown.SetDataBindings<string, AutoGeofencingRow>(x => x.Text, x => x.AutoGeofencing, x => x.Radius);
        }

        protected override void ClearDataBindings()
        {
            base.ClearDataBindings();
            // Clearing the source and every control's bindings lets SetDataBindings bind another
            // profile without adding a second binding to the same property.
            ClearBindingSource(X => X.AutoGeofencing);
            autoGeofencingDeactivateByComboBox.DataBindings.Clear();
            autoGeofencingActivationTimoutNumericUpDown.DataBindings.Clear();
            autoGeofencingPriorityComboBox.DataBindings.Clear();
            autoGeofencingEventComboBox.DataBindings.Clear();
            autoGeofencingRadiusNumericUpDown.DataBindings.Clear();
        }

        private void CheckAutogeofenceEnable()
        {
            // A priority of 0 means the feature is off. For example, value 0 disables all five
            // editors below, and any value of 1 or more enables them.
            bool GeoFenceEnable = Convert.ToBoolean((byte)autoGeofencingPriorityComboBox.SelectedValue > 0);
            autoGeofencingActivationTimoutNumericUpDown.Enabled = GeoFenceEnable;
            autoGeofencingDeactivateByComboBox.Enabled = GeoFenceEnable;
            iButtonButton.Enabled = GeoFenceEnable;
            autoGeofencingEventComboBox.Enabled = GeoFenceEnable;
            autoGeofencingRadiusNumericUpDown.Enabled = GeoFenceEnable;
        }

        private void OnAutoGeofencingPriorityComboBoxSelectedIndexChanged(object sender, EventArgs e)
        {
            // The enable state is refreshed first, and then the combo box is checked against the
            // stored profile number, which may disable it.
            CheckAutogeofenceEnable();
            var cbox = sender as ComboBox;
            if (cbox != null)
                cbox.DisableIfNoBytesAvailable(_profile, currentProfileNum, "AutoGeofence detection");
        }

        private void OnIButtonClick(object sender, EventArgs e)
        {
            var button = (Button)sender;
            // The form's control named mainProfileSelector is cast to ProfileSelector. If the
            // button has no form, nothing happens.
            var form = button.FindForm();

            if (form != null)
                ((ProfileSelector)form.Controls["mainProfileSelector"]).SwitchNavigationControlToIButton();
        }
    }
}
