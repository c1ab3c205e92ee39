/*
 * Binds an issue detail screen's Android controls to an IssueViewModel and routes user actions to
 * purchase, download, preview and navigation. The constructor finds the controls and subscribes to
 * purchase and content-delivery events on the shared service factory. SetModel then attaches a
 * model: it fills the texts, builds the payment option list and loads the cover and rating.
 * Choosing a payment option sets the model's SelectedPaymentModel, and PropertyChange turns that
 * change into a purchase, a download or opening the issue. Service events arrive off the UI
 * thread, are filtered to the current issue and marshalled back with RunOnUiThread; Dispose
 * removes the subscriptions.
 */
using System;
using Android.App;
using Android.Views;
using Android.Widget;
using Torritix.PrintStand.Mobile.Domain;
using Torritix.PrintStand.Mobile.Services;
using Torritix.PrintStand.Mobile.Services.Utils;
using Torritix.PrintStand.Mobile.ViewModels;
using System.ComponentModel;
using System.Collections.Generic;
using ValvoLin.Utilities;
using System.IO;
using Android.Provider;
using Android.Support.V4.Content;



namespace Torritix.Printstand.Mobile.LannoZa
{
	public class IssueView: IDisposable
	{
		
		IssueViewModel model;
		PaymentModelsViewModel paymentViewModel;
		/// <summary>
		/// Rating shown when the rating lookup faults or returns null.
		/// </summary>
		const float DEFAULT_RATING = 3;

		ProgressBar pbIssueDownload;

		PaymentAdapter paymentAdapter;
		ListView llPaymentOption;
		IInAppPurchaseManager purchaseManager;

		/// <summary>
		/// Each IssueView creates its own purchase manager; it is handed to the purchase service
		/// only just before a purchase or restore, and released in Dispose.
		/// </summary>
		public IssueView (BaseActionBarActivity view)
		{
			View = view;
			purchaseManager = new PlayStoreInAppPurchaseManager(view, Factory);
			InitControls ();
		}
		public BaseActionBarActivity View { get; set; }
		public IssueViewModel Model { get { return model; } }

		/// <summary>
		/// Looked up lazily on first use and cached, so any code path can reach it.
		/// </summary>
		ProgressBar PBIssueDownload {
			get {
				if (pbIssueDownload == null) {
					pbIssueDownload = View.FindViewById<ProgressBar> (Resource.Id.pbIssueDownload);
				}				
				return pbIssueDownload;
			}
		}

		public event EventHandler<EventArgs> OnItemPurchased;


		IssueImageView ivIssueCover;

		/// <summary>
		/// On first access the cover view is found and given the loading overlay as its progress
		/// indicator.
		/// </summary>
		IssueImageView IvIssueCover {			
			get {
				if (ivIssueCover == null) {
					ivIssueCover = View.FindViewById<IssueImageView> (Resource.Id.ivIssueCover);
					ivIssueCover.ProgressBar= View.FindViewById (Resource.Id.rlIssueCoverLoading);
				}				
				return ivIssueCover;
			}
		}

		Button btnCancelDownload;
		ButtonTriangleMark btnToc;
		ButtonTriangleMark btnPreview;
		ButtonTriangleMark btnMore;
		CircleView isDownloaded;
		TextView tvWebsite;

		CustomRatingBar ratingBar;
		LinearLayout llIssueView;

		/// <summary>
		/// Relies on llIssueView, which InitControls assigns from the constructor.
		/// </summary>
		public bool Visible {
			get { return llIssueView.Visibility == ViewStates.Visible; }
			set { llIssueView.Visibility = value.ToViewState (); }
		}

		IServiceFactory Factory { get { return FactoryFacade.Factory; } }

