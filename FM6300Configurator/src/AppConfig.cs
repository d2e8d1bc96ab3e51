using System.Configuration;

namespace FM6300Configurator
{
    /// <summary>
    /// The application's configuration file (FM6300Configurator.exe.config). Save writes back what was changed in it.
    /// </summary>
    internal sealed class AppConfig
    {
        private static readonly AppConfig _instance = new AppConfig();
        private readonly System.Configuration.Configuration _configuration =
            ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);

        public static AppConfig Instance
        {
            get { return _instance; }
        }

        public void Save()
        {
            _configuration.Save(ConfigurationSaveMode.Modified);
        }
    }
}
