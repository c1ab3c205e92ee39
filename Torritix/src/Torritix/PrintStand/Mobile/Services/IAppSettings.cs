namespace Torritix.PrintStand.Mobile.Services
{
	/// <summary>
	/// The user's settings (download on Wi-Fi only, offline mode).
	/// </summary>
	public interface IAppSettings
	{
		bool DownloadIssueOnWifi { get; set; }
		bool OfflineMode { get; set; }
		string OfflineModeLabel { get; }
		string DownloadIssueOnWifiLabel { get; }
		void Commit ();
		void Reset ();
	}
}
