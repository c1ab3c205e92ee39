using System;
using Android.Views;
using Android.Content;
using Android.App;

namespace Torritix.PrintStand.Mobile.Services
{
	/// <summary>
	/// Settings are kept in an app-private shared preferences file. Writes go through one editor
	/// that is created on demand.
	/// </summary>
	public class ApplicationSettingsService:IAppSettings
	{
		private const string APP_SHARED_PREFERENCES="TORRITIX_SHARED_PREFERENCES";
		ISharedPreferences preferences;
		ISharedPreferencesEditor editor;


		public ApplicationSettingsService(){
			 preferences = TorritixApp.Context.GetSharedPreferences(APP_SHARED_PREFERENCES, FileCreationMode.Private);

		}

		public bool DownloadIssueOnWifi {
			get {
				// Defaults when unset: download on Wi-Fi is true and offline mode is false.
				return preferences.GetBoolean("downloadWifi",true);
			}
			set {
				EnsureEditor();
				editor.PutBoolean("downloadWifi",value);
				Commit();
			}
		}

		public bool OfflineMode {
			get {
				return preferences.GetBoolean("offlineMode",false);
			}
			// Only stages the value. It is written when Commit is called.
			set {
				EnsureEditor();
				editor.PutBoolean("offlineMode",value);
			}
		}

		public string OfflineModeLabel {
			get {
				throw new NotImplementedException ();
			}
		}

		public string DownloadIssueOnWifiLabel {
			get {
				throw new NotImplementedException ();
			}
		}

		/// <summary>
		/// Needs a pending editor from an earlier setter, or editor is null and this throws.
		/// Afterwards the next setter opens a fresh editor.
		/// </summary>
		public void Commit(){
			editor.Commit();
			editor = null;
		}

		public void Reset(){
			editor = preferences.Edit();
			editor.Clear();
			Commit();
		}

		void EnsureEditor(){
			if (editor == null) {
				editor =preferences.Edit();
			}
		}



	}
}
