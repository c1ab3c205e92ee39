using System;
using System.IO;
using ValvoLin.Utilities.Network;
using Torritix.PrintStand.Mobile.Domain;
using Torritix.MineLia.Mobile.Services;
using ValvoLin.Utilities.Services;
using ValvoLin.Utilities;
using Newtonsoft.Json;
using System.Collections.Generic;
using Android.App;
using Android.OS;
using ValvoLin.Utilities.Configuration;
using System.Linq;
using ValvoLin.Utilities.Logers;
using Newtonsoft.Json.Linq;

namespace Torritix.PrintStand.Mobile.Services
{
	/// <summary>
	/// Central holder of the app's services, mostly built on first access and kept in fields.
	/// Content services go through ConstructByNetworkState on every access, so they switch between
	/// online and offline implementations as conditions change.
	/// </summary>
	public class ServiceFactory:IServiceFactory
	{
		protected IBrandedAppService brandedApps;
		protected IUsersService usersRepo;
		protected IStorageService storageRepo;
		protected IPublicationsService publicationsRepo;
		protected IProductsService productService;
		protected IDeviceService device;
		protected IContentDeliveryService cdn;
		protected ICategoriesService categoriesRepo;
		protected IIssuesService issuesRepo;
		protected IConfigurationService configRepo;
		protected IAppSettings applicationSettings;
		protected IReachabilityService reachabilityService;
        protected IBookmarksService bookmarksRepo;
        protected IPurchaseService purchaseService;
        protected IDownloadManager downloadManager;
        protected INetworkStateListener networkStateListener;
		protected IStatisticsService statistics;
		protected IAnalyticsService analytics;
		protected IVersionCheckService versionCheck;

		protected TorritixConfiguration Config;
		protected IApplicationLocale applicationLocale;
		protected IAdministrationService adminService;
		protected IAppSharedPreferences sharedPreferences;
		protected ITableOfContentsService tableOfContents;

		/// <summary>
		/// 1000*60*30 = 1,800,000 ms, which is 30 minutes. The constructor replaces it with the
		/// Issues "UpdateInterval" setting when one exists.
		/// </summary>
		protected long issuesUpdateInterval = 1000*60*30;
		/// <summary>
		/// 1000*60*60*24 = 86,400,000 ms, which is 24 hours.
		/// </summary>
		protected long opensUpdateInterval = 1000*60*60*24;

		protected TorritixPreferences preferences;
		protected IMessages messages;

		protected IStringProvider strings;

		public IStringProvider Strings {
			get {
				return strings;
			}
			set {
				strings = value;
			}
		}

		public IMessages Messages {
			get {
				return messages??(messages=new Messages());
			}
		}

		public TorritixPreferences Preferences{
			get{
				return preferences??(preferences=new TorritixPreferences(this));
			}
		}

		public string StorageRootPath{
			get{
				return Android.OS.Environment.ExternalStorageDirectory.AbsolutePath;
			}
		}

        public virtual string FilesDir{get;set;}

		public virtual string DatabaseName {
			get;protected set;
		}


		public virtual string ServiceUrl {
			get;private set;
		}

		public virtual string CDNUrl { get; protected set; }

        public virtual string MCMServicesUrl { get; protected set; }

		ILoger loger;

