using Torritix.PrintStand.Mobile.Domain;
using Torritix.PrintStand.Mobile.Services;

namespace Torritix.PrintStand.Mobile.ViewModels
{
	/// <summary>
	/// The publisher of the branded app, for the publisher info screen.
	/// </summary>
	public class PublisherInfoViewModel : IViewModel
	{
		IServiceFactory factory;

		public PublisherInfoViewModel(IServiceFactory factory)
		{
			this.factory = factory;
		}

		public Publisher Publisher
		{
			get { return factory.BrandedApps.Publisher; }
		}
	}
}
