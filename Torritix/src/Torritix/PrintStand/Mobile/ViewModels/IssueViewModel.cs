using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Torritix.PrintStand.Mobile.Domain;
using Torritix.PrintStand.Mobile.Services;
using Console = System.Console;
using System;

namespace Torritix.PrintStand.Mobile.ViewModels
{
	public class IssueViewModel : IViewModel, INotifyPropertyChanged
	{
		IServiceFactory factory;

		IssueGridViewStyle style;
		Issue issue;
		bool isSelectable;
		bool isSelected;
		string searchText;
		PaymentModelsViewModel paymentModelsViewModel;
		ItemPaymentViewModel selectedPaymentModel;
		bool isIssueDownloading;
		protected int coverPageNumber = 1;
		List<ItemPaymentModel> paymentModels;
		string cannotDownloadReasonMessage;

		public IssueViewModel (Issue issue, Publication title, IServiceFactory factory, bool isSelectable = false)
		{
			this.factory = factory;
			Issue = issue;
			Issue.Publication = title;

			IsSelectable = isSelectable;          
		}

		public IssueViewModel(Issue issue, IServiceFactory factory, bool isSelectable = false)
		{
			this.factory = factory;
			Issue = issue;          
			IsSelectable = isSelectable;          
		}

		public event PropertyChangedEventHandler PropertyChanged;

