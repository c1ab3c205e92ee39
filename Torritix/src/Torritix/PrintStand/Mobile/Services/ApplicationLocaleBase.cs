/*
 * Resolves the app's locale and translates strings through four abstract hooks that subclasses
 * implement: reading and storing the current locale, reading the system locale, and looking up a
 * key. Locale values fall back in a chain: the current locale, then the configured default, then
 * the system locale. Changing the current locale raises OnLanguageChanged with the old and new
 * settings. When the configuration asks for it, each key looked up is also recorded in a
 * LocalizedItem table, which the constructor creates up front.
 */
using System;
using System.Collections.Generic;

using System.Linq;


using Torritix.PrintStand.Mobile.Domain;
using Torritix.PrintStand.Mobile.Services.Utils;
using Newtonsoft.Json;
using ValvoLin.Utilities.SQLite;
using ValvoLin.Utilities.Shared;


namespace Torritix.PrintStand.Mobile.Services
{
	public abstract class ApplicationLocaleBase:IApplicationLocale
	{
		#region Events
		public event EventHandler<LanguageChangedEventArgs> OnLanguageChanged;
		#endregion

		protected IServiceFactory factory;
		protected TorritixConfiguration config;

		#region Constructor
		/// <summary>
		/// The LocalizedItem table is created here so that the count query and the insert in
		/// StringForKey can find it.
		/// </summary>
		public ApplicationLocaleBase (IServiceFactory parent)
		{
			this.factory = parent;
			this.config = factory.Configuration.GetConfig ();
			using (var cn = new SQLiteConnection (factory.DatabasePath)) {
				cn.CreateTable<LocalizedItem> ();
			}
		}
		#endregion

		#region IApplicationLocale implementation

		public String DefaultLocale {
			get {
				if (config.Localization.DefaultLocale != null) {
					return config.Localization.DefaultLocale;
				} else {
					return SystemLocale;
				}
			}
		}

		public String CurrentLocale {
			get {
				var current = this.GetCurrentLocale ();
				if (current == null) {
					current = DefaultLocale;
				}
				return current;
			}
			set {
				// This compares against the raw stored value, not the fallback. Assigning the
				// default while nothing is stored still stores it and fires the event.
				if (GetCurrentLocale () != value) {
					// prev must be looked up before SetCurrentLocale, because CurrentLocale
					// returns the new code afterwards. Find gives null for a code that is not in
					// AvailableLocales, so either event argument may be null.
					var prev = config.Localization.AvailableLocales.Find (p => p.Code == CurrentLocale);
					var current = config.Localization.AvailableLocales.Find (p => p.Code == value);
					//  change the locale
					this.SetCurrentLocale (value);
					// notify the change
					if (this.OnLanguageChanged != null) {
						this.OnLanguageChanged (this, new LanguageChangedEventArgs (prev, current));
					}
				}
			}
		}

		public String StringForKey (String key)
		{
			string result = StringInLocale (key);
			// The translation is returned at once and the row is written later by the async chain.
			// The row is written once per language and key, with Translated false when the lookup
			// returned the key unchanged.
			if (config.GenerateTranslationsDict) {
				if (key == result) {
					Console.WriteLine ("Not Translated {0}", key);
				}
				var conn = new SQLiteAsyncConnection (factory.DatabasePath);
				conn.ExecuteScalarAsync<int> ("select count(*) from Localizeditem where Language=? and Original=?", CurrentLocale, key)
					.ContinueWith (p => {
						if (p.Result == 0) {
							conn.InsertAsync (new LocalizedItem () {
								Language = CurrentLocale,
								Original = key,
								Translation = result,
								Translated = (result != key)
							}).ContinueWith (res => {
								if (res.IsFaulted) {
									Console.WriteLine (res.Exception.Message);
								}
							});
						}
					});
			}
			return result;
		}

		public List<LanguageSetting> AvailableLanguages {
			get {
				return config.Localization.AvailableLocales;
			}
		}

		#endregion

		#region IApplicationLocale implementation



		public string SystemLocale {
			get {
				return GetSystemLocale ();
			}
		}
		#endregion

		#region abstract methods

		protected abstract string GetCurrentLocale ();

		protected abstract void SetCurrentLocale (string locale);

		protected abstract string StringInLocale (string key);

		protected abstract string GetSystemLocale ();

		#endregion
	}
}
