/*
 * Builds the app's view models and navigation items from a static class, all wired to the one
 * service factory passed to Init. Init must run first, on the UI thread, because it captures the
 * current synchronization context for task continuations; most other methods read the stored
 * factory or config. Some results stay cached in static fields (the application model, the
 * multi-title flag, the default nav bar) until ClearNavBarCache or Dispose. The menu builder picks
 * items by comparing localized strings and attaches actions, such as issue refresh and logout,
 * that call back into the router and services.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Torritix.PrintStand.Mobile.Domain;
using Torritix.PrintStand.Mobile.Services;
using Torritix.PrintStand.Mobile.ViewModels;
using Torritix.PrintStand.Mobile.Services.Utils;

namespace Torritix.PrintStand.Mobile.ViewModels
{
	public static class ViewModelFactory
	{
		/// <summary>
		/// Init sets this to the same instance as FactoryFacade.Factory. Dispose clears only this
		/// field, so methods that read FactoryFacade.Factory still see the old instance.
		/// </summary>
		private static IServiceFactory Factory;		
		private static TorritixConfiguration Config;
		private static ApplicationModel applicationModel;
		/// <summary>
		/// Null means the value has not been computed yet; see IsMultiTitle.
		/// </summary>
		private static bool? isMultiTitle = null;	
		private static NavBarViewModel defaultNavBarVM;
		
		/// <summary>
		/// TaskScheduler.FromCurrentSynchronizationContext throws if the calling thread has no
		/// synchronization context, so this must be called from the UI thread. Config is read once
		/// here and reused by the web view models and the refresh action.
		/// </summary>
		public static void Init(IServiceFactory factory, IStringProvider strings)
		{
			Factory = factory;
			
			Torritix.PrintStand.Mobile.Services.TaskExtensions.UISynchronizationContext = TaskScheduler.FromCurrentSynchronizationContext();
			FactoryFacade.Factory = factory;
			FactoryFacade.Factory.Strings = strings;
			
			Config = Factory.Configuration.GetConfig();

			// load Theme
			string currentThemeKey = Config.ThemeCode;
			ApplicationThemeColors.Current = ApplicationThemeColors.GetAvailableThemeColors()[currentThemeKey];
		}
		
		/// <summary>
		/// Returns the same instance on every call after the first, until Dispose.
		/// </summary>
		public static ApplicationModel CreateAppModel()
		{
			if (applicationModel == null)
			{
				applicationModel = new ApplicationModel(Factory);
			}
			return applicationModel;
		}
		
		public static InitialLoadViewModel CreateInitLoadModel()
		{
			return new InitialLoadViewModel(FactoryFacade.Factory);
		}
		
		public static BaseIssueGridViewModel IssueGridViewModelForTitle(Publication publication, bool skipInitialization = false)
		{
			return new IssueGridViewModel(publication, Factory);
		}
		
		public static BaseIssueGridViewModel IssueGridViewModelForSingleIssue(int issueId, bool skipInitialization = false)
		{
			return new SingleIssueGridViewModel(issueId, Factory);
		}
		
		public static BaseIssueGridViewModel IssueGridViewModelMyLibrary(bool skipInitialization = false)
		{
			return new MyLibraryGridViewModel(Factory);
		}
		
		public static PreviewIssueViewModel PreviewIssueViewModel(Issue issue)
		{
			return new PreviewIssueViewModel(issue, Factory);
		}
		
		/// <summary>
		/// Looks the issue up by id, then sets the selected entry and the dialog flag on the new
		/// view model.
		/// </summary>
		public static TableOfContentsViewModel TableOfContentsViewModel(int issueId, bool isDialog, string selectedToc)
		{
			var issue = Factory.Issues.ById(issueId);
			var vm = TableOfContentsViewModel(issue);
			vm.SelectedToc = selectedToc;
			vm.ShowAsDialog = isDialog;
			return vm;
		}
		
		public static TableOfContentsViewModel TableOfContentsViewModel(Issue issue)
		{
			return new TableOfContentsViewModel(Factory, issue);
		}
		
		public static BookmarksIssueGridViewModel BookmarksViewModel(bool skipInitialization = false)
		{
			return new BookmarksIssueGridViewModel(Factory);
		}	
		
		public static TitlesIssueGridViewModel TitlesIssueGridViewModel()
		{
			return new TitlesIssueGridViewModel(Factory);
		}
			
		public static TitleListViewModel TitleListViewModel()
		{
			return new TitleListViewModel(Factory);
		}

		public static PdfViewModel PdfViewModelForIssue(Issue issue, int pageNumber = 1)
		{
			return new PdfViewModel(FactoryFacade.Factory, issue, pageNumber);
		}
		
		public static PdfViewModel PdfViewModelForIssue(int issueId, int pageNumber = 1)
		{
			var issue = Factory.Issues.ById(issueId);
			return new PdfViewModel(FactoryFacade.Factory, issue, pageNumber);
		}
		
		
		public static LoginViewModel LoginViewModel()
		{
			return new LoginViewModel(FactoryFacade.Factory);			
		}
		
		public static RestorePurchasesViewModel RestorePurchasesViewModel()
		{
			var vm = new RestorePurchasesViewModel(FactoryFacade.Factory, InAppPurchaseManager.Instance);
			return vm;
		}
		
		public static PdfViewModel PdfViewModelEmpty()
		{
			return new PdfViewModel(FactoryFacade.Factory);
		}
		
		/// <summary>
		/// Computed once from the number of publications for the configured app id, where more than
		/// one means multi-title. The setter overrides the cached value, and setting null forces a
		/// recount on the next read.
		/// </summary>
		public static bool IsMultiTitle
		{
			get 
			{
				if (isMultiTitle == null)
				{
					isMultiTitle = Factory.Publications.ForApp(Factory.Configuration.GetConfig().ApplicationIdentifier).Count > 1;
				}
				return (bool)isMultiTitle;
			}
			set { isMultiTitle = value; }
		}
		
		/// <summary>
		/// With useStatic, the first bar built is reused, so the appRouter of later calls is
		/// ignored; pass false for a fresh, uncached bar. Items are added in the order Home, My
		/// Library, Bookmarks, Read.
		/// </summary>
		public static NavBarViewModel CreateDefaultNavBarViewModel(bool useStatic = true, IRouter appRouter = null)
		{
			if (useStatic && defaultNavBarVM != null)
			{
				return defaultNavBarVM;
			}
			
			var vm = new NavBarViewModel();			
			var strings = Factory.Strings;
			
			if (ViewModelFactory.IsMultiTitle)
			{
				vm.Add(new NavBarItem(Screens.TitleGrid, strings.HOME, ViewModelFactory.TitleListViewModel()));
			}
			else
			{
				// Single-title apps point Home at the first publication's issue grid. If there is
				// no publication, the bar has no Home item.
				var publication = Factory.Publications.ForApp(Factory.Configuration.GetConfig().ApplicationIdentifier).FirstOrDefault();
				if (publication != null)
				{
					vm.Add(new NavBarItem(Screens.IssueGrid, strings.HOME, IssueGridViewModelForTitle(publication, true)));
				}
			}			
			
			vm.Add(new NavBarItem(Screens.MyLibrary, strings.MY_LIBRARY, ViewModelFactory.IssueGridViewModelMyLibrary(true)));			
			vm.Add(new NavBarItem(Screens.Bookmarks, strings.BOOKMARKS, ViewModelFactory.BookmarksViewModel(true)));			
			
			// On Android the Read item gets a screenless view model that is given the router;
			// other platforms get no view model for it.
			if (Factory.Configuration.GetConfig().Platform == PlatformType.Android)
			{	
				var lastViewedIssueViewModel = new LastViewedIssueViewModel(Factory, appRouter);
				var item = new NavBarItem(Screens.Viewer, strings.READ, lastViewedIssueViewModel);
				item.PresentationStyle = PresentationStyle.Screenless;
				vm.Add(item);
			}
			else
			{
				vm.Add(new NavBarItem(Screens.Viewer, strings.READ, null));
			}
			if (useStatic)
            {
				defaultNavBarVM = vm;
				return defaultNavBarVM;
			}
			return vm;
		}
		
		/// <summary>
		/// Links the router on every call, even when the bar comes from the cache.
		/// </summary>
		public static NavBarViewModel CreateDefaultNavBarViewModel(IRouter router)
		{
			var bar = CreateDefaultNavBarViewModel(true, router);			
			bar.LinkRouter(router);
			return bar;
		}
		
		public static LogoutViewModel CreateLogoutViewModel()
		{			
			return new LogoutViewModel(Factory);
		}

		/// <summary>
		/// Builds the options menu from the router's current screen and the current user as they
		/// are at call time.
		/// </summary>
		public static OptionsMenuViewModel CreateDefaultMenuViewModel(IRouter router)
		{

			var vm = new OptionsMenuViewModel ();
			vm.Router = router;

			var strings = Factory.Strings;
			var config = Factory.Configuration.GetConfig();
			
			// items and itemsValues are parallel lists, so index i of one pairs with index i of
			// the other, and both must keep the same order and length. MENU_VERSION's value is
			// null because it is added as a plain text entry.
			var items = new List<string> { 
				strings.MENU_PUBLISHER_INFO, 
				strings.MENU_PUBLICATION_INFO,
				strings.MENU_LOGIN,
				strings.MENU_APP_SETTINGS,
				strings.MENU_LANGUGAES,
				strings.MENU_RESTORE_PURCHASES,
				strings.MENU_TERMS_AND_PRIVACY,
				strings.MENU_HELP,
				strings.MENU_VERSION
			};
			
			// The Login, Restore Purchases, Terms and Help view models are created here even when
			// their item is later left out.
			var itemsValues = new List<MWNavItem> { 				
				new MWNavItem(Screens.PublisherInfo, null, true),
				new MWNavItem(Screens.IssueDetail),
				new MWNavItem(Screens.Login, PresentationStyle.Modal, ViewModelFactory.LoginViewModel(), true),
				new MWNavItem(Screens.AppSettings, PresentationStyle.Push),
				new MWNavItem(Screens.Languages, PresentationStyle.Push),
				new MWNavItem(Screens.RestorePurchases, PresentationStyle.Screenless, ViewModelFactory.RestorePurchasesViewModel(), true),
				new MWNavItem(Screens.TermsAndPrivacy, PresentationStyle.Push, ViewModelFactory.TermsAndPrivacyViewModel(), true),
				new MWNavItem(Screens.Help, PresentationStyle.Push, ViewModelFactory.HelpViewModel(), true),
				null
			};

			// Items are matched by their localized text, so if two strings are equal the first
			// matching branch wins. Entries with no special rule fall to the last branch and are
			// always added.
			for (int i = 0; i < items.Count; i++)
			{
				if (items[i] == strings.MENU_VERSION)
				{
					vm.AddToSection(string.Empty, strings.MENU_VERSION);
				}
				else if (items[i] == strings.MENU_LANGUGAES)
				{
					if (config.IsMultiLanguage)
					{
						vm.AddToSection(string.Empty, itemsValues[i], items[i]);
					}			
				}
				else if (items[i] == strings.MENU_LOGIN ||
				         items[i] == strings.MENU_REGISTER)
				{
					// With autologin configured, neither Login nor Logout is shown. Otherwise a
					// missing or autologin user sees Login, and any other user sees Logout in its
					// place.
					if (config.Authentication != AuthProviders.autologin)
					{
						var currentUser = Factory.Users.GetUser();
						if (currentUser == null || currentUser.Provider == AuthProviders.autologin.ToString())
						{
							vm.AddToSection(string.Empty, itemsValues[i], items[i]);						
						}
						else if (items[i] == strings.MENU_LOGIN)
						{
							var logoutVM = CreateLogoutViewModel();
							// After logout, the current screen is refreshed first and awaited. The
							// back-stack refresh then runs without being awaited, and only its
							// failures are logged.
							logoutVM.OnCompleted += async (sender, args) =>
							{
								await router.RefreshCurrentViewModelAsync();
								router.RefreshViewModelsInBackstackAsync().ContinueWith(r=>
								{
									if (r.IsFaulted)
									{
										Factory.Loger.LogException("RefreshViewModelsInBackstackAsync", r.Exception, true);
									}
								});
							};
							var navItemLogout = new MWNavItem(Screens.Logout, PresentationStyle.Screenless, logoutVM);							
							vm.AddToSection(string.Empty, navItemLogout, strings.MENU_LOGOUT);
						}					
					}
				}				
				else if(items[i] == strings.MENU_PUBLISHER_INFO)
				{
					// Publisher info is offered everywhere except the viewer, and publication info
					// only inside it.
					if (router.Current.Screen != Screens.Viewer)
					{
						vm.AddToSection(string.Empty, itemsValues[i], items[i]);
					}
				}
				else if (items[i] == strings.MENU_PUBLICATION_INFO)
				{
					if (router.Current.Screen == Screens.Viewer)
					{
						vm.AddToSection(string.Empty, itemsValues[i], items[i]);
					}
				}
				else if (items[i] == strings.MENU_RESTORE_PURCHASES)
				{
					if (Factory.Purchases.HasPaidItems())
					{
						vm.AddToSection(string.Empty, itemsValues[i], items[i]);
					}
				}
				else
				{
					vm.AddToSection(string.Empty, itemsValues[i], items[i]);
				}
			}

			// The refresh entry shows a wait message, reloads the publications, then requests
			// issues for each one. The second step resets the current screen on success and
			// dismisses the message whether or not the load failed.
			vm.AddToSection(string.Empty, new Action( () => {
				Factory.Messages.ShowMessage(
					"{0}\n{1}...".FormatWith("Refreshing all Issues".Localized(),
	                                         "Please wait")
				);

				Factory.Publications.ForAppAsync(Config.ApplicationIdentifier, true).ContinueWith(r =>
				{
					if (r.IsFaulted)
					{
						Factory.Messages.ShowError("Exception in getting the publicaitons");
						Factory.Loger.LogException("REFRESH_ISSUES_DEBUG", r.Exception, true);
						// Rethrowing faults this continuation, which is how the next step learns
						// the load failed and skips the reset.
						throw r.Exception;
					}
					
					foreach(var pub in r.Result)
					Factory.Issues.GetIssuesForPublication(pub.Id, true, -1, 0);
					
				}).ContinueOnCurrentThread(r2=>
			                   {
					if (r2.IsFaulted)
					{
						Factory.Loger.LogException("REFRESH_ISSUES_DEBUG", r2.Exception, true);
					}
					else
					{
						Factory.Administration.RequestReset(router.Current, "Issues are reloaded");
					}
					Factory.Messages.Dismiss();
				}
				);
			}), "Refresh Issues".Localized());
			
			var user = Factory.Users.GetUser();
			// Debug users get a color theme section, and a config with Debug set adds a list of
			// untranslated items.
			if (user != null && user.IsDebugUser)
			{
				vm.AddToSection("Color Themes".Localized(), new MWNavItem(Screens.Colors, PresentationStyle.Modal), "Themes".Localized());
			}
			
			if (config.Debug)
			{
				vm.AddToSection("Debug", new MWNavItem(Screens.NotTranslatedItems), "Not Translated Items");
			}

			return vm;
		}
		
		/// <summary>
		/// A downloaded issue opens straight in the viewer, on page 1 or on the bookmark's page
		/// when the model is a bookmark. Otherwise it opens the issue detail screen with its cover
		/// page reset to 1. Passing false for showPdfIfDownloaded always chooses the detail screen.
		/// </summary>
		public static MWNavItem CreateViewIssueNavItem(IssueViewModel model, bool showPdfIfDownloaded = true)
		{
			var screen = Screens.IssueDetail;
			IViewModel viewModel = model;
			
			if (model.IsDownloaded && showPdfIfDownloaded != false)
			{
				screen = Screens.Viewer;
				var vm = ViewModelFactory.PdfViewModelForIssue(model.Issue, 1);
				if (model is IssueBookmarkViewModel)
				{
					vm.ChangePage(model, (model as IssueBookmarkViewModel).PageNumber);
				}
				viewModel = vm;
			}
			else
			{
				model.CoverPageNumber = 1;
			}

			return new MWNavItem(screen, viewModel);
		}
		
		public static MWNavItem CreatePreviewIssueNavItem(PreviewIssueViewModel model)
		{
			return new MWNavItem(Screens.PreviewIssue, PresentationStyle.Modal, model, true);
		}
		
		public static MWNavItem CreateTocNavItem(Issue issue)
		{	
			var vm = TableOfContentsViewModel(issue);			
			vm.ShowAsDialog = true;			
			return new MWNavItem(Screens.TableOfContents, PresentationStyle.Modal, vm, true);
		}
		
		public static MWNavItem CreateRegistrationNavItem()
		{
			var userProfileViewModel = CreateRegisterViewModel();
			return new MWNavItem(Screens.Register, PresentationStyle.Modal, userProfileViewModel);
		}
		
		public static RegistrationViewModel CreateRegisterViewModel()
		{
			return new RegistrationViewModel(Factory);
		}
		
		public static WebViewModel TermsAndPrivacyViewModel()
		{
			var vm = new WebViewModel();
			vm.Url = Config.TermsAndPrivacyUrl;
			return vm;
		}
		
		public static WebViewModel HelpViewModel()
		{
			var vm = new WebViewModel();
			vm.Url = Config.HelpPageUrl;
			return vm;
		}
		
		public static PublisherInfoViewModel PublisherInfoViewModel()
		{
			return new PublisherInfoViewModel(Factory);
		}
		
		public static void ClearNavBarCache()
		{
			defaultNavBarVM = null;
		}
	
		/// <summary>
		/// Clears the static services and caches, but isMultiTitle and FactoryFacade.Factory keep
		/// their values. Init must be called again before using the methods that read Factory or
		/// Config.
		/// </summary>
		public static void Dispose()
		{
			Factory = null;
			Config = null;
			defaultNavBarVM = null;
			applicationModel = null;
		}
	}
}
