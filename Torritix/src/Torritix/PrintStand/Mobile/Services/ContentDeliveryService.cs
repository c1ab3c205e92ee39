/*
 * Builds CDN addresses and download items for an issue's document, cover, page thumbnails, preview
 * images and videos, and starts them through two download managers. The injected manager handles
 * documents, thumbnails, thumbnail batches and full issues. A single-thread manager created here
 * handles covers and preview images. Completion and progress events from both managers are routed
 * by the token's item type to this service's public events and to the registered issue listeners.
 * Items already in storage skip the download and raise their finished event at once. A full-issue
 * download builds its lists on a background task recorded per issue id, turns the device idle
 * timer off when it starts, and asks for it back when it ends or is cancelled.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Threading.Tasks;
using Torritix.PrintStand.Mobile.Domain;
using Torritix.PrintStand.Mobile.Domain.Annotations;
using Torritix.PrintStand.Mobile.Services.Utils;
using ValvoLin.Utilities;
using ValvoLin.Utilities.Services;
using ValvoLin.Utilities.Network;

namespace Torritix.PrintStand.Mobile.Services
{
	public class ContentDeliveryService: ServiceBase, IContentDeliveryService
	{
		/// <summary>
		/// Default CDN base for every URL built here; GetIssueCdnUrl uses it when the issue's
		/// settings give no CdnUrl of their own.
		/// </summary>
		private string cdnUrl;
		/// <summary>
		/// Fallback base for page HTML URLs, read from the configuration and used by
		/// GetTextViewCdnUrl.
		/// </summary>
		private string textViewCdnUrl;
		private IServiceFactory factory;
		private IStorageService storage;
		/// <summary>
		/// Set to true in the constructor. While true, an item that storage reports as already
		/// downloaded is announced as finished without being fetched.
		/// </summary>
		private bool isCached;
		/// <summary>
		/// Static, so each new instance replaces it and subscribes its own handlers to the new
		/// manager.
		/// </summary>
		private static IDownloadManager manager;
		/// <summary>
		/// Static single-thread manager rebuilt by every constructor call. Its completions go to
		/// OnCoverDownloadCompleted, not OnDownloadCompleted.
		/// </summary>
		private static IDownloadManager coverDownloader;
		private IReachabilityService reachabilityManager;

		/// <summary>
		/// Receives cover completions and full-issue progress and completion, in the order the
		/// listeners were added.
		/// </summary>
		List<IIssueCDNListener> issueCDNlisteners = new List<IIssueCDNListener>();

		/// <summary>
		/// Each issue's last full download start, which queues its downloader once the lists are
		/// built; a cancel waits for it.
		/// </summary>
		Dictionary<int, Task> fullIssueStarts = new Dictionary<int, Task>();

		/// <summary>
		/// Format strings from the configuration. The thumbnail and HTML formats take the page
		/// number through string.Format; the cover and PDF formats are appended to the content
		/// folder name as they are.
		/// </summary>
		string coverFormat;
		string pdfFormat;
		string thumbFormat;
		string htmlFormat;

		public ContentDeliveryService (IServiceFactory factory, string cdnUrl, 
		                               IStorageService storage, IAppSettings applicationSettings, 
		                               IReachabilityService reachabilityManager, IDownloadManager man)
		{
			this.factory = factory;
			this.cdnUrl = cdnUrl;
			this.storage = storage;
			this.isCached = true;
			this.reachabilityManager = reachabilityManager;

			// All four formats and the text-view CDN base come from the global configuration
			// rather than from the constructor arguments.
			TorritixConfiguration config = FactoryFacade.Factory.Configuration.GetConfig ();
			this.coverFormat = config.ResourceFormats.CoverFormat;
			this.pdfFormat = config.ResourceFormats.PDFFormat;
			this.thumbFormat = config.ResourceFormats.ThumbFormat;
			this.htmlFormat = config.ResourceFormats.HtmlFormat;

			this.textViewCdnUrl = config.TextViewCDNUrl;

			manager = man;
			
			coverDownloader = new DownloadManagerMultiThread (1, 
			                                                  false );
			
			// Cover and preview completions are separated from the main manager's, so they reach
			// the cover and preview events and never the document or full-issue ones.
			coverDownloader.OnDownloadCompleted += OnCoverDownloadCompleted;
			manager.OnDownloadCompleted += OnDownloadCompleted;
			manager.OnDownloadProgressChanged += OnDownloadProgressChanged;
			
			// Batch completions share the single-item handler, which switches on the token's item
			// type and so recognises the PageThumbsForIssue batch token.
			manager.OnBatchDownloadCompleted += OnDownloadCompleted;
			manager.OnBatchDownloadProgressChanged += OnBatchDownloadProgressChanged;
		}

		private event System.ComponentModel.AsyncCompletedEventHandler downloadIssueCoverFinished;
		/// <summary>
		/// The add accessor removes the handler before adding it, so subscribing the same handler
		/// twice leaves one subscription and one call per completion.
		/// </summary>
		public event System.ComponentModel.AsyncCompletedEventHandler DownloadIssueCoverFinished
		{
			add
			{
				downloadIssueCoverFinished -= value;
				downloadIssueCoverFinished += value;
			}
			remove
			{
				downloadIssueCoverFinished -= value;
			}
		}

		private event System.ComponentModel.AsyncCompletedEventHandler downloadPreviewItemFinished;
		/// <summary>
		/// Same single-subscription rule as DownloadIssueCoverFinished.
		/// </summary>
		public event System.ComponentModel.AsyncCompletedEventHandler DownloadPreviewItemFinished
		{
			add
			{
				downloadPreviewItemFinished -= value;
				downloadPreviewItemFinished += value;
			}
			remove
			{
				downloadPreviewItemFinished -= value;
			}
		}

		/// <summary>
		/// A listener already in the list is not added again. Failures are logged and not rethrown.
		/// </summary>
		public void SetIssueCDNListener(IIssueCDNListener listener)
		{
			try
			{
				if( !issueCDNlisteners.Contains(listener) || issueCDNlisteners.Count == 0)
				{
					issueCDNlisteners.Add(listener);
				}
			}catch(Exception ex)
			{
				FactoryFacade.Factory.Loger.LogException("SET_ISSUE_LISTENER", ex, true);
			}
		}


		public void RemoveIssueCDNListener(IIssueCDNListener listener)
		{
			try
			{
				if(issueCDNlisteners.Contains(listener))
				{
					issueCDNlisteners.Remove(listener);
				}
			}catch(Exception ex)
			{
				FactoryFacade.Factory.Loger.LogException("SET_ISSUE_LISTENER", ex, true);
			}
		}

		public void CleanListeners()
		{
			issueCDNlisteners.Clear();
		}


		public int GetIssueCDNListenersCount ()
		{
			return issueCDNlisteners.Count; 
		}

		public event System.ComponentModel.AsyncCompletedEventHandler DownloadIssueThumbnailFinished;
		public event System.ComponentModel.AsyncCompletedEventHandler DownloadIssueDocumentFinished;
		public event System.ComponentModel.AsyncCompletedEventHandler DownloadAllIssueThumbnailsFinished;
		public event System.ComponentModel.AsyncCompletedEventHandler DownloadFullIssueFinished;

		public event EventHandler< ItemDownloadProgressChangedEventArgs > DownloadIssueDocumentProgressChanged;
		public event EventHandler< ItemDownloadProgressChangedEventArgs > DownloadIssueThumbnailsProgressChanged;
		public event EventHandler< ItemDownloadProgressChangedEventArgs > DownloadFullIssueProgressChanged;

		/// <summary>
		/// Storage is prepared before the item is built, because the item's destination comes from
		/// storage paths. On the cached path the finished event fires synchronously on the caller's
		/// thread with no error and not cancelled.
		/// </summary>
		public void DownloadIssueDocumentAsync (Issue issue)
		{
			storage.EnsureIssueStorageIsSet (issue);
			
			var downloadItem = CreateIssueDocumentDownloadItem ( issue );

			if(isCached && storage.IsIssueDocumentDownloaded(issue))
			{
				if( DownloadIssueDocumentFinished != null )
				{
					DownloadIssueDocumentFinished(this, new System.ComponentModel.AsyncCompletedEventArgs(null, false, downloadItem.Token));
				}
			}else
			{
				// Throws ContentDeliveryServiceException when the network is not reachable, so
				// nothing is queued. The cover and thumbnail paths make no such check.
				EnsureDownloadForDocummentsCanOccure();

				var downloader = CreateDownloader ( downloadItem );
				manager.StartDownload ( downloader );

			}
		}

		/// <summary>
		/// On the cached path, unlike OnCoverDownloadCompleted, a listener that throws is not
		/// caught here, so the exception reaches the caller. A fresh download is queued on the
		/// cover manager and reported later by OnCoverDownloadCompleted.
		/// </summary>
		public void DownloadIssueCoverAsync (Issue issue)		
		{
			storage.EnsureIssueStorageIsSet (issue);
		
			var downloadItem = CreateIssueCoverDownloadItem ( issue );

			if(isCached && storage.IsIssueCoverDownloaded(issue))
			{
				if( downloadIssueCoverFinished != null )
				{
					downloadIssueCoverFinished(this, new System.ComponentModel.AsyncCompletedEventArgs(null, false, downloadItem.Token));
				}
				// Use this to be able to track the covers.
				foreach(var listener in  issueCDNlisteners)
				{
					listener.OnIssueCoverDownloadFinished(this, new System.ComponentModel.AsyncCompletedEventArgs(null, false, downloadItem.Token));
				}
			}else
			{
				var downloader = CreateDownloader ( downloadItem );

				coverDownloader.StartDownload ( downloader );
			}
		}
		
		/// <summary>
		/// When the title cover file exists, sends a GET carrying the file's UTC creation time in
		/// ticks in a "LastModified" header. A 304 gives false, a 200 overwrites the file with the
		/// body and gives true, and any other status gives false. When the file is missing, it is
		/// downloaded and the result is true.
		/// </summary>
		public async Task<bool> RefreshTitleCoverIfNeeded (Publication pub)
		{
			var file = this.storage.GetTitleCoverImagePath(pub);
			if(System.IO.File.Exists(file))
			{
				var creationTime = System.IO.File.GetCreationTimeUtc(file);
	
				var request = WebRequest.Create(pub.CoverImageUrl);
				request.Headers.Add("LastModified", creationTime.Ticks.ToString());
				request.Method = (Method.GET).ToString();

				// GetResponse runs synchronously here, so the calling thread waits for the server
				// before the method's first await.
				using(var response = GetResponseOrNotModified(request))
				if( response.StatusCode == HttpStatusCode.NotModified)
				{
					return false;
				}
				else if(response.StatusCode == HttpStatusCode.OK)
				{
					// FileMode.Create truncates the old cover before the new body is copied in.
					var fstream = new FileStream(file, FileMode.Create);
					response.GetResponseStream().CopyTo(fstream);
					fstream.Close();
					return true;
				}
				else return false;
			}
			
			var client = new WebClient();
			var uri = new Uri(pub.CoverImageUrl);
			await client.DownloadFileTaskAsync(uri, file);

			return true;
		}
	
		/// <summary>
		/// GetResponse throws WebException for non-success statuses, 304 included. This turns a 304
		/// back into an ordinary response and rethrows every other failure.
		/// </summary>
		private static HttpWebResponse GetResponseOrNotModified(WebRequest request)
		{
			try
			{
				return request.GetResponse() as HttpWebResponse;
			}
			catch(WebException ex)
			{
				var errorResponse = ex.Response as HttpWebResponse;
				if(errorResponse == null || errorResponse.StatusCode != HttpStatusCode.NotModified)
					throw;
				return errorResponse;
			}
		}

		/// <summary>
		/// Awaitable form of DownloadIssueCoverAsync. A fresh download runs here directly instead
		/// of through the cover manager, so this service raises none of its events for it; the
		/// caller learns of completion by awaiting.
		/// </summary>
		public async Task DownloadIssueCoverTaskAsync ( Issue issue )		
		{
			storage.EnsureIssueStorageIsSet (issue);
			
			var downloadItem = CreateIssueCoverDownloadItem ( issue );

			if(isCached && storage.IsIssueCoverDownloaded(issue))
			{
				if( downloadIssueCoverFinished != null )
				{
					downloadIssueCoverFinished(this, new System.ComponentModel.AsyncCompletedEventArgs(null, false, downloadItem.Token));
				}
				// Use this to be able to track the covers.
				foreach(var listener in  issueCDNlisteners)
				{
					listener.OnIssueCoverDownloadFinished(this, new System.ComponentModel.AsyncCompletedEventArgs(null, false, downloadItem.Token));
				}
			}else
			{
				var downloader = CreateDownloader ( downloadItem );

				await downloader.DownloadAsync();
			}
		}

		/// <summary>
		/// Always downloads: there is no cache check and no storage setup, unlike the cover
		/// methods.
		/// </summary>
		public async Task DownloadPreviewImageTaskAsync ( Issue issue, int page  )
		{
			var downloadItem = CreatePreviewDownloadItem ( issue, page );			
			var downloader = CreateDownloader ( downloadItem );
			
			await downloader.DownloadAsync ();
		}

		/// <summary>
		/// Queued on the cover manager, whose completion with a PreviewImage token raises
		/// DownloadPreviewItemFinished.
		/// </summary>
		public void DownloadPreviewImage( Issue issue, int pageNumber )
		{
			var downloadItem = CreatePreviewDownloadItem (issue, pageNumber);
			coverDownloader.StartDownload (CreateDownloader(downloadItem));
		}	
		
		/// <summary>
		/// Returns an unstarted downloader; the caller decides when and how to run it.
		/// </summary>
		public IItemDownloader GetIssuePreviewImageDownloader( Issue issue, int page  )
		{
			var downloadItem = CreatePreviewDownloadItem(issue, page);

			return CreateDownloader(downloadItem);		
		}

		public IItemDownloader GetIssueCoverDownloader( Issue issue  )
		{
			var downloadItem = CreateIssueCoverDownloadItem(issue);

			return CreateDownloader(downloadItem);	
		}

		public IItemDownloader GetIssueThumbnailDownloader( Issue issue, int page )
		{
			var downloadItem = CreateIssueThumbnailDownloadItem ( issue, page );
			return CreateDownloader(downloadItem);
		}

		/// <summary>
		/// Destination and token are computed before the cache check so the cached event can carry
		/// them. Storage is prepared only on the download branch.
		/// </summary>
		public void DownloadIssueThumbnailAsync (Issue issue, int page)
		{
			string destination = storage.GetIssueItemPath (issue, IssueFileItemTypes.PageThumb, page);
		
			IssueCDNToken token = new IssueCDNToken(issue, IssueFileItemTypes.PageThumb, page, destination);

			if(isCached && storage.IsIssueThumbnailDownloaded(issue, page))
			{
				if( DownloadIssueThumbnailFinished != null )
				{
					DownloadIssueThumbnailFinished(this, new System.ComponentModel.AsyncCompletedEventArgs(null, false, token));
				}
			}else
			{
				storage.EnsureIssueStorageIsSet (issue);
				
				// Uses the URL from GetThumbnailImageUrl, whereas the page lists for batches and
				// full issues are built by CreatePageThumbnailDownloadItem.
				var downloadItem = CreateIssueThumbnailDownloadItem ( issue, page );
				var downloader = CreateDownloader(downloadItem);
				manager.StartDownload(downloader);
			}
		}

		/// <summary>
		/// Queues one downloader per page as a single batch with no cache check. Progress and
		/// completion arrive under a batch token of type PageThumbsForIssue, with index -1 and no
		/// result path.
		/// </summary>
		public void DownloadAllIssueThumbnailsAsync (Issue issue)
		{
			storage.EnsureIssueStorageIsSet (issue);

			var downloadItems = CreateIssueThumnailDownloadList ( issue );
			var downloaders = new List<IItemDownloader>();

			foreach(var item in downloadItems)
			{
				downloaders.Add (CreateDownloader(item));
			}
			
			IssueCDNToken batchToken = new IssueCDNToken {Index = -1, Issue = issue, ItemType = IssueFileItemTypes.PageThumbsForIssue, ResultPath = null};
						
			manager.StartBatchDownload (batchToken , downloaders);
		}

		/// <summary>
		/// Pages are numbered from 1 to PageCount inclusive; a PageCount of 3 yields items for
		/// pages 1, 2 and 3, and a PageCount of 0 yields an empty list.
		/// </summary>
		private List< DownloadItem> CreateIssueThumnailDownloadList(Issue issue)
		{
			List <DownloadItem > items = new List< DownloadItem >();

			for(int i = 1; i <= issue.PageCount; i++)
			{
				var downloadItem = CreatePageThumbnailDownloadItem ( issue, i);
				items.Add ( downloadItem );
			}

			return items;
		}

		/// <summary>
		/// The idle timer is disabled before anything else, so the device stays awake while the
		/// lists are built and the issue downloads.
		/// </summary>
		public void DownloadFullIssueAsync (Issue issue, bool includeMediaFiles = true)
		{
			DisableAppIdleState();

			FactoryFacade.Factory.Storage.EnsureIssueStorageIsSet (issue);
			
			// The stored task is the continuation below, which completes once the start work has
			// finished, faulted or not, so CancelFullIssueDownload can always chain onto it. A new
			// start for the same issue id replaces the earlier entry.
			fullIssueStarts[issue.Id] = Task.Factory.StartNew( 
			                      () => {
					var thumbsDownloadList = CreateIssueThumnailDownloadList( issue );
				    var issueDownloadItem = CreateIssueDocumentDownloadItem ( issue );
					
					var videoDownloadItems = new List<DownloadItem>();

					// The FullIssueDirectory type makes the manager's progress and completion for
					// this download reach the full-issue events and listeners.
					IssueCDNToken issueToken = new IssueCDNToken {Index = -1, Issue = issue, ItemType = IssueFileItemTypes.FullIssueDirectory, ResultPath = storage.GetIssueDirectory(issue)};

					// Without media files the video list stays empty and no annotations are
					// fetched.
					if(includeMediaFiles)
					{
						videoDownloadItems = CreateIssueVideoDownloadList(issue);
					}

				    var downloader = new FullIssueDownloader(issueToken, 
					                                       issueDownloadItem, 
					                                       thumbsDownloadList, 
					                                       videoDownloadItems, factory.Storage.FSAttributeSetter);
				
					manager.StartDownload ( downloader );
			}).ContinueWith(r => { if(r.IsFaulted) EnsureDeviceIdleState();});
			
		}

		/// <summary>
		/// Rebuilds a document download item with the document's destination and token and hands it
		/// to the manager to cancel. The URL uses the configured PDF format only, and the temporary
		/// path is new on every call.
		/// </summary>
		public void CancelIssueDocumentDownload ( Issue issue )
		{
			string destination = storage.GetIssueItemPath (issue, IssueFileItemTypes.Document, -1);		
			IssueCDNToken token = new IssueCDNToken(issue, IssueFileItemTypes.Document, -1, destination);
			
			var downloadItem = new DownloadItem {Url =  GetIssueCdnUrl(issue) + "/" + 
				issue.ContentFolderName + pdfFormat, 
				Destination = destination, Token = token, 
				TempDestination = Path.Combine(storage.TempDir, Guid.NewGuid().ToString() + ".jpg")};

			manager.CancelDownload(downloadItem);
		}

		public void CancelFullIssueDownload( Issue issue )
		{		
			// Built the same way as the token in DownloadFullIssueAsync, so the manager can find
			// the queued download by it.
			IssueCDNToken issueToken = new IssueCDNToken {Index = -1, Issue = issue, ItemType = IssueFileItemTypes.FullIssueDirectory, ResultPath = storage.GetIssueDirectory(issue)};

			// A cancel made while the download's lists are still being built runs once its
			// downloader is queued; otherwise it runs at once.
			Task start;
			fullIssueStarts.TryGetValue(issue.Id, out start);
			(start ?? Task.FromResult(0)).ContinueWith(t => manager.CancelDownload ( issueToken ), TaskContinuationOptions.ExecuteSynchronously);

			// Runs at once, even when the cancel itself is deferred until the download's lists are
			// ready. Entries in fullIssueStarts are never removed here, so a later cancel finds a
			// finished task and its continuation runs immediately.
			EnsureDeviceIdleState();
		}

		/// <summary>
		/// Checks the idle timer state first, so the disable call is made only when the timer is
		/// not already disabled.
		/// </summary>
		public void DisableAppIdleState()
		{
			factory.Device.IsIdleTimerDisabledAsync().ContinueOnCurrentThread(
			                                                                  isDisabled =>
			                                                                  {
					if(!isDisabled.Result)
					{
						factory.Device.SetIdleTimerDisabledState( true ).ContinueWith ( r => {Console.WriteLine("App Idle: OFF");} );
					}
			}
			
			);
		}

		/// <summary>
		/// Re-enables the idle timer only when the manager reports WillSleep and the timer is
		/// currently disabled.
		/// </summary>
		public void EnsureDeviceIdleState()
		{
			if ((manager.WillSleep()) ){
				factory.Device.IsIdleTimerDisabledAsync().ContinueOnCurrentThread(
				                                                                  isDisabled =>
				                                                                  {
						if(isDisabled.Result)
						{
							factory.Device.SetIdleTimerDisabledState( false ).ContinueWith ( r => {Console.WriteLine("App Idle:ON");} );
						}
				}
				
				);
			}
		}
	
		private void EnsureDownloadForDocummentsCanOccure()
		{
			var networkStatus = reachabilityManager.GetNetworkStatus();

			EnsureNetworkIsReachable(networkStatus);
		}

		/// <summary>
		/// With no status passed, it queries reachability itself. Only NotReachable throws; every
		/// other status lets the download proceed.
		/// </summary>
		private void EnsureNetworkIsReachable(NetworkStatus? networkStatus = null)
		{
			if(networkStatus == null)	
				 networkStatus = reachabilityManager.GetNetworkStatus();

			if(networkStatus == NetworkStatus.NotReachable)
				throw new ContentDeliveryServiceException("Network is not reachable!");
		}

		/// <summary>
		/// Only document and full-issue progress is forwarded; other item types are ignored. The
		/// try wraps the whole loop, so a throwing listener is logged and the listeners after it
		/// are skipped for that update.
		/// </summary>
		private void OnDownloadProgressChanged(object sender, ItemDownloadProgressChangedEventArgs args)
		{
			var token = args.UserState as IssueCDNToken;

			switch(token.ItemType)
			{
				case IssueFileItemTypes.Document:
					if( DownloadIssueDocumentProgressChanged != null )
					{
						DownloadIssueDocumentProgressChanged(this, args);
					}
					break;

				case IssueFileItemTypes.FullIssueDirectory:
						if( DownloadFullIssueProgressChanged != null )
						{
							DownloadFullIssueProgressChanged(this, args);
						}
						try
						{
							foreach(var listener in  issueCDNlisteners)
							{ 
								listener.OnFullIssueDownloadProgressChanged(this, args);
							}
						}catch(Exception ex)
						{
							FactoryFacade.Factory.Loger.LogException("CDN_ON_DOWNLOAD_PROGRESS_CHANGED", ex, true);
						}
					break;

			
			}
		}

		/// <summary>
		/// Preview images raise only the preview event. Every other token on this manager is
		/// treated as a cover and reaches both the cover event and the listeners.
		/// </summary>
		private void OnCoverDownloadCompleted( object sender, System.ComponentModel.AsyncCompletedEventArgs args  )
		{
			var token = args.UserState as IssueCDNToken;
			if(token.ItemType == IssueFileItemTypes.PreviewImage)
			{
				if( downloadPreviewItemFinished != null )
				{
					downloadPreviewItemFinished(this, args);
				}
			}else
			{
				if( downloadIssueCoverFinished != null )
				{
					downloadIssueCoverFinished(this, args);
				}
				try
				{
					foreach(var listener in  issueCDNlisteners)
					{
						listener.OnIssueCoverDownloadFinished(this, args);
					}
				}catch(Exception ex)
				{
					FactoryFacade.Factory.Loger.LogException("CDN_ON_DOWNLOAD_COMPLETED_LISTENERS", ex, true);
				}
			}
		}

		/// <summary>
		/// Item types without a case here, such as covers and videos, are ignored. A full issue
		/// restores the idle timer before its event and listeners run.
		/// </summary>
		private void OnDownloadCompleted( object sender, System.ComponentModel.AsyncCompletedEventArgs args  )
		{
			var token = args.UserState as IssueCDNToken;

			switch (token.ItemType) {
				case IssueFileItemTypes.Document:
					if( DownloadIssueDocumentFinished != null )
					{
							DownloadIssueDocumentFinished(this, args);
					}
					break;
				case IssueFileItemTypes.PageThumb:
					if( DownloadIssueThumbnailFinished != null )
					{
						DownloadIssueThumbnailFinished(this, args);
					}
					break;
				case IssueFileItemTypes.FullIssueDirectory:
						 EnsureDeviceIdleState();

						 if( DownloadFullIssueFinished != null )
						 {
							DownloadFullIssueFinished(this, args);
						 }

						try
						{
							foreach(var listener in  issueCDNlisteners)
							{ 
								listener.OnFullIssueDownloadFinished(this, args);
							}
						}catch(Exception ex)
						{
							FactoryFacade.Factory.Loger.LogException("CDN_ON_DOWNLOAD_COMPLETED_LISTENERS", ex, true);
						}
					break;
				case IssueFileItemTypes.PageThumbsForIssue:
					if( DownloadAllIssueThumbnailsFinished != null )
					{
						DownloadAllIssueThumbnailsFinished(this, args);
					}
					break;
			}
		}
		
		/// <summary>
		/// Batch progress is re-raised as item progress carrying the batch token and the batch
		/// percentage, so subscribers see the same argument type as for single items.
		/// </summary>
		private void OnBatchDownloadProgressChanged(object sender, BatchDownloadProgressChangedEventArgs args)
		{
			var token = args.BatchToken as IssueCDNToken; 

			if(token.ItemType == IssueFileItemTypes.PageThumbsForIssue)
			{
				if( DownloadIssueThumbnailsProgressChanged != null )
				{
					DownloadIssueThumbnailsProgressChanged(this, new ItemDownloadProgressChangedEventArgs(token, args.ProgressPercentage));
				}
			}else if(token.ItemType == IssueFileItemTypes.FullIssueDirectory)
			{
				if( DownloadFullIssueProgressChanged != null )
				{
					DownloadFullIssueProgressChanged(this, new ItemDownloadProgressChangedEventArgs(token, args.ProgressPercentage));
				}
			}
			
		}

		/// <summary>
		/// Virtual so a subclass can supply another downloader. Every single-item path here goes
		/// through it; the full-issue path builds its own downloader.
		/// </summary>
		public virtual IItemDownloader CreateDownloader(DownloadItem di)
		{
			return new FileWebDownloader (di, factory.Storage.FSAttributeSetter);
		}

		/// <summary>
		/// The token carries only the issue and item type, so the lookup depends on the manager
		/// matching tokens without a result path.
		/// </summary>
		public bool IsFullIssueDownloading(Issue issue)
		{
			return manager.IsInDownlaodQueue(new IssueCDNToken(issue, IssueFileItemTypes.FullIssueDirectory));
		}

		public IItemDownloader GetDownloaderForFullIssue(Issue issue)
		{
			var token = new IssueCDNToken(issue, IssueFileItemTypes.FullIssueDirectory);
			return manager.GetDownloaderForToken(token);
		}

		/// <summary>
		/// A non-empty PDFDocFormat in the issue's settings replaces the configured format. With
		/// base B, folder F and format X the URL is B/FX, since the format is appended directly to
		/// the folder name.
		/// </summary>
		public DownloadItem CreateIssueDocumentDownloadItem (Issue issue)
		{
			string destination = storage.GetIssueItemPath (issue, IssueFileItemTypes.Document, -1);
			
			IssueCDNToken token = new IssueCDNToken(issue, IssueFileItemTypes.Document, -1, destination);

			string pdfFormat = this.pdfFormat;

			var issueSettings = issue.GetSettings();

			if(issueSettings != null && !string.IsNullOrEmpty(issueSettings.PDFDocFormat))
			{
				pdfFormat = issueSettings.PDFDocFormat;
			}

			var downloadItem = new DownloadItem {Url =  GetIssueCdnUrl(issue) + "/" +
					issue.ContentFolderName + pdfFormat, 
					Destination = destination, Token = token, 
					TempDestination = Path.Combine(storage.TempDir, Guid.NewGuid().ToString() + ".pdf")};
			return downloadItem;
		}

		/// <summary>
		/// The page number is formatted into the issue's own preview image format; there is no
		/// configured fallback for previews.
		/// </summary>
		private DownloadItem CreatePreviewDownloadItem(Issue issue, int pageNumber)
		{
			var downloadItem = new DownloadItem();
				string pageDestination = storage.GetIssueItemPath(issue, IssueFileItemTypes.PreviewImage, pageNumber);

				downloadItem.Url = GetPreviewImageUrl(issue, pageNumber);
				downloadItem.TempDestination = Path.Combine(storage.TempDir, Guid.NewGuid().ToString() + ".jpg");
				downloadItem.Destination = pageDestination;				
				downloadItem.Token = new IssueCDNToken(issue, IssueFileItemTypes.PreviewImage, pageNumber, pageDestination);
			
			return downloadItem;
		}

		private DownloadItem CreateIssueCoverDownloadItem(Issue issue)
		{
			string destination = storage.GetIssueItemPath(issue, IssueFileItemTypes.CoverImage, -1);
			
			IssueCDNToken token = new IssueCDNToken(issue, IssueFileItemTypes.CoverImage, -1, destination);

			var downloadItem = new DownloadItem {Url =  GetCoverImageUrl(issue), 
					Destination = destination, Token = token, 
					TempDestination = Path.Combine(storage.TempDir, Guid.NewGuid().ToString() + ".jpg")};
			return downloadItem;
		}

		/// <summary>
		/// An issue with a non-empty ThumbsFormat uses it; otherwise the configured format is used.
		/// For example, a format of "{0}.jpg" and page 7 give the file name "7.jpg", appended to
		/// the folder name.
		/// </summary>
		private DownloadItem CreatePageThumbnailDownloadItem (Issue issue, int page )
		{
			string destination = storage.GetIssueItemPath(issue, IssueFileItemTypes.PageThumb, page);
			
			IssueCDNToken token = new IssueCDNToken(issue, IssueFileItemTypes.PageThumb, page, destination);

			string thumbFormat = string.Format(this.thumbFormat, page);

			var issueSettings = issue.GetSettings();

			if(issueSettings != null && !string.IsNullOrEmpty(issueSettings.ThumbsFormat))
			{
				//do not remove string.Format, or the page number will not be entered and come out wrong. "000001_1.jpg will come out as 000001_{0}.jpg and throw 404"
				thumbFormat = string.Format(issue.Settings.ThumbsFormat, page);
			}

			var downloadItem = new DownloadItem {Url =  GetIssueCdnUrl(issue) + "/" + 
				issue.ContentFolderName + thumbFormat, Destination = destination, Token = token, 
				TempDestination = Path.Combine(storage.TempDir, Guid.NewGuid().ToString() + ".jpg")};
			return downloadItem;
		}

		private List<DownloadItem> CreateIssueVideoDownloadList(Issue issue)
		{
			// The issue's annotation list is replaced here. CreateVideoDownloadItem indexes this
			// same list by the position of each distinct video within it.
			issue.VideoAnnotations = FactoryFacade.Factory.Issues.GetVideos ( issue );
			// Duplicate annotations are dropped so each video file is fetched once. The index of
			// each distinct video's first occurrence in the issue's list becomes its file number
			// and its token index.
			List<VideoAnnotation> distictVideos = issue.VideoAnnotations.Distinct().ToList();
			// For annotations [A, B, A] where the first and third are equal, the distinct list is
			// [A, B] and the items use indices 0 and 1; the third entry produces no download.
			return distictVideos.ConvertAll(p =>
			                                {
								// IndexOf gives the position of the first equal item in the
								// issue's list, which CreateVideoDownloadItem indexes.
								return CreateVideoDownloadItem( issue, issue.VideoAnnotations.IndexOf(p));
							}
			                                );
		}

		/// <summary>
		/// The URL defaults to the CDN base plus "/video-" and the annotation's file name. A
		/// non-empty SourceUrl on the annotation replaces it completely. The video number doubles
		/// as the token index and selects the destination path.
		/// </summary>
		private DownloadItem CreateVideoDownloadItem (Issue issue, int videoNum )
		{
			string destination  = storage.GetIssueItemPath(issue, IssueFileItemTypes.Video, videoNum);
			IssueCDNToken token = new IssueCDNToken(issue, IssueFileItemTypes.Video, videoNum, destination);

			string fileName = issue.VideoAnnotations[videoNum].FileName;

			string url = GetIssueCdnUrl(issue) + "/video-" + fileName;

			if(!string.IsNullOrEmpty(issue.VideoAnnotations[videoNum].SourceUrl))
			{
				url = issue.VideoAnnotations[videoNum].SourceUrl;
			}

			var downloadItem = new DownloadItem {Url = url, Destination = destination,Token = token, 
				TempDestination = Path.Combine(storage.TempDir, Guid.NewGuid().ToString() + ".jpg")};
			return downloadItem;
		}

		private DownloadItem CreateIssueThumbnailDownloadItem( Issue issue, int page )
		{			
			string imageUrl = GetThumbnailImageUrl(issue, page);

			string destination = storage.GetIssueItemPath(issue, IssueFileItemTypes.PageThumb, page);

			IssueCDNToken token = new IssueCDNToken(issue, IssueFileItemTypes.PageThumb, page, destination);
			
			DownloadItem item = new DownloadItem {Url = imageUrl, Destination = destination, Token = token, 
				TempDestination = Path.Combine(storage.TempDir, Guid.NewGuid().ToString() + ".jpg")};

			return item;
		}

		/// <summary>
		/// Only a null CdnUrl in the issue's settings falls back to the service-wide base.
		/// </summary>
		public string GetIssueCdnUrl(Issue issue)
		{
			return issue.GetSettings().CdnUrl == null ? 
				this.cdnUrl : issue.GetSettings().CdnUrl; 
		}

		/// <summary>
		/// Same fallback rule as GetIssueCdnUrl, applied to the text-view base.
		/// </summary>
		public string GetTextViewCdnUrl( Issue issue )
		{
			return issue.GetSettings().TextViewCdnUrl == null ? 
				this.textViewCdnUrl : issue.GetSettings().TextViewCdnUrl;
		}

		public string GetPreviewImageUrl(Issue issue, int pageNumber)
		{
			string imageName = 
				string.Format(issue.GetSettings().
				              PreviewImageFormat, pageNumber);
			return GetIssueCdnUrl(issue) + "/" + issue.ContentFolderName + imageName;
		}

		/// <summary>
		/// Uses the configured HTML format with the page number, on the text-view CDN rather than
		/// the content CDN.
		/// </summary>
		public string GetPageHtmlUrl (Issue issue, int pageNumber)
		{
			string htmlName = string.Format(htmlFormat, pageNumber);
			return GetTextViewCdnUrl(issue) + "/" + issue.ContentFolderName + htmlName;
		}

		public string GetCoverImageUrl (Issue issue)
		{
			return GetIssueCdnUrl(issue) + "/" + issue.ContentFolderName + coverFormat;
		}

		public string GetThumbnailImageUrl(Issue issue, int pageNumber)
		{
			var settings = issue.GetSettings();
		
			// As in CreatePageThumbnailDownloadItem, an issue with no thumbnail format of its own
			// uses the configured one.
			string imageName = string.Format(string.IsNullOrEmpty(settings.ThumbsFormat) ? this.thumbFormat : settings.ThumbsFormat, pageNumber);
			return GetIssueCdnUrl(issue) + "/" + issue.ContentFolderName + imageName;
		}

		/// <summary>
		/// A publication's cover comes from its last issue's CDN base and content folder, with the
		/// configured cover format.
		/// </summary>
		public string GetCoverImageUrl (Publication publication)
		{
			return GetIssueCdnUrl(publication.LastIssue) + "/" + 
				publication.LastIssue.ContentFolderName + coverFormat;
		}
		
	}
}