		/// <summary>
		/// These service events are raised for every issue, so each handler below checks the issue
		/// it belongs to before touching the screen.
		/// </summary>
		public void InitControls ()
		{			
			Factory.Purchases.OnPurchaseComplete += PurchaseComplete; 
			Factory.CDN.DownloadPreviewItemFinished += OnImageDownloadFinished;
			Factory.CDN.DownloadFullIssueFinished += DownloadIssueFinish;
			Factory.CDN.DownloadFullIssueProgressChanged += DownloadIssueProgressChange;
			Factory.Purchases.OnRestoreComplete += RestorePurchasesComplete;

			View.OnPurchaseRequested += () => {
				RestorePurchase ();
			};			

			btnPreview = View.FindViewById<ButtonTriangleMark> (Resource.Id.btnPreview);
			btnToc = View.FindViewById<ButtonTriangleMark> (Resource.Id.btnTOC);
			btnCancelDownload = View.FindViewById<Button> (Resource.Id.btnCancelDownload);
			btnMore = View.FindViewById<ButtonTriangleMark> (Resource.Id.btnMore);

			isDownloaded = View.FindViewById<CircleView> (Resource.Id.isDownloaded);
			ratingBar = View.FindViewById<CustomRatingBar> (Resource.Id.ratingBar);
			llIssueView = View.FindViewById<LinearLayout> (Resource.Id.llViewIssue);
			tvWebsite = View.FindViewById<TextView> (Resource.Id.go_to_website);
			tvWebsite.Click += OnWebSiteClick;		
			btnPreview.Click += OnShowPreviewClick;
			btnToc.Click += OnShowTocClick;
			btnCancelDownload.Click += CancelDownload;
			IvIssueCover.Click += OnCoverImageClick;

			// Some layouts have no More button, so it is optional here, in SetStyle and in
			// Dispose.
			if (btnMore != null) {
				btnMore.Click += OnMoreButtonClick;
			}
		}

		void OnWebSiteClick(object sender, EventArgs e){
			var viewModel = new WebViewModel () {
				Url = model.PublisherUrl,
				ShowsBrowseOutsideButton = true
			};

			var navItem = new MWNavItem ( Torritix.PrintStand.Mobile.Domain.Screens.WebView, viewModel,true);
			View.GoTo (navItem);
		}
		/// <summary>
		/// Handles changes from both the issue model and the payment model. A null
		/// SelectedPaymentModel does nothing, such as the one RequestDownload sets after starting a
		/// download.
		/// </summary>
		void PropertyChange (object sender, PropertyChangedEventArgs e)
		{
			if (e.PropertyName == "IsIssueDownloading") {
				DisplayDownloadIndicationItems ();
				// The bar is reset to the model's starting value each time the downloading flag
				// changes, whether it turned on or off.
				PBIssueDownload.Progress = model.InitialProgress;
			} else if (e.PropertyName == "SelectedPaymentModel" ) {
				if (model.SelectedPaymentModel != null) {
					switch (model.SelectedPaymentModel.Action) {
					case PaymentModelActionType.Purchase:
						TriggerPurchase ();
						break;
					case PaymentModelActionType.Download:
						DownloadIssue (model.SelectedPaymentModel);
						break;
					case PaymentModelActionType.Select:
						OpenIssue ();
						break;
					default:
						break;
					}
				}
			} else if (e.PropertyName == "DisplayedPaymentModels") {
				RefreshPaymentModelList ();
			}
		}

		void DisplayDownloadIndicationItems ()
		{			
			if (model != null) {
				// Cancel button and progress bar are shown together only while a download runs;
				// Invisible keeps their layout space.
				var viewstate = model.IsIssueDownloading ? ViewStates.Visible : ViewStates.Invisible;

				if (btnCancelDownload.Visibility != viewstate) {
					btnCancelDownload.Visibility = viewstate;
				}
				if (PBIssueDownload.Visibility != viewstate) {
					PBIssueDownload.Visibility = viewstate;
				}		
			}
		}

		void OnImageDownloadFinished (object sender, System.ComponentModel.AsyncCompletedEventArgs e)
		{
			// Only preview-image downloads that finished without error or cancellation are
			// considered; other item types are ignored.
			var issueToken = e.UserState as IssueCDNToken;
			if (issueToken != null && !e.Cancelled && e.Error== null && issueToken.Issue != null && issueToken.ItemType==IssueFileItemTypes.PreviewImages) {
				View.RunOnUiThread (() => {
					// Checked again on the UI thread because SetModel may have swapped the model
					// before this runs.
					if (model != null && model.Issue == issueToken.Issue) {
						ReloadImage ();	
					}
				});
			}		
		}

