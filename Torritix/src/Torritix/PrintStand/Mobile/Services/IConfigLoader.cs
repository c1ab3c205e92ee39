using Torritix.PrintStand.Mobile.Domain;

namespace Torritix.PrintStand.Mobile.Services
{
	/// <summary>
	/// Reads the app's configuration.
	/// </summary>
	public interface IConfigLoader
	{
		TorritixConfiguration LoadConfig ();
	}
}