		void SendPropertyChanged(string propertyName)
		{
			if (PropertyChanged != null)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		public IServiceFactory Factory 
		{
			get { return factory; }
		}

		public IssueGridViewStyle Style
		{
			get
			{
				if (style == null)
				{
					// Style defaults to IssueGridViewStyle.Default on first read if none was set.
					style = IssueGridViewStyle.Default;
				}
				return style;
			}
			set
			{
				if (style != value)
				{
					style = value;
					if (PropertyChanged != null)
					{
						PropertyChanged(this, new PropertyChangedEventArgs("Style"));
					}
				}
			}
		}

		public Issue Issue
		{
			get
			{
				return issue; 
			}
			set
			{
				issue = value; 
			}
		}

		/// <summary>
		/// Denotes whether the Issue has been downloaded to the user's device
		/// </summary>
		/// <value>If true, then the files for this issue have been downloaded</value>
		public bool IsIssueDownloaded
		{
			get { return Factory.Storage.IsIssueDocumentDownloaded(issue); }
		}

		/// <summary>
		/// Denotes whether or not the Issue can be selected within a Grid.  
		/// Also determines whether checkboxes are shown in the grid
		/// </summary>
		/// <value>True if the Issue can be selected</value>
		public bool IsSelectable
		{
			get
			{
				return isSelectable;
			}
			set
			{
				if (isSelectable != value)
				{
					isSelectable = value;
					// Turning off selectability also clears the selection, so no issue stays
					// selected without a visible checkbox. That raises IsSelected before
					// IsSelectable.
					if (!isSelectable)
					{
						IsSelected = false;
					}
					SendPropertyChanged("IsSelectable");
				}
			}
		}

		public bool IsSelected
		{
			get
			{
				return isSelected;
			}
			set
			{
				if (isSelected != value)
				{
					isSelected = value;
					SendPropertyChanged("IsSelected");
				}
			}
		}

		/// <summary>
		/// Gets the string containing the issue name label and the issue title
		/// </summary>
		/// <value>The display text.</value>
		public string IssueLongDisplayText
		{
			get
			{
				return string.Format("{0} - {1}", factory.Strings.ISSUE_NAME, issue.Title);
			}
		}

		public string TitleName
		{
			get {
				if (issue != null)
					return issue.PublicationTitle;
				return string.Empty;
			}
		}

		/// <summary>
		/// Returns a HTML stripped version of the issue description
		/// </summary>
		public string DescriptionTrimmed
		{
			get
			{				
				// The non-greedy pattern removes each tag separately, so "<b>New</b> issue"
				// becomes "New issue".
				return Regex.Replace (issue.Description, @"<.*?>", string.Empty);
			}
		}

		public virtual int CoverPageNumber
		{
			get { return coverPageNumber; }
			set { coverPageNumber = value; }
		}

		public string CoverImagePath
		{
			get { return Factory.Storage.GetIssueItemPath (issue, IssueFileItemTypes.PreviewImage, CoverPageNumber); }
		}

		public string CoverThumbnailPath
		{
			get { return Factory.Storage.GetIssueItemPath(issue, IssueFileItemTypes.PageThumb, CoverPageNumber); }
		}

		public bool IsCoverDownloaded
		{
			get { return Factory.Storage.IsIssueItemDownloaded (issue, IssueFileItemTypes.PreviewImage, CoverPageNumber); }
		}

		public bool IsThumbnailCoverDownloaded
		{
			get { return Factory.Storage.IsIssueItemDownloaded(issue, IssueFileItemTypes.PageThumb, CoverPageNumber); }
		}

		public virtual string SearchText
		{
			get
			{
				if (searchText == null)
				{
					// Built once, in lower case, and cached. Setting it to null makes the next
					// read rebuild it from the issue and publication titles.
					searchText = Issue.Title.ToLower() + " " +
						Issue.PublicationTitle.ToLower();
				}
				return searchText;
			}
			set
			{
				searchText = value;
			}
		}

		/// <summary>
		/// Returns true if the issue needs an update
		/// </summary>
		public bool IsUpdateNeeded
		{
			get { return this.issue.IsUpdateNeeded; }
		}

		/// <summary>
		/// returns the date the issue was last downloaded
		/// </summary>
		public DateTime LastDateDownloaded
		{
			get { return Issue.LastDateDownloaded; }
		}

		/// <summary>
		/// Denotes whether the full issue have been downloaded to the user's device
		/// </summary>
		/// <value>If <c>true</c> then all the files for this issue have been downloaded</value>
		public bool IsDownloaded
		{
			get
			{
				var isIssueDownloaded = factory.Storage.IsIssueDocumentDownloaded(issue);

				// Unlike IsIssueDownloaded, this also requires the issue to be in the user's
				// library.
				return isIssueDownloaded && issue.IsInMyLibrary;               
			}
		}

		public PaymentModelsViewModel PaymentModelsViewModel
		{
			get
			{
				if (paymentModelsViewModel == null)
				{
					paymentModelsViewModel = new PaymentModelsViewModel (this.Issue);
				}
				return paymentModelsViewModel;
			}
			set { paymentModelsViewModel = value; }
		}

		#region Download Functionality

		/// <summary>
		/// Gets or sets the payment model that is selected
		/// </summary>
		/// <value>The Selected Payment Model</value>
		public ItemPaymentViewModel SelectedPaymentModel
		{
			get
			{
				return selectedPaymentModel;
			}
			set
			{
				selectedPaymentModel = value;
				if (PropertyChanged != null)
				{
					PropertyChanged(this, new PropertyChangedEventArgs("SelectedPaymentModel"));
				}
			}
		}

		/// <summary>
		/// returns the initial download progress if the item is currently downloading in the background
		/// </summary>
		public int InitialProgress
		{
			get
			{
				// No downloader means no background download is running, so progress reads as 0.
				var downloader = factory.CDN.GetDownloaderForFullIssue (issue);

				if (downloader != null) {
					return downloader.PercentCompleted;
				} else {
					return 0;
				}
			}
		}

		/// <summary>    /// Is the whole Issue File downloading    /// </summary>    /// <value><c>true</c> if this instance is downloading; otherwise, <c>false</c>.</value>    /// 
		public bool IsIssueDownloading
		{
			get { return isIssueDownloading;}
			set
			{
				if(isIssueDownloading != value)
				{
					isIssueDownloading = value;
					if(PropertyChanged != null)
						PropertyChanged(this, new PropertyChangedEventArgs("IsIssueDownloading"));

				}
			}
		}

		public bool IsPreviewEnabled
		{
			get { return Issue.PreviewPages != null && Issue.PreviewPages.Count > 0; }
		}

		public bool IsTocEnabled
		{
			get 
			{
				return Issue.HasTableOfContents;
			}
		}
			
		/// <summary>
		/// returns the local path of the actual file
		/// </summary>
		/// <value>The file path.</value>
		public string IssueFilePath
		{
			get { 
				return factory.Storage.GetIssueItemPath (issue, IssueFileItemTypes.Document);
			}
		}

		#endregion

		public string ContentSizeText
		{
			get { 
				// Bytes to megabytes, rounded to one decimal: 5,767,168 bytes / 1,048,576 gives
				// "5.5 MB".
				var size = Math.Round(Issue.Settings.CumulativeSize / ((double)1024 * (double)1024), 1);
				return size + " MB";
			}
		}

		/// <summary>
		/// Gets the content size asynchronously.
		/// some publications will have multiple issue files for multiple languages.
		/// we need to sum them and present a human readable text to the user.
		/// </summary>
		/// <returns>The content size asynchronously.</returns>
		public Task<string> GetContentSizeAsync()
		{
			return Task.Factory.StartNew(() =>
				{
					// A size of zero or less counts as unknown and is read from the Content-Length
					// header of the document URL. The returned text still comes from
					// CumulativeSize.
					if (Issue.Settings.DocumentSize <= 0)
                    {
                        var numAttempts = 3;
                        // Up to three attempts. The loop stops after the first response, even when
                        // that response has no Content-Length header.
                        for (int i = 0; i < numAttempts; i++)
                        {
                            try
                            {
                                var downloadItem = factory.CDN.CreateIssueDocumentDownloadItem(Issue);
                                var url = downloadItem.Url;
                                var request = WebRequest.CreateHttp(url);
                                var response = request.GetResponse();

                                if (response.Headers["Content-Length"] != null)
                                {
                                    Issue.Settings.DocumentSize = Convert.ToInt64(response.Headers["Content-Length"]);
                                }
                                response.Close();
                                break;
                            }
                            catch (Exception)
                            {
                                // Earlier failures are swallowed and retried. Only the last one
                                // propagates and faults the returned task.
                                if (i == numAttempts - 1)
                                    throw;
                            }
                        }
					}
					var size = Math.Round(Issue.Settings.CumulativeSize / ((double)1024 * (double)1024), 1);
					return size + " MB";
				});
		}

		public string PublisherTitle
		{
			get
			{
                try
                {
                    // If the publisher cannot be read, any exception is logged and the name is
                    // empty instead of failing the binding.
                    return factory.BrandedApps.Publisher.Name;
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex.Message);
                    return string.Empty;
                }
			}
		}

