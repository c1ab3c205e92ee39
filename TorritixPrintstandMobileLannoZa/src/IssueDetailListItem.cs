/*
 * Shows one issue as an Android row view and turns taps and payment choices into purchase,
 * download, preview or open actions. Init subscribes to the shared purchase and CDN services and
 * creates this row's purchase manager, and Dispose undoes both. BindModelOnHolder builds the
 * child-view holder once, stores the model, listens to its property changes, and fills text,
 * payment options, rating and cover from several tasks started together. Since the factory events
 * are shared by every row, most handlers first check that an event belongs to the bound issue.
 * Before a row is rebound, DetachOldModelIfNeeded or DetachModel must remove the old model's
 * subscriptions.
 */
using System;
using System.Threading.Tasks;
using System.ComponentModel;

using Android.Content;
using Android.Util;
using Android.Widget;

using Torritix.PrintStand.Mobile.Domain;
using Torritix.PrintStand.Mobile.Services;
using Torritix.PrintStand.Mobile.ViewModels;
using Android.App;
using Android.Runtime;
using Android.Views;
using Android.Support.V4.App;
using ValvoLin.Utilities;

namespace Torritix.Printstand.Mobile.LannoZa
{
	/// <summary>
	/// Registers the class under this Java name so layout XML can inflate it.
	/// </summary>
	[Register ("torritix.printstand.mobile.presentation.IssueDetailListItem")]
	public class IssueDetailListItem: LinearLayout
	{
		/// <summary>
		/// Null until EnsureHolderTask first runs; after that every view access goes through it.
		/// </summary>
		public IssueDetailListItemHolder itemsHolder;
		/// <summary>
		/// Set by BindModelOnHolder and cleared by DetachModel, DetachOldModelIfNeeded and Dispose,
		/// so several handlers check it for null.
		/// </summary>
		private IssueViewModel model;
		/// <summary>
		/// Replaced on every SetPaymentOption; its PropertyChanged is also routed to
		/// PropertyChange, so a "DisplayedPaymentModels" change refreshes the list.
		/// </summary>
		private PaymentModelsViewModel paymentViewModel;
		private PaymentAdapter paymentAdapter;
		/// <summary>
		/// Created in Init, handed to Factory.Purchases before each purchase, and discarded in
		/// Dispose.
		/// </summary>
		private IInAppPurchaseManager purchaseManager;
		private bool isDesposed= false;
		/// <summary>
		/// Guards holder creation in EnsureHolderTask so concurrent binds build only one holder.
		/// </summary>
		public object locker = new object();
		/// <summary>
		/// Rating shown when no rating is available or the rating lookup fails.
		/// </summary>
		private const float DEFAULT_RATING = 3f;