		public void RequestImageDownload ()
		{
			model.RequestCoverDownload ();			
		}

		public void ReloadImage ()
		{
			// Does nothing until the cover file is present; OnImageDownloadFinished calls this
			// again once it arrives.
			if (model.IsCoverDownloaded) {				
				model.CoverImagePath.LoadImageAsync (IvIssueCover);
			}
		}

		/// <summary>
		/// Handlers on the previous model and payment model are removed first, otherwise their
		/// changes would keep driving this screen. Model must have a non-null Issue.
		/// </summary>
		public void SetModel (IssueViewModel model)
		{
			if (this.model != null) {
				this.model.PropertyChanged -= PropertyChange;
			}
			if (paymentViewModel != null) {
				paymentViewModel.PropertyChanged -= PropertyChange;
			}
			this.model = model; 
			Factory.Preferences.CurrentTitle = model.Issue.PublicationId;
			model.PropertyChanged += PropertyChange;
			SetPaymentOption ();
			View.SetItemText (Resource.Id.tvIssueTitle, model.Issue.Title);
			View.SetItemText (Resource.Id.tvIssueDescription, model.DescriptionTrimmed);
			View.SetItemText (Resource.Id.tvPageCount, "{0}: {1}", View.GetString (Resource.String.issue_view_page_count), model.Issue.PageCount);
			// Shows ContentSizeText at once; SetDownloadSize replaces it when the async size is
			// known.
			View.SetItemText (Resource.Id.tvContentSize, "{0}: {1}", View.GetString (Resource.String.issue_view_content_size), model.ContentSizeText);
			View.SetItemText (Resource.Id.tvPublishedDate, "{0}: {1}", View.GetString (Resource.String.issue_view_published_date), model.PublishedDate);
			View.SetItemText (Resource.Id.tvMediaAvailabiliaty, "{0}: {1}", View.GetString (Resource.String.issue_view_media_title), model.HasMediaTitle);
			View.SetItemText (Resource.Id.tvPublisherTitle, "{0}: {1}", View.GetString (Resource.String.issue_view_publisher_title), model.PublisherTitle);
			View.SetItemText (Resource.Id.go_to_website, "{0}: {1}", View.GetString (Resource.String.issue_view_go_to_website),model.PublisherUrl);
			View.SetItemText (Resource.Id.tvPublicationTitle, model.TitleName);
			SetDownloadSize ();

			// Clearing the flag raises PropertyChange, which hides the cancel button and progress
			// bar before the real status is read.
			model.IsIssueDownloading = false;
			model.SetDownloadStatus ();
			View.RunOnUiThread (() => {
				SetCoverImage ();
				btnToc.Enabled = model.IsTocEnabled;			
				btnPreview.Enabled = model.IsPreviewEnabled;
				if (isDownloaded != null) {
					// The green circle is only updated when the layout has one; its visibility
					// comes from an async check.
					model.ShouldShowGreenIndicationCircleAsync ().ContinueOnCurrentThread (rez => {
						isDownloaded.Visibility = rez.Result.ToViewState ();					
					});
					SetStyle ();
				}
			});
			// Rating

			this.ratingBar.RatingBarChange -= this.OnRatingBarChange;
			// The change handler was detached above so that setting Rating from the stored value
			// does not send it back to RateItemAsync; it is reattached after. A UserItemRating
			// gives the user's own rating, otherwise the average is shown.
			model.Factory.Statistics.GetItemRatingAsync (ProductItemType.Issue, model.Issue.Id.ToString ()).ContinueOnCurrentThread (rez => {

				var ratingValue = DEFAULT_RATING;
				if (!rez.IsFaulted && rez.Result != null) {
					if (rez.Result is UserItemRating) {
						ratingValue = (rez.Result as UserItemRating).UserRating;
					} else {
						ratingValue = rez.Result.AverageRating;
					}
				}

				this.ratingBar.Rating = ratingValue;
				this.ratingBar.RatingBarChange += this.OnRatingBarChange;

			});
			Factory.Preferences.CurrentTitle = model.Issue.PublicationId;
		}

