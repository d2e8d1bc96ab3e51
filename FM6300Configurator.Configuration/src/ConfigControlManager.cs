using System;
using System.Collections.Generic;
using System.Windows.Forms;
using FM6300Configurator.Common;
using FM6300Configurator.Configuration.Simple;

namespace FM6300Configurator.Configuration
{
    /// <summary>
    /// Holds one instance of each settings page. A page is created the first time it is asked
    /// for (pages hosting WPF must not be built before that) and then gets the current profile.
    /// </summary>
    public class ConfigControlManager
    {
        public static readonly ConfigControlManager Instance = new ConfigControlManager();

        private readonly Dictionary<Type, Control> _controls = new Dictionary<Type, Control>();
        private Profile _profile;
        private int _profileNumber = 1;

        private ConfigControlManager()
        {
        }

        public Control this[Type controlType]
        {
            get
            {
                Control control;
                if (!_controls.TryGetValue(controlType, out control))
                {
                    control = (Control)Activator.CreateInstance(controlType);
                    _controls[controlType] = control;
                    var configurationControl = control as IConfigurationControl;
                    if (configurationControl != null)
                    {
                        configurationControl.CurrentProfileNumber = _profileNumber;
                        if (_profile != null)
                        {
                            configurationControl.Profile = _profile;
                        }
                    }
                }
                return control;
            }
        }

        public T GetControl<T>() where T : Control
        {
            return (T)this[typeof(T)];
        }

        /// <summary>
        /// Every created page gets the number first, then the profile, which rebinds it.
        /// </summary>
        public void SetProfile(Profile profile, int profileNumber)
        {
            _profile = profile;
            _profileNumber = profileNumber;
            foreach (var configurationControl in ConfigurationControls())
            {
                configurationControl.CurrentProfileNumber = profileNumber;
                configurationControl.Profile = profile;
            }
        }

        public void DropProfile()
        {
            _profile = null;
            foreach (var configurationControl in ConfigurationControls())
            {
                configurationControl.Profile = null;
            }
        }

        public void CommitData()
        {
            foreach (var configurationControl in ConfigurationControls())
            {
                configurationControl.EndEdit();
            }
        }

        /// <summary>
        /// Called by the simple page's constructor, so the instance is the one given profiles.
        /// </summary>
        public void SetSimpleCfgControl(SimpleCfgControl simpleCfgControl)
        {
            _controls[typeof(SimpleCfgControl)] = simpleCfgControl;
        }

        private IEnumerable<IConfigurationControl> ConfigurationControls()
        {
            // A copy, so a page created while the loop runs does not break it.
            foreach (var control in new List<Control>(_controls.Values))
            {
                var configurationControl = control as IConfigurationControl;
                if (configurationControl != null)
                {
                    yield return configurationControl;
                }
            }
        }
    }
}
