using System;
using Android.App;
using Android.Content;
using Android.Telephony;
using Torritix.PrintStand.Mobile.Domain;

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
		/// The router that moves between the app's screens; set at start-up by the splash screen.
		/// </summary>
		public static IRouter AppRouter { get; set; }
	}
}
