namespace Torritix.PrintStand.Mobile.Domain
{
	public enum AnalyticEvents
	{
		IssueDownloaded,
		IssueDownloadCanceled,
		IssueOpened,
		IssuePageChanged,
	}
}
