/*
 * Gives view models one place to reach the service factory, the configuration and the application
 * settings; both are fetched from the factory's Configuration service once, at construction.
 */
using Torritix.PrintStand.Mobile.Domain;
using Torritix.PrintStand.Mobile.Services;


namespace Torritix.PrintStand.Mobile.ViewModels
{
	public class ApplicationModel
	{
        public ApplicationModel(IServiceFactory factory)
        {
            Factory = factory;

            Config = factory.Configuration.GetConfig();
            ApplicationSettings = factory.Configuration.ApplicationSettings;
        }

        public IServiceFactory Factory { get; private set; }
        public TorritixConfiguration Config { get; private set; }
        public IAppSettings ApplicationSettings { get; private set; }
    }
}