		public string PublishedDate
		{
			get
			{
				return Issue.DatePublished.ToFenvovelString();
			}
		}

		public bool HasPublisherUrl
		{
			get {
                try
                {
                    return !string.IsNullOrEmpty(factory.BrandedApps.Publisher.PublisherUrl);
                }
                catch
                {
                    return false;
                }
            }
		}

		public string PublisherUrl
		{
            get
            {
                try
                {
                    return factory.BrandedApps.Publisher.PublisherUrl;
                }
                catch
                {
                    return string.Empty;
                }       
            }
		}

		/// <summary>
		/// gets the payment models for how a user can buy an issue.
		/// </summary>
		public List<ItemPaymentModel> PaymentModels
		{
			get
			{
				// Fetched once and cached until RefreshPaymentModels clears it.
				if (paymentModels == null)
				{
					paymentModels = factory.Purchases.GetIssuePaymentModels(issue, false);
				}
				return paymentModels;
			}
		}

		public bool IsFree
		{
			get {
				// A single free or free-subscription model is enough to make the issue free.
				return PaymentModels.Any(p => p.PaymentStrategy == PaymentStrategies.Free || p.PaymentStrategy == PaymentStrategies.FreeSubscription);
			}
		}

		public Task<bool> IsPurchasedAsync ()
		{
			return factory.Purchases.IsIssuePurchasedAsync(issue);
		}

        /// <summary>
        /// Use IsPurchasedAsync instead
        /// </summary>
        [Obsolete]
		public bool IsPurchased 
		{
			get{
				return factory.Purchases.IsIssuePurchased(issue);
			}
		}

		public Task<bool> IsOwnedByUserAsync()
		{

			return Task.Factory.StartNew (() => {
				// Any consumer payment model counts as an entitlement. Failing that, an individual
				// purchase also counts.
				var userHasEntitlement = this.PaymentModelsViewModel.GetConsumerPaymentModels().Count > 0;
				return userHasEntitlement || IsPurchased;//check if is a user purchase
			});
		}

		/// <summary>
        /// Use IsOwnedByUserAsync instead. The problem with this function is that it will block the UI thread!!!
        /// </summary>
        [Obsolete]
		public bool IsOwnedByUser()
		{
		    var userHasEntitlement = this.PaymentModelsViewModel.GetConsumerPaymentModels().Count > 0;

			return IsPurchased || userHasEntitlement;//check if is a user purchase
		}

		public Task<bool> ShouldShowGreenIndicationCircleAsync()
		{
			return Task.Factory.StartNew (() => {
				// Paid issues show the circle when owned, free ones when downloaded. The result is
				// also kept in ShowGreenIndicationCircle.
				ShowGreenIndicationCircle = (!IsFree) ? IsOwnedByUser() : IsDownloaded; 
				return ShowGreenIndicationCircle.Value;
			});          
		}

		public bool? ShowGreenIndicationCircle { get; set; }

		public bool HasMedia
		{
			get { return Issue.VideoAnnotations.Count > 0; }
		}

		public string HasMediaTitle
		{
			get { return (!HasMedia) ? factory.Strings.NO : factory.Strings.YES; }
		}

		#region Coordinator functions
		public void SetDownloadStatus()
		{
			IsIssueDownloading = factory.CDN.IsFullIssueDownloading (issue);
		}

