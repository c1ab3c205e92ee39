using ValvoLin.Utilities.Services;

namespace Torritix.PrintStand.Mobile.Services
{
	/// <summary>
	/// Whether the services can be reached, and over which network.
	/// </summary>
	public interface IReachabilityService : IService
	{
		bool IsServiceReachable { get; }
		NetworkStatus GetNetworkStatus ();
	}
}
