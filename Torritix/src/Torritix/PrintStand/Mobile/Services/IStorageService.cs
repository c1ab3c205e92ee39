using Torritix.PrintStand.Mobile.Domain;
using ValvoLin.Utilities.Services;
using ValvoLin.Utilities;

namespace Torritix.PrintStand.Mobile.Services
{
	/// <summary>
	/// Where issues, covers and other files are kept on the device.
	/// </summary>
	public interface IStorageService : IService
	{
		string StorageRootPath { get; }
		string TempDir { get; }
		string IssuesRootDirectory { get; }
		IFileSystemAttributesSetter FSAttributeSetter { get; }
		void EnsureIssueStorageIsSet (Issue issue);
		void EnsureTitlesStorageIsSet (Publication pub);
		string GetItemTypeFileBaseName (IssueFileItemTypes itemType);
		string GetIssueItemPath (Issue issue, IssueFileItemTypes itemType, int index = -1);
		bool IsIssueThumbnailDownloaded (Issue issue, int page);
		bool IsIssueDocumentDownloaded (Issue issue);
		bool IsIssueCoverDownloaded (Issue issue);
		bool IsIssueItemDownloaded (Issue issue, IssueFileItemTypes type, int index);
		string GetConfigPath ();
		string GetIssueDirectory (Issue issue);
		string GetTitleDirectory (Publication pub);
		string GetTitleCoverImagePath (Publication pub);
		string GetTitleBanerImagePath (Publication pub);
		string GetVideoPath (Issue issue, string fileName);
		void DeleteIssueDirectory (Issue iss, bool skipThumbnails = false, bool skipPreviewImages = false);
	}
}