		void OnRatingBarChange (object sender, RatingBar.RatingBarChangeEventArgs e)
		{
			if (this.model != null) {
				// Math.Round uses banker's rounding: 3.5 becomes 4 but 2.5 becomes 2.
				this.model.Factory.Statistics.RateItemAsync (ProductItemType.Issue, this.model.Issue.Id.ToString (), (int)Math.Round (e.Rating));
			}
		}

		void OnMoreButtonClick (object sender, EventArgs e)
		{
			var navItem = ViewModelFactory.CreateViewIssueNavItem (model, false);
			View.AppRouter.GoTo (navItem, false, View);
		}

		void OnCoverImageClick (object sender, EventArgs e)
		{
			// Tapping the cover opens the issue only when the host activity is an
			// IssueGridViewList.
			if (View is IssueGridViewList) {
				OpenIssue ();
			}
		}

		void OnShowPreviewClick (object sender, EventArgs e)
		{
			var viewmodel = ViewModelFactory.PreviewIssueViewModel (model.Issue);
			// Navigates only when the issue has preview pages; otherwise the tap has no effect.
			if (viewmodel.IsPreviewPagesEnabled) {
				var navItem = ViewModelFactory.CreatePreviewIssueNavItem (viewmodel);
				View.AppRouter.GoTo (navItem, false, View);
			}
		}

		public void OnShowTocClick (object sender, EventArgs e)
		{
			var navItem = ViewModelFactory.CreateTocNavItem (model.Issue);
			View.AppRouter.GoTo (navItem, false, View);
		}

		public void CancelDownload (object sender, EventArgs e)
		{
			model.CancelFullIssueDownload ();
		}

		void SetCoverImage ()
		{
			// Either shows the cached cover or starts its download; the download's finish event
			// later reloads it.
			if (model.IsCoverDownloaded) {
				ReloadImage ();
			} else {
				RequestImageDownload ();
			}
		}

		void OpenIssue ()
		{
			var navItem = ViewModelFactory.CreateViewIssueNavItem (model, true);
			View.AppRouter.GoTo (navItem, false, View);
		}


		/// <summary>
		/// Ignored while a download is already running. Offline, the network notice is shown
		/// instead. For issues with media, Yes downloads with media and No downloads without it.
		/// </summary>
		void DownloadIssue (ItemPaymentViewModel paymentModel)
		{			
			if (!model.IsIssueDownloading) {
				if (model.Factory.Device.IsOnline) {
					if (model.HasMedia) {
						var dialog = ConfirmDialog.Create (View);
						dialog.Message = View.GetString (Resource.String.issue_view_download_with_media_notification);
						dialog.FooterText = View.GetString (Resource.String.issue_view_download_with_media_footer);
						dialog.OkButtonText = View.GetString (Resource.String.dialog_yes);
						dialog.CancelButtonText = View.GetString (Resource.String.dialog_no);
						dialog.ConfirmAction = () => {
							RequestDownload (paymentModel);
						};
						dialog.CancelAction = () => {
							RequestDownload (paymentModel, false);		
						};
						dialog.Start ();
					} else {
						RequestDownload (paymentModel);
					}
				} else {
					View.AppRouter.ShowNetworkConnectionIsNeeded (View);
				}
			}
		}

		void RequestDownload (ItemPaymentViewModel pm, bool includeMedia = true)
		{

			model.DownloadFullIssue ( pm, includeMedia);
			// Clearing the selection lets the same option be chosen again later and raise
			// PropertyChange anew.
			model.SelectedPaymentModel = null;
			View.AppRouter.RefreshViewModelForScreens (Screens.IssueView);
			View.NavBarModel.Refresh ();
		}


