using Torritix.PrintStand.Mobile.Domain;

namespace Torritix.PrintStand.Mobile.Services
{
	/// <summary>
	/// A branded app service whose app and publisher can be stored.
	/// </summary>
	public interface IBrandedAppServiceEditEnabled : IBrandedAppService
	{
		new Publisher Publisher { get; set; }
		new BrandedApp App { get; set; }
	}
}
