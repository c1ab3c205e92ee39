using Android.App;
using Android.OS;
using Android.Widget;
using Torritix.PrintStand.Mobile.Services;

namespace Torritix.Printstand.Mobile.LannoZa
{
	/// <summary>
	/// The app's settings: whether issues download over Wi-Fi only, and offline mode.
	/// </summary>
	[Activity(Label = "SettingsActivity", Theme = "@style/TorriTix.Theme.Light")]
	public class SettingsActivity : BaseActionBarActivity
	{
		public SettingsActivity() : base()
		{
			this.ActionBarMenu = null;
		}

		protected override int ContentViewId
		{
			get { return Resource.Layout.settings; }
		}

		protected override void OnCreate(Bundle bundle)
		{
			base.OnCreate(bundle);

			IAppSettings settings = this.Factory.Configuration.ApplicationSettings;
			// Each check box shows its setting and flips its own mark on a tap; the setting takes
			// the mark.
			var wifiOnly = FindViewById<CheckBox>(Resource.Id.cbWifiOnly);
			wifiOnly.Checked = settings.DownloadIssueOnWifi;
			wifiOnly.Click += (sender, e) => settings.DownloadIssueOnWifi = wifiOnly.Checked;
			// Offline mode's setter only stages the value, so it is committed here.
			var offlineMode = FindViewById<CheckBox>(Resource.Id.cbOfflineMode);
			offlineMode.Checked = settings.OfflineMode;
			offlineMode.Click += (sender, e) =>
			{
				settings.OfflineMode = offlineMode.Checked;
				settings.Commit();
			};
		}
	}
}
