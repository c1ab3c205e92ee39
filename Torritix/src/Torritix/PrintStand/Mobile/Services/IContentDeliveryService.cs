using System;
using System.Threading.Tasks;
using Torritix.PrintStand.Mobile.Domain;
using ValvoLin.Utilities.Services;
using System.ComponentModel;
using ValvoLin.Utilities;
using ValvoLin.Utilities.Network;

namespace Torritix.PrintStand.Mobile.Services
{
	/// <summary>
	/// Downloads of issue files from the CDN into storage.
	/// </summary>
	public interface IContentDeliveryService : IService
	{
		event AsyncCompletedEventHandler DownloadIssueCoverFinished;
		event AsyncCompletedEventHandler DownloadPreviewItemFinished;
		event AsyncCompletedEventHandler DownloadIssueThumbnailFinished;
		event AsyncCompletedEventHandler DownloadIssueDocumentFinished;
		event AsyncCompletedEventHandler DownloadAllIssueThumbnailsFinished;
		event AsyncCompletedEventHandler DownloadFullIssueFinished;
		event EventHandler<ItemDownloadProgressChangedEventArgs> DownloadIssueDocumentProgressChanged;
		event EventHandler<ItemDownloadProgressChangedEventArgs> DownloadIssueThumbnailsProgressChanged;
		event EventHandler<ItemDownloadProgressChangedEventArgs> DownloadFullIssueProgressChanged;
		void SetIssueCDNListener (IIssueCDNListener listener);
		void RemoveIssueCDNListener (IIssueCDNListener listener);
		void CleanListeners ();
		int GetIssueCDNListenersCount ();
		void DownloadIssueDocumentAsync (Issue issue);
		void DownloadIssueCoverAsync (Issue issue);
		Task<bool> RefreshTitleCoverIfNeeded (Publication pub);
		Task DownloadIssueCoverTaskAsync (Issue issue);
		Task DownloadPreviewImageTaskAsync (Issue issue, int page);
		void DownloadPreviewImage (Issue issue, int pageNumber);
		IItemDownloader GetIssuePreviewImageDownloader (Issue issue, int page);
		IItemDownloader GetIssueCoverDownloader (Issue issue);
		IItemDownloader GetIssueThumbnailDownloader (Issue issue, int page);
		void DownloadIssueThumbnailAsync (Issue issue, int page);
		void DownloadAllIssueThumbnailsAsync (Issue issue);
		void DownloadFullIssueAsync (Issue issue, bool includeMediaFiles = true);
		void CancelIssueDocumentDownload (Issue issue);
		void CancelFullIssueDownload (Issue issue);
		void DisableAppIdleState ();
		void EnsureDeviceIdleState ();
		IItemDownloader CreateDownloader (DownloadItem di);
		bool IsFullIssueDownloading (Issue issue);
		IItemDownloader GetDownloaderForFullIssue (Issue issue);
		DownloadItem CreateIssueDocumentDownloadItem (Issue issue);
		string GetIssueCdnUrl (Issue issue);
		string GetTextViewCdnUrl (Issue issue);
		string GetPreviewImageUrl (Issue issue, int pageNumber);
		string GetPageHtmlUrl (Issue issue, int pageNumber);
		string GetCoverImageUrl (Issue issue);
		string GetThumbnailImageUrl (Issue issue, int pageNumber);
		string GetCoverImageUrl (Publication publication);
	}
}
