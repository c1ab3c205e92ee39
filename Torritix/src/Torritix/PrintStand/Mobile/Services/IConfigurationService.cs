using Torritix.PrintStand.Mobile.Domain;
using ValvoLin.Utilities.Services;

namespace Torritix.PrintStand.Mobile.Services
{
	/// <summary>
	/// The app's configuration (config.json).
	/// </summary>
	public interface IConfigurationService : IService
	{
		IAppSettings ApplicationSettings { get; }
		TorritixConfiguration GetConfig ();
		void SaveConfig (TorritixConfiguration config);
	}
}
