using System;
using Android.Content;
using Newtonsoft.Json;

namespace Torritix.PrintStand.Mobile.Services
{
	/// <summary>
	/// Small values kept in the app's shared preferences; objects are stored as JSON text.
	/// </summary>
	public class AppSharedPreferences : IAppSharedPreferences
	{
		const string APP_PREFERENCES = "TORRITIX_APP_PREFERENCES";

		ISharedPreferences preferences;

		public AppSharedPreferences ()
		{
			preferences = TorritixApp.Context.GetSharedPreferences (APP_PREFERENCES, FileCreationMode.Private);
		}

		/// <summary>
		/// 0 when the key is unset.
		/// </summary>
		public int IntForKey (string key)
		{
			int value;
			return int.TryParse (preferences.GetString (key, null), out value) ? value : 0;
		}

		public void SetString (string key, string value)
		{
			preferences.Edit ().PutString (key, value).Commit ();
		}

		public void SetObject (string key, object value)
		{
			SetString (key, JsonConvert.SerializeObject (value));
		}

		/// <summary>
		/// default(T) when the key is unset; a string kept by SetString (not JSON text) is read as it is.
		/// </summary>
		public T ObjectForKey<T> (string key)
		{
			var json = preferences.GetString (key, null);
			if (json != null && typeof (T) == typeof (string) && !json.StartsWith ("\"", StringComparison.Ordinal) && json != "null")
				return (T)(object)json;
			return json == null ? default(T) : JsonConvert.DeserializeObject<T> (json);
		}
	}
}
