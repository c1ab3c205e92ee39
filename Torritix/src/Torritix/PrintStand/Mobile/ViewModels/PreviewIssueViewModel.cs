/*
 * Tracks which preview page of an issue is shown and supplies that page's image.
 * GetLocalFilePathOrSyncIfNeeded returns the stored file path when the file already exists;
 * otherwise it asks the CDN for the image and returns an empty string. When the CDN reports a
 * finished download, FileDownloaded keeps it only if it matches this issue, the current page and
 * the preview image type, and passes the local path to FileDownloadedEventHandler subscribers.
 * Subscribing to that event is what attaches FileDownloaded to the CDN, so subscribe before asking
 * for a download.
 */
using System;
using System.IO;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Torritix.PrintStand.Mobile.Domain;
using Torritix.PrintStand.Mobile.Services;
using Torritix.PrintStand.Mobile.ViewModels;
using Torritix.PrintStand.Mobile.Services.Utils;
namespace Torritix.PrintStand.Mobile.ViewModels
{
	public class PreviewIssueViewModel : INotifyPropertyChanged, IViewModel
	{
		#region Properties and Fields
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		public Issue Issue { get; set; }
		
		private ViewModelViewState viewModelViewState;
		public ViewModelViewState ViewModelViewState
		{
			get
			{
				return viewModelViewState;
			}
			set
			{
				if (viewModelViewState != value)
				{
					viewModelViewState = value;
					if (PropertyChanged != null)
						PropertyChanged(this, new PropertyChangedEventArgs("ViewModelViewState"));
				}
			}
		}
		
		/// <summary>
		/// This is a page number compared against the values in Issue.PreviewPages, not a position
		/// in that list; it starts at page 1.
		/// </summary>
		private int currentPage = 1;
		public int CurrentPage
		{
			get { return currentPage; }
			set
			{
				if (currentPage != value)
				{
					currentPage = value;
					
					if (PropertyChanged != null)
                    	PropertyChanged(this, new PropertyChangedEventArgs("CurrentPage"));
				}
			}
		}
		
		private IServiceFactory factory = null;
		public IServiceFactory Factory
		{
			get { return factory; }
		}
		
		public PreviewIssueViewModel(Issue issue, IServiceFactory factory)
		{
			this.Issue = issue;
			this.factory = factory;
		}
		
		#endregion
		
		#region Events
		
		private EventHandler<AsyncCompletedEventArgs> fileDownloadedEventHandler;
		public event EventHandler<AsyncCompletedEventArgs> FileDownloadedEventHandler
		{
		    add
		    {
				// Removing before adding means a delegate that subscribes twice is still called
				// only once; the CDN handler below is attached the same way.
				fileDownloadedEventHandler -= value;
				fileDownloadedEventHandler += value;
				
				if (factory != null)
				{
					factory.CDN.DownloadPreviewItemFinished -= FileDownloaded;
					factory.CDN.DownloadPreviewItemFinished += FileDownloaded;
				}
		    }
		    remove
		    {
				fileDownloadedEventHandler -= value;
				
				// Removing any one subscriber detaches FileDownloaded from the CDN, so no further
				// downloads are forwarded until someone subscribes again.
				if (factory != null)
					factory.CDN.DownloadPreviewItemFinished -= FileDownloaded;
		    }
		}
		
		#endregion
		
		#region Methods
		
		public string GetNextPageUrl()
		{
			return string.Empty;
			
		}
		
		public string GetPreviousPageUrl()
		{
			return string.Empty;
		}
		
		public string GetImageUrl()
		{
			// This resolves the URL through FactoryFacade.Factory, not through the factory passed
			// to the constructor.
			return FactoryFacade.Factory.CDN.GetPreviewImageUrl(Issue, CurrentPage);
		}
		
		public string GetLocalFilePathOrSyncIfNeeded()
		{
			// Get Current Image Path
			var path = factory.Storage.GetIssueItemPath(this.Issue, IssueFileItemTypes.PreviewImage, CurrentPage);
			// If current image path does not exists
			if (!File.Exists(path))
			{
				// Download File Sync
				factory.CDN.DownloadPreviewImage(Issue, CurrentPage);
				// Empty is returned even after the download call; the real path reaches callers
				// later through FileDownloadedEventHandler.
				path = string.Empty;
			}
			
			return path;
		}
		
		void FileDownloaded(object sender, AsyncCompletedEventArgs e)
		{
			if (e.UserState is IssueCDNToken)
			{
				IssueCDNToken token = e.UserState as IssueCDNToken;
				
				// The CDN raises one event for every download, so completions for other issues,
				// other item types or a page the user has already left are ignored.
				if (token.Issue.Id == this.Issue.Id && 
				    token.Index == this.CurrentPage && 
				    token.ItemType == IssueFileItemTypes.PreviewImage)
				{
					string path = factory.Storage.GetIssueItemPath(
						this.Issue, IssueFileItemTypes.PreviewImage, CurrentPage);
					
					// The path goes out as the UserState of the new event args, with the original
					// error copied and cancelled set to false.
					if (File.Exists(path) && fileDownloadedEventHandler != null)
					{
						AsyncCompletedEventArgs eventArgs = new AsyncCompletedEventArgs(e.Error, false, path);
            			fileDownloadedEventHandler(this, eventArgs);
					}
				}
			}
			
		}
		
		#endregion
		
		#region Utilities
		public bool IsPreviewPagesEnabled {
			get {
				return Issue.PreviewPages != null && Issue.PreviewPages.Count > 0;
			}
		}
		
		public bool HasPreviousPage
		{
			get {
				// Both properties read PreviewPages directly, so they expect it to be non-null.
				// Example: for pages [3, 7, 9] and CurrentPage 7, the index is 1, so there is a
				// previous page and 2 < 3 gives a next page. If the page is not in the list,
				// IndexOf gives -1: no previous page, and a next page whenever the list is not
				// empty.
				int index = Issue.PreviewPages.IndexOf(CurrentPage);
				return index > 0;
			}
		}
		
		public bool HasNextPage
		{
			get {
				int index = Issue.PreviewPages.IndexOf(CurrentPage);
				return index + 1 < Issue.PreviewPages.Count;
			}
		}
		
		public PreviewIssueViewModel Clone()
		{
			// The clone shares the same Issue and factory but not the event subscribers; only
			// CurrentPage is copied.
			PreviewIssueViewModel clone = new PreviewIssueViewModel(this.Issue, this.factory);
			clone.CurrentPage = this.CurrentPage;
			return clone;
		}
		
		#endregion
	}
}
