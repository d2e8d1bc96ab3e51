using FM6300Configurator.Common;

namespace FM6300Configurator.Configuration
{
    /// <summary>
    /// A settings page that shows one profile: the number is set before the profile, so the page
    /// binds to that profile's rows.
    /// </summary>
    public interface IConfigurationControl
    {
        Profile Profile { get; set; }

        int CurrentProfileNumber { get; set; }

        void EndEdit();
    }
}
