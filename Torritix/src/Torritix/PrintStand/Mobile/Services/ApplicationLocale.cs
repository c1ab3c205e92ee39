using System;
using System.Globalization;
using System.Linq;
using Torritix.PrintStand.Mobile.Domain;

namespace Torritix.PrintStand.Mobile.Services
{
	/// <summary>
	/// The app's language: the chosen one is kept in the shared preferences and set on the app's
	/// resources; translations are the translated entries of the LocalizedItem table for that
	/// language, and a key without one stays as it is. The system language comes from the
	/// device's culture.
	/// </summary>
	public class ApplicationLocale : ApplicationLocaleBase
	{
		const string CURRENT_LOCALE = "CURRENT_LOCALE";

		/// <summary>
		/// Made at start (ServiceFactory.Bootstrap): a language chosen in an earlier run is set on the
		/// app's resources again.
		/// </summary>
		public ApplicationLocale (IServiceFactory parent) : base (parent)
		{
			if (GetCurrentLocale () != null)
				SetCurrentLocale (GetCurrentLocale ());
		}

		protected override string GetCurrentLocale ()
		{
			return factory.SharedPreferences.ObjectForKey<string> (CURRENT_LOCALE);
		}

		protected override void SetCurrentLocale (string locale)
		{
			factory.SharedPreferences.SetObject (CURRENT_LOCALE, locale);
			// The app's own strings (its Android resources) follow the chosen language.
			var resources = TorritixApp.Context.Resources;
			var configuration = resources.Configuration;
			configuration.Locale = new Java.Util.Locale (locale);
			resources.UpdateConfiguration (configuration, resources.DisplayMetrics);
		}

		protected override string StringInLocale (string key)
		{
			using (var conn = new SQLiteConnection (factory.DatabasePath)) {
				var item = conn.Query<LocalizedItem> ("select * from LocalizedItem where Language=? and Original=? and Translated=1", CurrentLocale, key).FirstOrDefault ();
				return item == null ? key : item.Translation;
			}
		}

		protected override string GetSystemLocale ()
		{
			return CultureInfo.CurrentUICulture.TwoLetterISOLanguageName;
		}
	}
}