		/// <summary>
		/// Like the progress handler, this ignores downloads of other issues, and it opens the reader
		/// only when the download was not cancelled and the issue's document is there.
		/// </summary>
		void DownloadIssueFinish (object sender, AsyncCompletedEventArgs e)
		{			
			var cdnToken = e.UserState as IssueCDNToken;
			if (cdnToken == null || cdnToken.Issue != model.Issue) {
				return;
			}
			View.RunOnUiThread (() => {
				// Forced to 100 before the flag is cleared; clearing it hides the bar through
				// PropertyChange.
				PBIssueDownload.Progress = 100;
				model.IsIssueDownloading = false;
				RefreshPaymentModelList ();
				if (e.Cancelled || !model.IsDownloaded) {
					return;
				}
				var navItem = ViewModelFactory.CreateViewIssueNavItem (model, true);
				View.AppRouter.RefreshViewModelsInBackstackAsync ();
				View.AppRouter.GoTo (navItem, false, View);
			});
		}

		void DownloadIssueProgressChange (object sender, ItemDownloadProgressChangedEventArgs e)
		{
			var cdnToken = e.UserState as IssueCDNToken;
			// Progress events for other issues are dropped.
			if (cdnToken != null && cdnToken.Issue == model.Issue) {				
				View.RunOnUiThread (() => {
					PBIssueDownload.Progress = e.ProgressPercentage;
				});
			}
		}

		void SetStyle ()
		{
			// Text colour follows whether the button is enabled; the triangle always uses the
			// active colour.
			string tocColor = model.IsTocEnabled ? model.Style.TextButtonColorActive : model.Style.TextButtonColorInactive;

			btnToc.TriangleColor = model.Style.TriangleColorActive.ToColor ();
			btnToc.SetTextColor (tocColor.ToColor ());

			string previewColor = model.IsPreviewEnabled ? model.Style.TextButtonColorActive : model.Style.TextButtonColorInactive;

			btnPreview.TriangleColor = model.Style.TriangleColorActive.ToColor ();
			btnPreview.SetTextColor (previewColor.ToColor ());

			if (btnMore != null) {
				btnMore.TriangleColor = model.Style.TextButtonColorActiveThree.ToColor ();
				btnMore.SetTextColor (model.Style.TextButtonColorActiveThree.ToColor ());
			}
		}

		/// <summary>
		/// Builds a fresh payment model for the current issue each time a model is set, detaching
		/// the old one first. PurchaseComplete calls Reverse again after each refresh.
		/// </summary>
		void SetPaymentOption ()
		{
			if (paymentViewModel != null) {
				paymentViewModel.PropertyChanged -= PropertyChange;
			}
			paymentViewModel = new PaymentModelsViewModel ((IPurchasable)model.Issue);
			paymentViewModel.DisplayedPaymentModels.Reverse ();
			paymentViewModel.PropertyChanged += PropertyChange;
			paymentAdapter = new PaymentAdapter (View,paymentViewModel);
			llPaymentOption = View.FindViewById<ListView> (Resource.Id.lvIssuePayment);
			// Layouts without the payment list skip the adapter; RefreshPaymentModelList checks
			// for this too.
			if (llPaymentOption != null) {
				View.RunOnUiThread (() => {
					llPaymentOption.Adapter = paymentAdapter;
					// A choice in the adapter flows through SelectedPaymentModel below into
					// model.SelectedPaymentModel, and from there into PropertyChange.
					paymentAdapter.SelectedPaymentModel += SelectedPaymentModel;	
				});
			}

		}

		void SelectedPaymentModel (object sender, PaymentModelSelectedEventArgs e)
		{
			model.SelectedPaymentModel = e.SelectedModel;
		}

		/// <summary>
		/// Subscription purchases of an issue that is not the newest first show a notice, and the
		/// purchase starts only when OK is pressed. Either way this view's purchase manager is
		/// registered just before the request.
		/// </summary>
		void TriggerPurchase ()
		{
			//Check if nomal purchase
			if (!model.Issue.IsNewest && model.SelectedPaymentModel.PaymentStrategy== PaymentStrategies.Subscription) {

				var dialog = ConfirmDialog.Create (View);
				dialog.Message = View.GetString (Resource.String.issue_view_payment_artificialy_locked_notification);
				dialog.OkButtonText = View.GetString (Resource.String.dialog_ok);
				dialog.ConfirmAction = () => {
					model.Factory.Purchases.SetInAppPurchaseManager (purchaseManager);
					model.SelectedPaymentModel.ToPurchaseViewModel ().RequestPurchase ();
				};

				dialog.Start ();

			} else {
				model.Factory.Purchases.SetInAppPurchaseManager (purchaseManager);
				model.SelectedPaymentModel.ToPurchaseViewModel ().RequestPurchase ();
			}
		}

