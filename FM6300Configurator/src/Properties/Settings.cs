/*
 * Keeps per-user values for the main window (size, location and window state) and the last load
 * and save paths. Each value is held in ApplicationSettingsBase under its property name, which
 * serves as the key. When nothing is stored yet, a value comes from the string in its
 * DefaultSettingValue attribute, converted to the property's type.
 */
namespace FM6300Configurator
{
    /// <summary>
    /// User settings of the main window. Declared in namespace FM6300Configurator (not .Properties) so that
    /// <c>Settings</c> in MainForm binds here before the imported FM6300Configurator.Configuration.Settings.
    /// </summary>
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        /// <summary>
        /// One shared instance is wrapped by Synchronized, so that reads and writes through Default
        /// are synchronized across threads.
        /// </summary>
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        /// <summary>
        /// UserScoped values can be changed and are persisted per user when Save is called. The
        /// string "1024" becomes the int 1024 when no stored value exists.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1024")]
        public int MainFormWidth
        {
            // The indexer returns object, so every getter casts back to the declared property
            // type.
            get { return ((int)(this["MainFormWidth"])); }
            set { this["MainFormWidth"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("720")]
        public int MainFormHeight
        {
            get { return ((int)(this["MainFormHeight"])); }
            set { this["MainFormHeight"] = value; }
        }

        /// <summary>
        /// The default "50, 50" is converted by the Point type converter into the point X = 50, Y =
        /// 50.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("50, 50")]
        public global::System.Drawing.Point MainFormLocation
        {
            get { return ((global::System.Drawing.Point)(this["MainFormLocation"])); }
            set { this["MainFormLocation"] = value; }
        }

        /// <summary>
        /// "Normal" is parsed into FormWindowState.Normal.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Normal")]
        public global::System.Windows.Forms.FormWindowState MainFormWindowState
        {
            get { return ((global::System.Windows.Forms.FormWindowState)(this["MainFormWindowState"])); }
            set { this["MainFormWindowState"] = value; }
        }

        /// <summary>
        /// An empty default means that no load path has been remembered yet.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string LoadFilePath
        {
            get { return ((string)(this["LoadFilePath"])); }
            set { this["LoadFilePath"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string SaveFilePath
        {
            get { return ((string)(this["SaveFilePath"])); }
            set { this["SaveFilePath"] = value; }
        }
    }
}
