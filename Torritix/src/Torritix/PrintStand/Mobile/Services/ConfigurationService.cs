/*
 * Supplies the application configuration, which is loaded once from the injected loader and cached
 * in a field. The first GetConfig call loads the configuration and applies its theme through
 * Theme.SetCurrentTheme. Later calls return the cached object without reloading it or applying the
 * theme again. IsOnline always reports true, and ApplicationSettings returns the settings object
 * passed to the constructor.
 */
using ValvoLin.Utilities.Services;
using Torritix.PrintStand.Mobile.Domain;
using Torritix.PrintStand.Mobile.Domain.Themes;

namespace Torritix.PrintStand.Mobile.Services
{
    public class ConfigurationService : IConfigurationService
    {
        IConfigLoader loader;
        IAppSettings applicationSettings;
        TorritixConfiguration config;
        public ConfigurationService(IServiceFactory factory, IConfigLoader loader, IAppSettings applicationSettings)
        {
            this.loader = loader;
            this.applicationSettings = applicationSettings;           
        }
        public bool IsOnline
        {
            get { return true; }
        }

        public IAppSettings ApplicationSettings
        {
            get { return applicationSettings; }
        }
       
        public TorritixConfiguration GetConfig()
        {
            if (config == null)
            {
                config = loader.LoadConfig();
                Theme.SetCurrentTheme(config.Theme);
            }
            return config;
        }

        public void SaveConfig(TorritixConfiguration config)
        {
        }
    }
}
