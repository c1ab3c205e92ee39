using Android.App;
using Android.OS;
using Android.Widget;
using Torritix.PrintStand.Mobile.Services;

namespace Torritix.Printstand.Mobile.LannoZa
{
	/// <summary>
	/// The app's settings: whether issues download over Wi-Fi only.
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
			// The check box flips its own mark on a tap; the setting flips with it.
			var wifiOnly = FindViewById<Button>(Resource.Id.cbWifiOnly);
			wifiOnly.Click += (sender, e) => settings.DownloadIssueOnWifi = !settings.DownloadIssueOnWifi;
		}
	}
}
