using ValvoLin.Utilities;
using ValvoLin.Utilities.Logers;
using ValvoLin.Utilities.Network;

namespace Torritix.PrintStand.Mobile.Services
{
	/// <summary>
	/// The app's services and settings, as ServiceFactory holds them.
	/// </summary>
	public interface IServiceFactory
	{
		IBrandedAppService BrandedApps { get; }
		IVersionCheckService VersionCheck { get; }
		IUsersService Users { get; }
		IStatisticsService Statistics { get; }
		IAnalyticsService Analytics { get; }
		ICategoriesService Categories { get; }
		IPublicationsService Publications { get; }
		IProductsService Products { get; }
		IIssuesService Issues { get; }
		IBookmarksService Bookmarks { get; }
		ITableOfContentsService TableOfContents { get; }
		IStorageService Storage { get; }
		IDeviceService Device { get; }
		IAppSettings ApplicationSettings { get; }
		IReachabilityService Reachability { get; }
		IDownloadManager DownloadManager { get; }
		IContentDeliveryService CDN { get; }
		IConfigurationService Configuration { get; }
		IPurchaseService Purchases { get; }
		IApplicationLocale ApplicationLocale { get; }
		IMCMHanshakeService Notifications { get; }
		IAppSharedPreferences SharedPreferences { get; }

		IStringProvider Strings { get; set; }
		IMessages Messages { get; }
		TorritixPreferences Preferences { get; }
		ILoger Loger { get; }
		INetworkStateListener NetworkStateListener { get; }
		IAdministrationService Administration { get; }

		string StorageRootPath { get; }
		string FilesDir { get; set; }
		string DatabaseName { get; }
		string DatabasePath { get; }
		string ServiceUrl { get; }
		string CDNUrl { get; }
		string MCMServicesUrl { get; }

		void Reset ();
		void Bootstrap ();
	}
}
