using System.Threading.Tasks;
using Torritix.PrintStand.Mobile.Domain;
using ValvoLin.Utilities.Services;

namespace Torritix.PrintStand.Mobile.Services
{
	/// <summary>
	/// The branded app and its publisher.
	/// </summary>
	public interface IBrandedAppService : IService
	{
		Publisher Publisher { get; }
		Publisher LoadPublisher (bool forceRemote = false);
		Task<Publisher> LoadPublisherAsync (bool forceRemote = false);
		BrandedApp App { get; }
		BrandedApp LoadApp (bool forceRemote = false);
		Task<BrandedApp> LoadAppAsync (bool forceRemote = false);
	}
}
