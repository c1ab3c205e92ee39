using System;
using System.Globalization;
using Android.Content;

namespace Torritix.PrintStand.Mobile.Services
{
	/// <summary>
	/// What the app remembers between runs: the chosen theme, the current title, the last issue and
	/// page read, and the last start. Kept in the app's shared preferences.
	/// </summary>
	public class TorritixPreferences
	{
		const string PREFERENCES = "TORRITIX_PREFERENCES";

		ISharedPreferences preferences;

		public TorritixPreferences (IServiceFactory factory)
		{
			preferences = TorritixApp.Context.GetSharedPreferences (PREFERENCES, FileCreationMode.Private);
		}

		string Get (string key)
		{
			return preferences.GetString (key, null);
		}

		void Set (string key, string value)
		{
			var editor = preferences.Edit ();
			if (value == null) {
				editor.Remove (key);
			} else {
				editor.PutString (key, value);
			}
			editor.Commit ();
		}

		int GetInt (string key)
		{
			int value;
			return int.TryParse (Get (key), out value) ? value : 0;
		}

		/// <summary>
		/// The theme the user chose; null means the configured theme.
		/// </summary>
		public string CurrentApplicationThemeCode {
			get { return Get ("CurrentApplicationThemeCode"); }
			set { Set ("CurrentApplicationThemeCode", value); }
		}

		/// <summary>
		/// The id of the title (publication) being browsed; 0 when none.
		/// </summary>
		public int CurrentTitle {
			get { return GetInt ("CurrentTitle"); }
			set { Set ("CurrentTitle", value.ToString (CultureInfo.InvariantCulture)); }
		}

		/// <summary>
		/// The id of the issue last opened in the viewer; 0 when none.
		/// </summary>
		public int LastVisitedIssue {
			get { return GetInt ("LastVisitedIssue"); }
			set { Set ("LastVisitedIssue", value.ToString (CultureInfo.InvariantCulture)); }
		}

		public int LastVisitedIssuePage {
			get { return GetInt ("LastVisitedIssuePage"); }
			set { Set ("LastVisitedIssuePage", value.ToString (CultureInfo.InvariantCulture)); }
		}

		/// <summary>
		/// When the app last started (UTC); DateTime.MinValue before the first start.
		/// </summary>
		public DateTime LastStartTime {
			get {
				long ticks;
				return long.TryParse (Get ("LastStartTime"), out ticks) ? new DateTime (ticks, DateTimeKind.Utc) : DateTime.MinValue;
			}
			set { Set ("LastStartTime", value.ToUniversalTime ().Ticks.ToString (CultureInfo.InvariantCulture)); }
		}

		/// <summary>
		/// How long the last start took to load, in seconds.
		/// </summary>
		public int LastLoadingTime {
			get { return GetInt ("LastLoadingTime"); }
			set { Set ("LastLoadingTime", value.ToString (CultureInfo.InvariantCulture)); }
		}
	}
}