		public ILoger Loger{
			get{

				// The configuration is read on every access. The loger is rebuilt only when the
				// configured code changes.
				var setting = Configuration.GetConfig().Logging.LogerClass;

				if(currentLogerCode !=setting.Code)
				{
					var parameters =new List<MethodParameterSetting>();

					currentLogerCode= setting.Code;

					if(currentLogerCode=="jsonfile")
					{
						var pathParam = new MethodParameterSetting{
							DefaultValue="logging.log",Name="fileName",Type=typeof(string).ToString() ,Value="logging.log"};

                        // The first configured parameter replaces the default "logging.log". That
                        // parameter object itself is updated below.
                        if (setting.Parameters.Count > 0) 
                        {
                            pathParam = setting.Parameters[0];
                        }

                        // Path.Combine returns the value unchanged when it is already rooted, so a
                        // rebuild does not prefix it twice.
                        pathParam.Value = Path.Combine(Storage.StorageRootPath, pathParam.Value);
    
						parameters.Add(pathParam);
					}
					loger =LogerFactory.Instance.CreateLoger(setting.Code,parameters.ToArray());
				}

				return loger;
			}
		}
		public INetworkStateListener NetworkStateListener
		{
			get{
                // The initial state comes from Device.IsOnline at first access only.
                if (networkStateListener == null)
                {
                    ReachabilityState state;
                    if(Device.IsOnline)
                    {
                        state = ReachabilityState.Online;
                    }
                    else
                    {
                        state = ReachabilityState.Offline;
                    }
                    networkStateListener = new NetworkStateListener(state);
                }
                return networkStateListener;
			}
		}

		public IAdministrationService Administration{
			get{
				return adminService??(adminService=new AdministrationService(this,DatabasePath));
			}
		}

		protected static IServiceFactory instance;
		string currentLogerCode;
		/// <summary>
		/// Drops the cached services so each is rebuilt on next access. Analytics, the loger and
		/// currentLogerCode are kept. Config is reloaded at the end because Storage and the URLs
		/// depend on it.
		/// </summary>
		public void Reset(){
			brandedApps = null;
			usersRepo = null;
			storageRepo = null;
			publicationsRepo = null;
			productService = null;
			device = null;
			cdn = null;
			categoriesRepo = null;
			issuesRepo = null;
			configRepo = null;
			applicationSettings = null;
			reachabilityService = null;
			bookmarksRepo = null;
			purchaseService = null;
			downloadManager = null;
			networkStateListener = null;
			statistics = null;
			versionCheck = null;
			Config = null;
			applicationLocale = null;
			adminService = null;
			sharedPreferences = null;
			tableOfContents = null;
			preferences=null;
			messages=null;
			strings=null;
			Config = Configuration.GetConfig ();
		}

		/// <summary>
		/// Online when the offline-mode setting is off and the device is online; otherwise offline.
		/// The users service ignores the offline-mode setting, but not the device state. target is
		/// replaced only when it is not already of the required type, so repeated reads return the
		/// same instance. Each builder receives the current target so it can reuse its local part.
		/// </summary>
		private T ConstructByNetworkState<T,Online,Offline>(Func<T,T> onlineMode, Func<T,T> offlineMode,ref T target) where T:IService
		{
			bool ignoreOfflineMode = ApplicationSettings.OfflineMode;
			if (typeof(T).Equals(typeof(IUsersService))) {
				ignoreOfflineMode = false;
			}
			if (!ignoreOfflineMode && Device.IsOnline ) {
				if(!(target is Online))
				{
					try { 
						target = onlineMode.Invoke(target); 

					} catch (Exception e) {
						throw e;
					}
				}
			} else if(!(target is Offline)) {
				try { 
					target = offlineMode.Invoke(target);

				} catch (Exception e) { 
					throw e;
				}
			}
			return target;
		}
		
		/// <summary>
		/// Created lazily. SetInstance can replace it, and code that calls ServiceFactory.Instance
		/// then gets the replacement.
		/// </summary>
		public static IServiceFactory Instance {
			get {
				if (instance == null) {
					instance=new ServiceFactory();
				}
				return instance;
			}
		}
		
		public static void SetInstance (IServiceFactory factoryInstance)
		{
			instance = factoryInstance;
		}