		public void DeleteIssueContents()
		{
			Factory.Storage.DeleteIssueDirectory(Issue, true, true);
			// IsDownloaded is computed from storage on each read, so listeners are told to re-read
			// it after the files are removed.
			if(PropertyChanged != null)
			{
				PropertyChanged(this,  new PropertyChangedEventArgs("IsDownloaded"));
			}
		}

        public void RequestCoverDownload()
        {
            Factory.CDN.DownloadPreviewImage(issue, 1);
        }

        public void RequestCoverThumbnailDownload()
        {
			Factory.CDN.DownloadIssueThumbnailAsync(issue, 1);
        }

		/// <summary>
		/// Reading this property has a side effect: on failure it stores the reason, which
		/// CannotDownloadMessage then returns. Reachability is checked before the Wi-Fi-only
		/// preference, so the no-connection message wins when both apply.
		/// </summary>
		public bool CanDownloadIssue {
			get {
				var appSettings = factory.Configuration.ApplicationSettings;
				if(!Factory.Reachability.IsServiceReachable)
				{
					cannotDownloadReasonMessage = factory.Strings.NO_INTERNET_CONNECTION;
					return false;
				}

				if(appSettings.DownloadIssueOnWifi && Factory.Reachability.GetNetworkStatus() != NetworkStatus.ReachableViaWiFiNetwork)
				{
					cannotDownloadReasonMessage = "You have set that you can download issues only over Wifi Connection";
					return false;
				}

				return true;
			}
		}


		public string CannotDownloadMessage {
			get {
				return cannotDownloadReasonMessage;
			}
			set {
				cannotDownloadReasonMessage = value;
			}
		}

		public void DownloadFullIssue(ItemPaymentViewModel selectedModel, bool includeMediaFiles = true)
		{
			if(!CanDownloadIssue)
			{
				// Shows the reason left by the CanDownloadIssue check just above.
				factory.Messages.ShowError(cannotDownloadReasonMessage, 1000);
				return;
			}

			// Ignores repeat requests while a download is running. The flag is set before any work
			// starts, so a second call during this method does nothing.
			if (!IsIssueDownloading)
			{
				IsIssueDownloading = true;

                // When the selected model is already consumable, the consumption of its matching
                // purchase is saved before the download starts.
                if (selectedModel.IsAlreadyConsumable)
                {
                    var originalModel = selectedModel.ConsumerPaymentModel;
                    var purchase =
                        originalModel.Purchases.FirstOrDefault(p => originalModel.IsConsumableInPurchase(p, originalModel.Reference));

                    factory.Purchases.SaveConsumedItem(purchase, originalModel.Reference.CreateConsumedItem(purchase));
                }

				// The issue joins the library before the download starts, which IsDownloaded also
				// needs once the files are present.
				factory.Issues.AddToMyLibrary(issue.Id);
				//the full issue is contained in one file for now
				factory.CDN.DownloadFullIssueAsync(issue, includeMediaFiles);
				factory.Statistics.NotifyIssueDownload(this.issue);
				factory.Analytics.TrackIssue (AnalyticEvents.IssueDownloaded.ToString (), issue, null);
				// Stored in UTC.
				issue.LastDateDownloaded = DateTime.UtcNow;
			}
		}

		public void CancelFullIssueDownload()
		{
			// The flag is cleared first, so the grid stops showing progress even while the
			// cancellation is still in progress.
			IsIssueDownloading = false;
			factory.CDN.CancelFullIssueDownload(issue);
			factory.Analytics.TrackIssue (AnalyticEvents.IssueDownloadCanceled.ToString (), issue, null);
		}

		#endregion

        public void RefreshPaymentModels()
        {
            // New payment models make the old selection meaningless. The next read of
            // PaymentModels fetches them again.
            selectedPaymentModel = null;
            paymentModels = null;

            SendPropertyChanged("PaymentModels");
        }

		#region Equality Overriding

		/// <summary>
		/// Two view models are equal when they wrap issues with the same Id, whatever their other
		/// state.
		/// </summary>
		public override bool Equals (object obj)
		{
			if (obj is IssueViewModel)
				return this.Issue.Id == (obj as IssueViewModel).Issue.Id;
			return false;
		}

		public override int GetHashCode ()
		{
			return this.Issue.Id.GetHashCode ();
		}

		public static bool operator == (IssueViewModel a, IssueViewModel b)
		{
			// If both are null, or both are same instance, return true.
			if (ReferenceEquals (a, b))
			{
				return true;
			}

			// If one is null, but not both, return false.
			if (((object)a == null) || ((object)b == null))
			{
				return false;
			}

			return a.Equals (b);
		}


		public static bool operator != (IssueViewModel a, IssueViewModel b)
		{
			return !(a == b);
		}


		#endregion
	}
}
