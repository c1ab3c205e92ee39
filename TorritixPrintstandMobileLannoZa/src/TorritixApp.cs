using System;
using Android.App;
using Android.Content;
using Android.Telephony;
using Torritix.PrintStand.Mobile.Domain;
using Torritix.Printstand.Mobile.LannoZa;
using Torritix.PrintStand.Mobile.ViewModels;

namespace Torritix.PrintStand.Mobile.Services
{
	/// <summary>
	/// The app's Android Application class: the app-wide context, the telephony service and the
	/// router, for code that has no activity at hand.
	/// </summary>
	public class TorritixApp : Application
	{
		static Context context;
		static TelephonyManager telManager;
		static IRouter appRouter;

		public TorritixApp ()
		{
			context = this;
			Application.Context = this;
		}

		/// <summary>
		/// The running app; before it is made, Android's application context.
		/// </summary>
		public static new Context Context {
			get { return context ?? Application.Context; }
		}

		public static TelephonyManager TelManager {
			get { return telManager ?? (telManager = (TelephonyManager)Context.GetSystemService (Android.Content.Context.TelephonyService)); }
		}

		/// <summary>
		/// The one router that moves between the app's screens, made on first use. A reset request
		/// (Refresh Issues) refreshes the view model of the current screen, then those of the back
		/// stack, as the log out does; a new language drops the cached nav bar, whose titles are in
		/// the old one.
		/// </summary>
		public static IRouter AppRouter {
			get {
				if (appRouter == null) {
					appRouter = MWRouterMonoDroid.Create ();
					ServiceFactory.Instance.Administration.ResetRequested += async (sender, e) => {
						await appRouter.RefreshCurrentViewModelAsync ();
						appRouter.RefreshViewModelsInBackstackAsync ().ContinueWith (r => {
							if (r.IsFaulted)
								ServiceFactory.Instance.Loger.LogException ("RefreshViewModelsInBackstackAsync", r.Exception, true);
						});
					};
					ServiceFactory.Instance.ApplicationLocale.OnLanguageChanged += (sender, e) => ViewModelFactory.ClearNavBarCache ();
				}
				return appRouter;
			}
		}
	}
}