		public ServiceFactory()
		{
			try {
				// Configuration errors are wrapped in FactoryInitializationException. Other
				// failures below are printed to the console and rethrown.
				Config = Configuration.GetConfig();
			} catch (ValvoLin.Utilities.Configuration.LANDATECConfigurationException e) {
				throw new FactoryInitializationException("Cannot Initialize Factory",e);
			}


			try {

				DatabaseName = Config.DatabaseName;
				ServiceUrl = Config.ServicesUrl;
				CDNUrl = Config.CDNUrl;
                MCMServicesUrl = Config.Notifications.MCMServicesUrl;
				
				var issueSetting = Config.Services.GetSetting(ServiceSettings.Code.Issues,ServiceSettings.Mode.Online);
				
				// The current 30-minute value is passed as the fallback when the setting is
				// absent.
				issuesUpdateInterval= (long)issueSetting.TryGetValue("UpdateInterval",issuesUpdateInterval);

			} catch (Exception e) {
				Console.WriteLine(e.Message);
				Console.WriteLine(e.StackTrace);
				throw e;
			}
		}

		/// <summary>
		/// Reads each property so those services are constructed up front. The returned values are
		/// discarded.
		/// </summary>
		public void Bootstrap(){
			// Call all services
			
			IService r = Users;
			r = Configuration;
			r = Device;
			r = BrandedApps;
			r = Statistics;
			r = Categories;
			r = Publications;
			r = Issues;
			r = Bookmarks;
			r = Statistics;

			r = Storage;
			r = Purchases;
			r = TableOfContents;
			// get settings
			var v = VersionCheck;
			var e = ApplicationSettings;
			// made now, the locale sets the language chosen in an earlier run on the resources
			var l = ApplicationLocale;
			e = null;
			v = null;
			l = null;
		}

		public virtual IBrandedAppService BrandedApps{
			get{

				return ConstructByNetworkState<
				IBrandedAppService,BrandedAppsServiceWithLocalCache,BrandedAppServiceLocal>(target=>{
					var config = Configuration.GetConfig();
					var remote = new BrandedAppService(ServiceUrl,config.ApplicationIdentifier);
					
					var localService = new BrandedAppServiceLocal(DatabasePath);
					
					// When coming back online, the existing local service becomes the cache's
					// local part.
					if(target is BrandedAppServiceLocal)
					{
						localService = (BrandedAppServiceLocal)target;
					}
					// A login failure here propagates out of the BrandedApps getter.
					remote.EnsureLogin();

				  return new BrandedAppsServiceWithLocalCache(DatabasePath,remote,localService);
				},target=>{
					if(target is BrandedAppsServiceWithLocalCache)
					{
						return ((BrandedAppsServiceWithLocalCache) target).Local;
					}
					return new BrandedAppServiceLocal(DatabasePath);

				},ref brandedApps);

			}
		}

		public virtual IVersionCheckService VersionCheck{
			get{
				if(versionCheck == null){
					versionCheck = new VersionCheckService(this);

				}
				return versionCheck;
			}
		}


		public virtual IUsersService Users{
			get{
				return ConstructByNetworkState<
				        IUsersService,UsersServiceComposite,UsersServiceLocal>(target=>{
							
							
							// Switching from offline to online turns the local service into the
							// composite's slave and logs the last user in again; so does the start
							// (no service yet), with a new local service. An autologin user is
							// logged in with the phone identification.
							if(target == null || target is UsersServiceLocal)
							{
								var localService= (target as UsersServiceLocal) ?? new UsersServiceLocal(this,DatabasePath);
								var composite = new UsersServiceComposite(this,new UsersService(this,ServiceUrl) ,new IUsersService[]{localService});

								var lastUser = composite.GetLastLoginUser();
								if(lastUser!=null)
								{
                                    if (lastUser.Provider == AuthProviders.autologin.ToString())
                                    {
                                        composite.AutoLogin(Device.PhoneIdentification);
                                    }
                                    else
                                    {
                                        composite.Login(lastUser.ToUserCredential(), lastUser.Provider);
                                    }
								}
								
								return composite;
							} 
							
						return new UsersServiceComposite(this,new UsersService(this,ServiceUrl)
							,new IUsersService[]{new UsersServiceLocal(this,DatabasePath)})
						        ;
				   },target=>{

					if(target is UsersServiceComposite)
					{
						// Offline mode reuses the composite's first slave, the local service
						// created with it.
						return ((UsersServiceComposite)target).SlaveServices[0];
					}
					return new UsersServiceLocal(this,DatabasePath);

				},ref usersRepo);
			}
		}