		public IssueDetailListItem(BaseActionBarActivity context) : base(context)
		{
		}
		/// <summary>
		/// Constructor used when the view is inflated from layout XML.
		/// </summary>
		public IssueDetailListItem(Context context, IAttributeSet attrs) : base(context, attrs)
		{
		}
		public IssueDetailListItem(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
		{
		}
		/// <summary>
		/// Lets the Xamarin.Android runtime wrap an existing Java instance.
		/// </summary>
		public IssueDetailListItem(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		public IssueViewModel Model
		{
			get
			{
				return model;
			}
		}

		public bool IsModelSet
		{
			get
			{
				return model != null;
			}
		}
		/// <summary>
		/// Recorded at bind time and not reset when the model is detached, so they still describe
		/// the last bound issue.
		/// </summary>
		public int LastModelId{ get; private set;}
		public bool LastModelUpdateStatus{ get; private set;}

		/// <summary>
		/// Null when the hosting context is not a FragmentActivity; dialogs, navigation and
		/// UI-thread calls all go through it.
		/// </summary>
		private FragmentActivity Activity
		{
			get
			{
				return Context as FragmentActivity;
			}
		}

		public IInAppPurchaseManager PurchaseManager
		{
			get
			{
				return this.purchaseManager;
			}

			set
			{
				this.purchaseManager = value;
			}
		}

		/// <summary>
		/// Set to true at the end of BindModelOnHolder; nothing here sets it back.
		/// </summary>
		public bool IsItemLoaded{ get; set; }

		public bool IsDesposed
		{
			get
			{
				return this.isDesposed;
			}
			set
			{
				this.isDesposed = value;
			}
		}

		/// <summary>
		/// Raised after a purchase reports COMPLETE.
		/// </summary>
		public event EventHandler<EventArgs> OnItemPurchased;

		/// <summary>
		/// Raised from the update dialog after the issue's contents have been deleted.
		/// </summary>
		public event EventHandler<EventArgs> OnRequestAdapterRefresh;

		/// <summary>
		/// Null if the app router is of another type.
		/// </summary>
		private MWRouterMonoDroid AppRouter
		{
			get
			{
				return TorritixApp.AppRouter as MWRouterMonoDroid;		
			}
		}

		private IServiceFactory Factory
		{
			get
			{
				return ServiceFactory.Instance;
			}
		}

		/// <summary>
		/// Looks up the child views and the localized label prefixes once. Some ids may be missing
		/// from a layout variant, which is why later code checks LastIssuePageCount, DatePublished,
		/// PaymentOption and More for null. It is called on a thread-pool task from
		/// EnsureHolderTask.
		/// </summary>
		public IssueDetailListItemHolder CreateHolder()
		{
			IssueDetailListItemHolder holder = new IssueDetailListItemHolder();
			holder.Preview = FindViewById<ButtonTriangleMark>(Resource.Id.preview_button);
			holder.Toc = FindViewById<ButtonTriangleMark>(Resource.Id.table_of_content_button);
			holder.CancelDownload = FindViewById<Button>(Resource.Id.cancel_download_button);
			holder.More = FindViewById<ButtonTriangleMark>(Resource.Id.more_button);
			holder.IsDownloaded = FindViewById<CircleView>(Resource.Id.circle_view);
			holder.RatingBar = FindViewById<CustomRatingBar>(Resource.Id.rating_bar);
			holder.IssueCover = FindViewById<IssueImageView>(Resource.Id.cover_image);
			holder.IssueCover.ProgressBar = FindViewById(Resource.Id.cover_image_container);
			holder.IssueDownloadProgress = FindViewById<ProgressBar>(Resource.Id.download_progress);
			holder.PaymentOption = FindViewById<ListView>(Resource.Id.payment_option_list);
			holder.LastIssueName = FindViewById<TextView>(Resource.Id.last_issue_title);
			holder.LastIssueDescription = FindViewById<TextView>(Resource.Id.last_issue_description);
			holder.LastIssuePageCount = FindViewById<TextView>(Resource.Id.last_issue_page_count);
			holder.LastIssueDownloadSize = FindViewById<TextView>(Resource.Id.last_issue_download_size);
			holder.DatePublished = FindViewById<TextView>(Resource.Id.date_published);
			holder.LastIssueHasMedia = FindViewById<TextView>(Resource.Id.last_issue_has_media);
			holder.Publisher = FindViewById<TextView>(Resource.Id.publisher);
			holder.Website = FindViewById<TextView>(Resource.Id.website);
			holder.TitleName = FindViewById<TextView>(Resource.Id.title);
			holder.IssuePageCountText = this.Context.GetString(Resource.String.issue_page_count);
			holder.IssueDownloadSizeText = this.Context.GetString(Resource.String.issue_download_size);
			holder.PublishedOnText = this.Context.GetString(Resource.String.published_on);
			holder.MediaText = this.Context.GetString(Resource.String.has_media);
			holder.PublisherText = this.Context.GetString(Resource.String.Publisher);
			holder.WebsiteText = this.Context.GetString(Resource.String.website);
			return holder;
		}

		/// <summary>
		/// Subscribes to the shared services and creates the purchase manager. Call it once per
		/// view, since event += does not remove duplicates.
		/// </summary>
		public void Init()
		{
			AttachFactoryEvents();
			purchaseManager = new PlayStoreInAppPurchaseManager(Context as Activity, Factory);
		}

		/// <summary>
		/// Handles changes from both the issue model and the payment view model. A download flag
		/// change shows or hides the indicators and resets the progress bar. A selected payment
		/// option is acted on according to its action type. A payment list change redraws the list.
		/// </summary>
		private void PropertyChange(object sender, PropertyChangedEventArgs e)
		{
			if(e.PropertyName == "IsIssueDownloading")
			{
				DisplayDownloadIndicationItems();
				itemsHolder.IssueDownloadProgress.Progress = model.InitialProgress;

			}else if( e.PropertyName == "SelectedPaymentModel")
			{
				// A null selection is skipped, such as the reset that RequestDownload makes after
				// starting a download.
				if(model.SelectedPaymentModel != null)
				{
					switch(model.SelectedPaymentModel.Action)
					{
					case PaymentModelActionType.PURCHASE:
						TriggerPurchase();
						break;
					case PaymentModelActionType.DOWNLOAD:
						DownloadIssue(model.SelectedPaymentModel);
						break;
					case PaymentModelActionType.DOWNLOADED:
						// checkUpdate is true, so an issue that needs an update asks the user
						// before it opens.
						OpenIssue(true);
						break;
					}
				}
			}else if(e.PropertyName == "DisplayedPaymentModels")
			{
				RefreshPaymentModelList();
			}
		}
			
		/// <summary>
		/// The cancel button and the progress bar share one state. Invisible, rather than Gone,
		/// keeps their layout space, and each view is written only when its state differs.
		/// </summary>
		private void DisplayDownloadIndicationItems()
		{	
			if(model != null){
				ViewStates visibleState = model.IsIssueDownloading ? ViewStates.Visible : ViewStates.Invisible;

				if(itemsHolder.CancelDownload.Visibility != visibleState)
				{
					itemsHolder.CancelDownload.Visibility = visibleState;
				}
				if(itemsHolder.IssueDownloadProgress.Visibility != visibleState)
				{
					itemsHolder.IssueDownloadProgress.Visibility = visibleState;
				}
			}
		}

		/// <summary>
		/// Shared CDN event fired for every issue; only cover downloads (the first preview page) for the issue currently
		/// bound are reloaded, since a recycled row may show another issue by then.
		/// </summary>
		private void OnImageDownloadFinished(object sender, AsyncCompletedEventArgs e)
		{
			IssueCDNToken token = e.UserState as IssueCDNToken;
			// Ignores cancelled or failed downloads and any item other than the preview image.
			if(token != null && !e.Cancelled && e.Error == null && token.Issue != null && token.ItemType == IssueFileItemTypes.PreviewImage)
			{
				// The view changes are made on the UI thread, and the issue is checked again
				// there.
				Activity.RunOnUiThread(()=>{
					if(model != null && model.Issue == token.Issue)
						ReloadImage();
				});
			}
		}

		/// <summary>
		/// The result arrives through OnImageDownloadFinished, which reloads the cover.
		/// </summary>
		public void RequestImageDownload()
		{
			model.RequestCoverDownload();
		}

		/// <summary>
		/// Loads the cover file asynchronously into the cover view.
		/// </summary>
		public void ReloadImage()
		{
			model.CoverImagePath.LoadImageAsync(itemsHolder.IssueCover);
		}

		/// <summary>
		/// Builds the holder on a thread-pool thread under the lock. The returned 0 has no meaning;
		/// the task only signals that the holder exists.
		/// </summary>
		public Task<int> EnsureHolderTask()
		{
			return Task.Factory.StartNew<int>(() =>{
				lock(locker)
				{
					if(itemsHolder == null)
					{
						itemsHolder = CreateHolder();
					}
				}
				return 0;
			});
		}

		/// <summary>
		/// The holder is awaited first, because everything below writes to it. The payment adapter,
		/// indicator, cover check and rating lookups start together, the plain text is filled in
		/// while they run, and then each result is awaited in turn. The payment adapter must be in
		/// place before AttachEventHandlers, which subscribes to it.
		/// </summary>
		public async Task BindModelOnHolder(IssueViewModel model)
		{
			await EnsureHolderTask();
			this.model = model;
			LastModelId = model.Issue.Id;
			LastModelUpdateStatus = model.IsUpdateNeeded;
			// Removed in DetachEventHanderls. Binding again without detaching would subscribe
			// twice.
			model.PropertyChanged += PropertyChange;
			Task<PaymentAdapter> paymentOptionTask = SetPaymentOption();
			Task<bool> shouldShowIndicationCircleTask = model.ShouldShowGreenIndicationCircleAsync();
			Task<bool> isCoverDownloadedTask = Task.Factory.StartNew<bool>(() => {
				return model.IsCoverDownloaded;
			});
			Task<ItemRating> itemRatingTask = Factory.Statistics.GetItemRatingAsync(ProductItemType.ISSUE, model.Issue.Id.ToString());

			itemsHolder.TitleName.Text = model.TitleName;
			itemsHolder.LastIssueName.Text = model.Issue.Title;
			itemsHolder.LastIssueDescription.SetTextSafe(model.DescriptionTrimmed);
			// These three labels exist only in some layouts. The download size is first shown from
			// ContentSizeText and later replaced by the asynchronous value from SetDownloadSize.
			if(itemsHolder.LastIssuePageCount != null)
			{
				itemsHolder.LastIssuePageCount.SetText("{0}: {1}", itemsHolder.IssuePageCountText, model.Issue.PageCount);
				itemsHolder.LastIssueDownloadSize.SetText("{0}: {1}", 
					itemsHolder.IssueDownloadSizeText, model.ContentSizeText);
				itemsHolder.LastIssueHasMedia.SetText("{0}: {1}", 
					itemsHolder.MediaText, model.HasMediaTitle);
				// Fire-and-forget, so binding does not wait for the size lookup.
				SetDownloadSize();
			}

			itemsHolder.Toc.Enabled = model.IsTocEnabled;
			itemsHolder.Preview.Enabled = model.IsPreviewEnabled;
			SetStyle();

			// Publication details appear only in layouts that contain these views.
			if(itemsHolder.DatePublished != null)
			{
				itemsHolder.DatePublished.SetText("{0}: {1}", 
					itemsHolder.PublishedOnText, model.PublishedDate);
				itemsHolder.Publisher.SetText("{0}: {1}", 
					itemsHolder.PublisherText, model.PublisherTitle);
				itemsHolder.Website.SetText("{0}: {1}", 
					itemsHolder.WebsiteText, model.PublisherUrl);
			}

			itemsHolder.IsDownloaded.Visibility = (await shouldShowIndicationCircleTask).ToViewState();

			await paymentOptionTask;
			if(itemsHolder.PaymentOption != null)
			{
				this.paymentAdapter = paymentOptionTask.Result;
				itemsHolder.PaymentOption.Adapter = this.paymentAdapter;
			}
			AttachEventHandlers();
			// The cover is flagged when an update is needed; SetStyle sets the flag's triangle
			// color.
			itemsHolder.IssueCover.IsUpdated = model.IsUpdateNeeded;
			itemsHolder.IssueCover.Text = Factory.Strings.UPDATED;
			if(await isCoverDownloadedTask)
			{
				ReloadImage();
			}else
			{
				RequestImageDownload();
			}

			// A failed rating lookup falls back to DEFAULT_RATING instead of aborting the bind.
			try
			{
				SetRating(await itemRatingTask);
			}catch
			{
				SetRating(null);
			}
			IsItemLoaded = true;
			// The download flag is cleared and the indicators are redrawn explicitly.
			// SetDownloadStatus then lets the model set the actual status.
			model.IsIssueDownloading = false;
			DisplayDownloadIndicationItems();

			model.SetDownloadStatus();
		}

		/// <summary>
		/// These services are shared, so every row receives every issue's events.
		/// </summary>
		public void AttachFactoryEvents()
		{
			Factory.Purchases.OnPurchaseComplete += PurchaseComplete;
			Factory.CDN.DownloadPreviewItemFinished += OnImageDownloadFinished;
			Factory.CDN.DownloadFullIssueFinished += DownloadIssueFinish;
			Factory.CDN.DownloadFullIssueProgressChanged += DownloadIssueProgressChange;
			Factory.Purchases.OnRestoreComplete += RestorePurchasesComplete;
		}

		public void DetachFactoryEvents()
		{
			Factory.Purchases.OnPurchaseComplete -= PurchaseComplete;
			Factory.CDN.DownloadPreviewItemFinished -= OnImageDownloadFinished;
			Factory.CDN.DownloadFullIssueFinished -= DownloadIssueFinish;
			Factory.CDN.DownloadFullIssueProgressChanged -= DownloadIssueProgressChange;
			Factory.Purchases.OnRestoreComplete -= RestorePurchasesComplete;
		}

		/// <summary>
		/// Removing each handler before adding it keeps exactly one click subscription across
		/// rebinds, because removing a handler that was never added does nothing.
		/// </summary>
		public void AttachEventHandlers()
		{
			itemsHolder.Preview.Click -= OnShowPreviewClick;
			itemsHolder.Preview.Click += OnShowPreviewClick;
			itemsHolder.Toc.Click -= OnShowTocClick;
			itemsHolder.Toc.Click += OnShowTocClick;
			itemsHolder.CancelDownload.Click -= CancelDownload;
			itemsHolder.CancelDownload.Click += CancelDownload;
			itemsHolder.IssueCover.Click -= OnCoverImageClick;
			itemsHolder.IssueCover.Click += OnCoverImageClick;
			if(itemsHolder.More != null)
			{
				itemsHolder.More.Click -= OnMoreButtonClick;
				itemsHolder.More.Click += OnMoreButtonClick;	
			}	

			// The adapter is new on each bind, so a single += is enough here.
			paymentAdapter.SelectedPaymentModel += SelectedPaymentModel;
		}

		/// <summary>
		/// Removes the model, payment model and adapter subscriptions only. Click handlers and
		/// factory events remain. The null checks let it be called repeatedly.
		/// </summary>
		public void DetachEventHanderls()
		{
			if(model != null)
			{
				model.PropertyChanged -= PropertyChange;
			}
			if(paymentViewModel != null)
			{
				paymentViewModel.PropertyChanged -= PropertyChange;
			}
			if(paymentAdapter != null)
			{
				paymentAdapter.SelectedPaymentModel -= SelectedPaymentModel;
			}
		}

		/// <summary>
		/// A user's own rating takes priority over the average; with no rating the bar shows 3.
		/// </summary>
		private void SetRating(ItemRating itemRating)
		{
			float rating = DEFAULT_RATING;
			if(itemRating != null){
				if(itemRating is UserItemRating)
				{ 
					rating = (itemRating as UserItemRating).UserRating;
				}else
				{
					rating = itemRating.AverageRating;
				}
			}
			// The change handler is removed while the rating is set in code, so the programmatic
			// change is not sent as a user rating.
			itemsHolder.RatingBar.RatingBarChange -= OnRatingBarChange;
			itemsHolder.RatingBar.Rating = rating;
			itemsHolder.RatingBar.RatingBarChange += OnRatingBarChange;
		}

		private void OnRatingBarChange(object sender, RatingBar.RatingBarChangeEventArgs e)
		{
			if(model != null)
			{
				// Math.Round rounds half to even by default, so 2.5 is sent as 2 and 3.5 as 4.
				Factory.Statistics.RateItemAsync(ProductItemType.ISSUE, model.Issue.Id.ToString(), (int)Math.Round(e.Rating));
			}
		}

		private void OnMoreButtonClick(object sender, EventArgs e)
		{
			var navItem = ViewModelFactory.CreateViewIssueNavItem(model, false);
			AppRouter.GoTo(navItem, false, Activity);
		}

		private void OnCoverImageClick(object sender, EventArgs e)
		{
			// A cover tap opens the issue only when the host is IssueGridViewList.
			if(Activity is IssueGridViewList)
			{
				OpenIssue();
			}
		}

		private void OnShowPreviewClick(object sender, EventArgs e)
		{
			PreviewIssueViewModel previewIssueViewModel = ViewModelFactory.PreviewIssueViewModel(model.Issue);
			// Navigates only when the preview pages are enabled; otherwise the tap does nothing.
			if(previewIssueViewModel.IsPreviewPagesEnabled)
			{
				var navItem = ViewModelFactory.CreatePreviewIssueNavItem(previewIssueViewModel);
				AppRouter.GoTo(navItem, false, Activity);		
			}
		}

		public void OnShowTocClick(object sender, EventArgs e)
		{
			var navItem = ViewModelFactory.CreateTocNavItem(model.Issue);
			AppRouter.GoTo(navItem, false, Activity);
		}

		public void CancelDownload(object sender, EventArgs e)
		{
			model.CancelFullIssueDownload();
		}

		/// <summary>
		/// Same branch as the end of binding: show the cover from disk or request it.
		/// </summary>
		private void SetCoverImage()
		{
			if (model.IsCoverDownloaded) 
			{
				this.ReloadImage();
			} else
			{
				this.RequestImageDownload();
			}
		}

		/// <summary>
		/// The dialog callbacks pass false, so the update question is not asked a second time.
		/// </summary>
		private void OpenIssue(bool checkUpdate=true)
		{
			if(model.IsUpdateNeeded && checkUpdate)
			{
				HandleOnUpdateNeeded();
				return;
			}

			var navItem = ViewModelFactory.CreateViewIssueNavItem(model, true);
			AppRouter.GoTo(navItem, false, Activity);
		}

		/// <summary>
		/// "Yes" deletes the local contents, asks the owner to refresh its adapter, then opens the
		/// issue. "No" opens the existing contents.
		/// </summary>
		private void HandleOnUpdateNeeded()
		{
			var confirmDialog = ConfirmDialog.Create(this.Activity);
			confirmDialog.Message = Activity.GetString(Resource.String.update_needed_message);
			confirmDialog.OkButtonText = Activity.GetString(Resource.String.yes);
			confirmDialog.CancelButtonText = Activity.GetString(Resource.String.no);
			confirmDialog.ConfirmAction = ()=>{
					model.DeleteIssueContents();
					OnRequestAdapterRefresh(this, new EventArgs());
					OpenIssue(false);
			};
			confirmDialog.CancelAction = ()=>{
				OpenIssue(false);
			};
			confirmDialog.Start();
		}

		/// <summary>
		/// When offline, a network message is shown instead. For an issue with media, "yes"
		/// downloads the media and "no" downloads without it.
		/// </summary>
		private void DownloadIssue(ItemPaymentViewModel paymentModel)
		{
			if(this.Factory.Device.IsOnline)
			{
				if(model.HasMedia)
				{
					var confirmDialog = ConfirmDialog.Create(this.Activity);
					confirmDialog.Message = Activity.GetString(Resource.String.issue_has_media);
					confirmDialog.FooterText = Activity.GetString(Resource.String.exclude_media);
					confirmDialog.OkButtonText = Activity.GetString(Resource.String.yes);
					confirmDialog.CancelButtonText = Activity.GetString(Resource.String.no);
					confirmDialog.ConfirmAction = ()=>{
						RequestDownload(paymentModel);
					};
					confirmDialog.CancelAction = ()=>{
						RequestDownload(paymentModel, false);
					};
					confirmDialog.Start();
				}else
				{
					RequestDownload(paymentModel);
				}
			}else
			{
				AppRouter.ShowNetworkConnectionIsNeeded(Activity);
			}
		}

		/// <summary>
		/// Clears the selection after starting the download and refreshes the wall-stand screen.
		/// </summary>
		private void RequestDownload(ItemPaymentViewModel pm, bool includeMedia=true)
		{
			model.DownloadFullIssue(pm, includeMedia);
			model.SelectedPaymentModel = null;
			AppRouter.RefreshViewModelForScreens(Screens.WALL_STAND);
		}

		/// <summary>
		/// Matches by issue Id. After the bar is set to 100 and the payment list is refreshed, the
		/// issue opens only when the download was not cancelled and the model reports it as
		/// downloaded.
		/// </summary>
		public void DownloadIssueFinish(object sender, AsyncCompletedEventArgs e)
		{
			if(model.Issue.Id == (e.UserState as IssueCDNToken).Issue.Id)
			{
				Activity.RunOnUiThread(()=>{
					model.IsIssueDownloading = false;
					var navItem = ViewModelFactory.CreateViewIssueNavItem(model, true);
					itemsHolder.IssueDownloadProgress.Progress = 100;
					itemsHolder.IssueCover.IsUpdated = model.IsUpdateNeeded;
					itemsHolder.IssueCover.Invalidate();

					RefreshPaymentModelList();
					if (e.Cancelled || !model.IsDownloaded)
						return;
					AppRouter.GoTo(navItem, false, Activity);
				});
			}
		}

		private void DownloadIssueProgressChange(object sender, ItemDownloadProgressChangedEventArgs e)
		{
			var token =  e.UserState as IssueCDNToken;
			// Updates only the row bound to the issue that is downloading.
			if(token != null && model != null && token.Issue == model.Issue)
			{
				Activity.RunOnUiThread(()=>{
					itemsHolder.IssueDownloadProgress.Progress = e.ProgressPercentage;
				});
			}	
		}
		/// <summary>
		/// The Toc and Preview text colors depend on whether each button is enabled, while their
		/// triangles always use the active color. On devices other than phones, the cover triangle
		/// is set to 100 units converted to pixels.
		/// </summary>
		private void SetStyle()
		{
			string color = model.IsTocEnabled ? model.Style.TextButtonColorActive : model.Style.TextButtonColorInactive;
			itemsHolder.Toc.TriangleColor = model.Style.TriangleColorActive.ToColor();
			itemsHolder.Toc.SetTextColor(color.ToColor());

			color = model.IsPreviewEnabled ? model.Style.TextButtonColorActive : model.Style.TextButtonColorInactive;
			itemsHolder.Preview.TriangleColor = model.Style.TriangleColorActive.ToColor();
			itemsHolder.Preview.SetTextColor(color.ToColor());


			if( itemsHolder.More != null){
				itemsHolder.More.TriangleColor = model.Style.TextButtonColorActiveThree.ToColor();
				itemsHolder.More.SetTextColor(model.Style.TextButtonColorActiveThree.ToColor());
			}
			itemsHolder.IssueCover.TriangleColor = model.Style.TriangleColorUpdate.ToColor();
			if(!this.Activity.IsPhone())
			{
				itemsHolder.IssueCover.TriangleSize = this.Activity.ConvertToPixels(100);
			}
		}

		/// <summary>
		/// Unsubscribes the old payment view model before it is replaced. The new one and its
		/// adapter are built on a thread-pool task, and Reverse is called right after creation, as
		/// after the refresh in PurchaseComplete.
		/// </summary>
		private Task<PaymentAdapter> SetPaymentOption()
		{
			if(paymentViewModel != null)
			{
				paymentViewModel.PropertyChanged -= PropertyChange;
			}
			return Task.Factory.StartNew<PaymentAdapter>(() =>
			{
				paymentViewModel = new PaymentModelsViewModel(model.Issue);
				paymentViewModel.DisplayedPaymentModels.Reverse();
				paymentViewModel.PropertyChanged += PropertyChange;
				return new PaymentAdapter(Activity, paymentViewModel);
			});
		}

		private void SelectedPaymentModel(object sender, PaymentModelSelectedEventArgs e)
		{
			// Copies the adapter's choice into the model, whose change notification drives
			// PropertyChange.
			model.SelectedPaymentModel = e.SelectedModel;
		}

		private void TriggerPurchase()
		{
			// Buying an older issue through the subscription strategy first asks for confirmation.
			// The dialog has no cancel action, so dismissing it does nothing.
			if(!model.Issue.IsNewest && (
				model.SelectedPaymentModel as ItemPaymentModel).PaymentStrategy == PaymentStrategies.SUBSCRIPTION)
			{
				var confirmDialog = ConfirmDialog.Create(Activity);
				confirmDialog.Message = Activity.GetString(Resource.String.issue_is_not_newest);
				confirmDialog.OkButtonText = Activity.GetString(Resource.String.buy);
				confirmDialog.ConfirmAction = ()=>{
					Factory.Purchases.SetInAppPurchaseManager(purchaseManager);
					model.SelectedPaymentModel.ToPurchaseViewModel().RequestPurchase();
				};
				confirmDialog.Start();
			}else
			{
				// Hands this row's manager to the shared purchase service before the request.
				Factory.Purchases.SetInAppPurchaseManager(purchaseManager);
				model.SelectedPaymentModel.ToPurchaseViewModel().RequestPurchase();
			}
		}

		private void RestorePurchase()
		{
			Factory.Purchases.SetInAppPurchaseManager(purchaseManager);
			Factory.Purchases.RestorePastPurchases();
		}

		/// <summary>
		/// Notifies the adapter, then assigns it to the list again.
		/// </summary>
		private void RefreshPaymentModelList()
		{
			if(paymentAdapter != null)
			{
				paymentAdapter.NotifyDataSetChanged();
				this.itemsHolder.PaymentOption.Adapter = paymentAdapter;
			}
		}

		/// <summary>
		/// Not filtered by issue, so every row whose factory events are attached handles it. On
		/// COMPLETE, the indicator query starts before the payment models are refreshed, and its
		/// result is applied last.
		/// </summary>
		private async void PurchaseComplete(object sender, PurchaseCompletedEventArgs e)
		{
			if(e.Status == PurchaseCompletionStatus.ERROR)
			{	
				// Multiple error messages are shown in one toast, joined by commas.
				Toast.MakeText(this.Context, string.Join(",", e.Message), ToastLength.Long).Show();
			}else
				if(e.Status == PurchaseCompletionStatus.COMPLETE)
				{
					var downloadStatus = this.model.ShouldShowGreenIndicationCircleAsync();
					paymentViewModel.RefreshPaymentModels();
					paymentViewModel.DisplayedPaymentModels.Reverse();
					if(OnItemPurchased != null)
					{
						OnItemPurchased(this, new EventArgs());
					}
					itemsHolder.IsDownloaded.Visibility = (await downloadStatus).ToViewState();
				}
		}

		private void RestorePurchasesComplete(System.Collections.Generic.List<string> messages, string status)
		{
			// The refresh runs on the UI thread.
			Activity.RunOnUiThread(()=>{
				paymentViewModel.RefreshPaymentModels();
			});
		}

		/// <summary>
		/// Detaches the shared and model events, drops the model and discards the purchase manager
		/// before the base dispose, whatever the value of disposing.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			DetachFactoryEvents();
			DetachEventHanderls();
			model = null;
			Factory.Purchases.DiscardInAppPurchaseManager(purchaseManager);
			base.Dispose (disposing);
		} 

		public void DetachModel()
		{
			DetachEventHanderls();
			model = null;
		}

		/// <summary>
		/// Keeps the binding when both the issue Id and the update flag are unchanged. For example,
		/// Id 42 whose update flag changes from false to true is detached so that it can be
		/// rebound.
		/// </summary>
		public void DetachOldModelIfNeeded(IssueViewModel newModel)
		{
			if(model != null)
			{
				if(model.Issue.Id != newModel.Issue.Id || model.IsUpdateNeeded != newModel.IsUpdateNeeded)
				{
					DetachEventHanderls();
					model = null;
				}
			}
		}

		/// <summary>
		/// Any failure is swallowed, so the label keeps the ContentSizeText value set during
		/// binding.
		/// </summary>
		private async void SetDownloadSize()
		{
			try
			{
				string downloadSize = await model.GetContentSizeAsync();
				itemsHolder.LastIssueDownloadSize.SetText("{0}: {1}", 
					itemsHolder.IssueDownloadSizeText, downloadSize);
			}catch{}
		}
			
	}
}
