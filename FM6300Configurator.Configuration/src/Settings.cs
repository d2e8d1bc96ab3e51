/*
 * Builds, once and at type initialization, the ordered list of configuration pages, each a caption
 * paired with the user-control type that shows it. Pages are grouped under GSM and Features
 * parents. The flat ConfigControls array holds each parent followed straight away by its Children,
 * and then the standalone pages.
 */
using System.Collections.Generic;
using FM6300Configurator.Configuration.FeaturesControls;
using FM6300Configurator.Configuration.GSMControls;
using FM6300Configurator.Configuration.IboxUserControls;
using FM6300Configurator.Configuration.KlineUserControls;
using FM6300Configurator.Configuration.Camera;
using FM6300Configurator.Configuration.Properties;
using FM6300Configurator.Configuration.TowingControls;

namespace FM6300Configurator.Configuration
{
	public static class Settings
	{
		public static readonly ConfigControlDescription[] ConfigControls;

		/// <summary>
		/// Array order follows the Add and AddRange calls here. Within a group, the order of the
		/// AddChild calls decides the order, not the order of the declarations.
		/// </summary>
		static Settings()
		{
			var controls = new List<ConfigControlDescription>();
			var systemConfigControl = new ConfigControlDescription(Resources.Settings_System, typeof(SystemUserControl));
			controls.Add(systemConfigControl);
			var gsmConfigControl = new ConfigControlDescription(Resources.Settings_GSM, typeof(GsmControl));
			var gprsConfigControl = new ConfigControlDescription(Resources.Settings_GPRS, typeof(GprsUserControl));
			var gprsLimitsConfigControl = new ConfigControlDescription(Resources.Settings_GPRS_Limits, typeof(GprsDataLimitUserControl));
			var smsSecuritySettingsControl = new ConfigControlDescription(Resources.SmsSecurity, typeof(SmsSecurityUserControl));
			var smsDataConfigControl = new ConfigControlDescription(Resources.Settings_SMS_Data, typeof(SmsUserControl));
			var smsEventsConfigControl = new ConfigControlDescription(Resources.Settings_SmsEvents, typeof(SmsEventsUserControl2));
			var smsEventsNumbersConfigControl = new ConfigControlDescription(Resources.Settings_SmsEventsNr, typeof(SMSEventsNumbersUserControl));
			var operatorListControl = new ConfigControlDescription(Resources.Settings_OperatorList, typeof(OperatorListUserControl));
			// SMS event numbers are added before SMS events, so they come first among GSM's
			// children.
			gsmConfigControl.AddChild(gprsConfigControl);
			gsmConfigControl.AddChild(gprsLimitsConfigControl);
			gsmConfigControl.AddChild(smsSecuritySettingsControl);
			gsmConfigControl.AddChild(smsDataConfigControl);
			gsmConfigControl.AddChild(smsEventsNumbersConfigControl);
			gsmConfigControl.AddChild(smsEventsConfigControl);
			gsmConfigControl.AddChild(operatorListControl);
			controls.Add(gsmConfigControl);
			// Children are listed both under the GSM entry and flat right after it.
			controls.AddRange(gsmConfigControl.Children);

			var featuresConfigControl = new ConfigControlDescription(Resources.Settings_Features, typeof(FeaturesControl));
			var damConfigControl = new ConfigControlDescription(Resources.Settings_sMode, typeof(DamUserControl));
			var scenariosConfigControl = new ConfigControlDescription(Resources.Settings_Scenarios, typeof(ScenarioUserControl));
			var tripConfigControl = new ConfigControlDescription(Resources.Settings_Trip, typeof(TripUserControl));
			var geofenceConfigControl = new ConfigControlDescription(Resources.Settings_Geofencing, typeof(GeofenceUserControl));
			var autogeofenceConfigControl = new ConfigControlDescription(Resources.Settings_AGeofencing, typeof(AutogeofencingUserControl));
			var ibuttonsListConfigControl = new ConfigControlDescription(Resources.Settings_iButton_List, typeof(IButtonListUserControl));
			// This caption and the LVCAN one are literal strings, so unlike the others they do not
			// come from Resources.
			var towingControl = new ConfigControlDescription("Towing detection", typeof(TowingUserControl));
			featuresConfigControl.AddChild(damConfigControl);
			featuresConfigControl.AddChild(scenariosConfigControl);
			featuresConfigControl.AddChild(tripConfigControl);
			featuresConfigControl.AddChild(geofenceConfigControl);
			featuresConfigControl.AddChild(autogeofenceConfigControl);
			// Towing is added ahead of the iButton list, even though it is declared after it.
			featuresConfigControl.AddChild(towingControl);
			featuresConfigControl.AddChild(ibuttonsListConfigControl);
			controls.Add(featuresConfigControl);
			controls.AddRange(featuresConfigControl.Children);

			// From here on, each page stands alone with no children and is appended in the order
			// of these calls.
			var canConfigControl = new ConfigControlDescription(Resources.Settings_CAN, typeof(FmsShellUserControl));
			controls.Add(canConfigControl);

			var lvCanControl = new ConfigControlDescription("LVCAN", typeof(LvCanUserControl));
			controls.Add(lvCanControl);

			var klineConfigControl = new ConfigControlDescription(Resources.Settings_KLINE, typeof(KlineShellUserControl));
			controls.Add(klineConfigControl);

			var ioConfigControl = new ConfigControlDescription(Resources.Settings_IO, typeof(IoUserControlShell));
			controls.Add(ioConfigControl);

			var vehicleImmobilizerControl = new ConfigControlDescription(Resources.Settings_Camera, typeof(CameraUserControl));
			controls.Add(vehicleImmobilizerControl);

			var iboxConfigControl = new ConfigControlDescription(Resources.iboxSettings, typeof(IboxShellUserControl));
			controls.Add(iboxConfigControl);

			// Copied to an array once, so the set of pages is fixed once the type has been
			// initialized.
			ConfigControls = controls.ToArray();
		}
	}
}