		public virtual IStatisticsService Statistics{
			get{
				return ConstructByNetworkState<IStatisticsService,StatisticsWithLocalCache,StatisticsServiceLocal>(target=>{

					// Passes 1000*60*60*24 ms, which is 24 hours. The offline branch always builds
					// a new local service.
					return new StatisticsWithLocalCache (this,DatabasePath,new StatisticsServiceRemote (this,ServiceUrl), new StatisticsServiceLocal (this,DatabasePath), 1000*60*60*24, true);
				},target=>{
					return new StatisticsServiceLocal (this,DatabasePath);
				},ref statistics);
			}
		}

		public virtual IAnalyticsService Analytics{
			get{
				if(analytics == null){
						analytics = new AnalyticsServiceDroid(this);
				}
				return analytics;
			}
		}
		
		public virtual ICategoriesService Categories{
			get{
				return ConstructByNetworkState<ICategoriesService,CategoriesServiceComposite,CategoriesServiceLocal>(target=>{
					// Each switch to online builds a new local service rather than reusing the
					// current one.
					return  new CategoriesServiceComposite(new CategoriesService(ServiceUrl), new ICategoriesService[]{new CategoriesServiceLocal(DatabasePath)});
				},target=>{
					return target is CategoriesServiceComposite?((CategoriesServiceComposite)target).SlaveServices[0]:new CategoriesServiceLocal(DatabasePath);
				},ref categoriesRepo);
			}
		}

		public virtual IPublicationsService Publications{
			get{
				return ConstructByNetworkState<IPublicationsService,PublicationsServiceWithLocalCache,PublicationsServiceLocal>(target=>{
					return new PublicationsServiceWithLocalCache(this,new PublicationsServiceRemote(ServiceUrl,Storage,Users,CDN ), new PublicationsServiceLocal(DatabasePath),Loger);
				},target=>{
					return target is PublicationsServiceWithLocalCache?((PublicationsServiceWithLocalCache)target).Local:new PublicationsServiceLocal(DatabasePath);
				},ref publicationsRepo);
			}
		}

		public virtual IProductsService Products{
			get{
				return ConstructByNetworkState<IProductsService,ProductsServiceWithLocalCache,ProductsServiceLocal>(target=>{
					return new ProductsServiceWithLocalCache(this,new ProductsService(this),new ProductsServiceLocal(this));
				},target=>{
					return target is ProductsServiceWithLocalCache?((ProductsServiceWithLocalCache)target).Local:new ProductsServiceLocal(this);
				},ref productService);
			}
		}

		public virtual IIssuesService Issues{
			get{
				// The interval is read from configuration on every access, even when the existing
				// instance is kept.
				var interval = Configuration.GetConfig().ContentSyncIntervals.IssuesForPublication;
				return ConstructByNetworkState<IIssuesService,IssuesServiceWithLocalCache,IssuesServiceLocal>(target=>{
					var remote = new IssuesService(this);
					var local = new IssuesServiceLocal(ServiceFactory.Instance, DatabasePath);
				
					return new IssuesServiceWithLocalCache(ServiceFactory.Instance, DatabasePath,local
						,remote,interval);
				},target=>{
					return target is IssuesServiceWithLocalCache?((IssuesServiceWithLocalCache)target).Local:new IssuesServiceLocal(ServiceFactory.Instance, DatabasePath);
				},ref issuesRepo);
			}
		}

        public virtual IBookmarksService Bookmarks
        {
            get
            {
                return ConstructByNetworkState<IBookmarksService, BookmarksServiceWithLocalCache, BookmarksServiceLocal>(target =>
                {
                    return new BookmarksServiceWithLocalCache(this, DatabasePath, new BookmarksService(this, ServiceUrl), new BookmarksServiceLocal(this, DatabasePath));

                }, target =>
                {
                    return target is BookmarksServiceWithLocalCache ? ((BookmarksServiceWithLocalCache)target).Local : new BookmarksServiceLocal(this, DatabasePath);
                }, ref bookmarksRepo);

            }
        }