		/// <summary>
		/// Runs when the host activity raises OnPurchaseRequested.
		/// </summary>
		void RestorePurchase ()
		{			
			model.Factory.Purchases.SetInAppPurchaseManager (purchaseManager);
			model.Factory.Purchases.RestorePastPurchases ();
		}

		void RefreshPaymentModelList ()
		{
			if (paymentAdapter != null && llPaymentOption != null) {
				// Notifies the adapter and assigns it again so the list redraws with the refreshed
				// payment models.
				paymentAdapter.NotifyDataSetChanged ();
				llPaymentOption.Adapter = paymentAdapter;				
			}
		}

		/// <summary>
		/// Toasts the joined messages on failure. On success the green circle check starts before
		/// the payment refresh so both run together; OnItemPurchased is raised before the result is
		/// awaited.
		/// </summary>
		async void PurchaseComplete (object sender, PurchaseCompletedEventArgs e)
		{
			if (e.Status == PurchaseCompletionStatus.Failure) {

				Toast.MakeText (View, String.Join (",", e.Message), ToastLength.Long).Show ();
			} else if (e.Status == PurchaseCompletionStatus.Success) {
				var shouldShow = model.ShouldShowGreenIndicationCircleAsync ();
				paymentViewModel.RefreshPaymentModels ();
				paymentViewModel.DisplayedPaymentModels.Reverse ();
				if (OnItemPurchased != null) {
					OnItemPurchased (this, new EventArgs ());
				}

				var show = await shouldShow;
				if (isDownloaded != null) {
					isDownloaded.Visibility = show.ToViewState ();
				}
			}
		}

		void RestorePurchasesComplete (List<string> messages, string status)
		{
			// Refreshes the payment options on the UI thread once past purchases are restored.
			View.RunOnUiThread (() => {
				paymentViewModel.RefreshPaymentModels ();

			});
		}

		/// <summary>
		/// Any failure, including a faulted size lookup, is swallowed, so the size text set in
		/// SetModel stays.
		/// </summary>
		async void SetDownloadSize ()
		{
			try {		
				string size = await model.GetContentSizeAsync ();
				View.SetItemText (Resource.Id.tvContentSize, "{0}: {1}", View.GetString (Resource.String.issue_view_content_size), size);
			} catch {

			}
		}


		/// <summary>
		/// Must be called when the screen goes away: the service factory's events hold references
		/// to this view, and the purchase manager stays registered until discarded here.
		/// </summary>
		public void Dispose ()
		{
			Factory.Purchases.OnPurchaseComplete -= PurchaseComplete; 
			Factory.CDN.DownloadPreviewItemFinished -= OnImageDownloadFinished;
			Factory.CDN.DownloadFullIssueFinished -= DownloadIssueFinish;
			Factory.CDN.DownloadFullIssueProgressChanged -= DownloadIssueProgressChange;
			Factory.Purchases.OnRestoreComplete -= RestorePurchasesComplete;
			Factory.Purchases.DiscardInAppPurchaseManager (purchaseManager);
			if (model != null) {
				model.PropertyChanged -= PropertyChange;
			}
			if (paymentViewModel != null) {
				paymentViewModel.PropertyChanged -= PropertyChange;
			}
			btnPreview.Click -= OnShowPreviewClick;
			btnToc.Click -= OnShowTocClick;
			btnCancelDownload.Click -= CancelDownload;
			IvIssueCover.Click -= OnCoverImageClick;

			if (btnMore != null) {
				btnMore.Click -= OnMoreButtonClick;
			}
		}
	}
}