		public ITableOfContentsService TableOfContents{
			get{
				return ConstructByNetworkState<ITableOfContentsService,TableOfContentsServiceWithLocalCache,TableOfContentsServiceLocal>(target=>{
				
					return new TableOfContentsServiceWithLocalCache(this,new TableOfContentsService(ServiceUrl,Users),new
					 TableOfContentsServiceLocal(this,DatabasePath), Loger);

				},target=>{
					
					return target is TableOfContentsServiceWithLocalCache?((TableOfContentsServiceWithLocalCache)target).Local:new TableOfContentsServiceLocal(this,DatabasePath);
				},ref tableOfContents);
			}
		}


		public virtual IStorageService Storage{
			get{
				if (Config.Security.DataObfuscationEnabled) {
					return storageRepo??(storageRepo=new FSObfuscatedStorageService (Android.OS.Environment.ExternalStorageDirectory.AbsolutePath,System.IO.Path.GetTempPath(),new AndroidFileSystemAttributesSetter()));
				} else {
					return storageRepo??(storageRepo=new FSStorageService (Android.OS.Environment.ExternalStorageDirectory.AbsolutePath,System.IO.Path.GetTempPath(),new AndroidFileSystemAttributesSetter()));
				}
			}
		}


		public virtual IDeviceService Device{
			get{
				return device??(device=new AndroidDeviceService());
			}
		}

		public virtual IAppSettings ApplicationSettings{
			get{
				return applicationSettings??(applicationSettings =new ApplicationSettingsService());
			}
		}

		public virtual IReachabilityService Reachability
		{
			get{
				return reachabilityService??(reachabilityService= new ReachabilityService(this));
			}
		}

		public virtual IDownloadManager DownloadManager
		{
			get{
				return downloadManager ?? (downloadManager = new DownloadManagerMultiThread(1,true));
			}
		}

        public virtual IContentDeliveryService CDN
        {
            get
            {
				if(cdn==null){

					// Storage and the download manager are created first because the CDN service
					// takes both.
					var storage = Storage;
					var downloadmanager = DownloadManager;

					cdn =new ContentDeliveryService(this,CDNUrl,storage,ApplicationSettings,Reachability,downloadmanager);
				}
				return cdn;
            }
        }

		public virtual IConfigurationService Configuration{
			get{
				// ConfigLoader keeps only the file name, so this reads "config.json" from the app
				// assets, not from storage.
				var config = Path.Combine(StorageRootPath,"config.json");
				return configRepo??(configRepo =new ConfigurationService (this,new ConfigLoader (config),ApplicationSettings));
			}
		}
		
		public IPurchaseService Purchases
		{
			get
			{
				// Not switched by network state.
				return purchaseService ?? (purchaseService = new PurchaseServiceComposite (new MWPurchaseService (this,ServiceUrl), new AndroidPurchaseService (this)));
			}
		}

		public IApplicationLocale ApplicationLocale
		{
			get
			{
				return applicationLocale ?? (applicationLocale = new ApplicationLocale (this));
			}
		}

		public IMCMHanshakeService Notifications
		{
			get{
                // A new instance is returned on every access.
                return new MCMHanshakeService(this, MCMServicesUrl);
			}
		}

		public IAppSharedPreferences SharedPreferences{
			get{
				return sharedPreferences??(sharedPreferences=new AppSharedPreferences());
			}
		}


		/// <summary>
		/// Gives &lt;storage root&gt;/.issuesRoot/&lt;DatabaseName&gt;. For example, root "/sdcard"
		/// and name "x.db" give "/sdcard/.issuesRoot/x.db".
		/// </summary>
		public virtual string DatabasePath{
			get{
				return
					Path.Combine(Storage.StorageRootPath,".issuesRoot",
					             DatabaseName);
			}
		}
	}
}
