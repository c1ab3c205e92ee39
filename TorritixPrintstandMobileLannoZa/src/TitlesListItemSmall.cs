/*
 * Shows one title as a compact, tappable row with a cover image, name, issue count, last-published
 * label and description. Inflate sets the row's layout weight, binds the views in Init and fills
 * them in SetModel. SetModel reads the last-published label and the cover state on background
 * tasks. If the cover is already downloaded it is loaded directly; otherwise the row subscribes to
 * the CDN's cover-download event and requests the download, then reloads the image once that event
 * reports this title's latest issue. Tapping the row opens the title's issues screen.
 */
using System;
using Android.Content;
using Android.Util;
using Android.Graphics.Drawables;
using Android.Widget;
using Android.Views;
using Android.OS;
using Torritix.PrintStand.Mobile.Controls;
using Torritix.PrintStand.Mobile.Services;
using Torritix.PrintStand.Mobile.Domain;
using Android.Graphics;
using Android.Graphics.Drawables.Shapes;

using Android.Support.V4.App;
using System.Threading.Tasks;
using Android.Net;
using System.ComponentModel;
using Torritix.PrintStand.Mobile.ViewModels;
using Android.App;
using Android.Runtime;

namespace Torritix.Printstand.Mobile.LannoZa
{
	[Register("torritix.printstand.mobile.presentation.TitlesListItemSmall")]
	public class TitlesListItemSmall : TitlesListItemBase
	{
		private TitleViewModel model;
		private IssueImageView imageView;
		private TextView tvTitleName, tvTotalItems, tvLastPublished, tvDescription;

		//constructors

		public TitlesListItemSmall (Context context) : base(context) {}
		public TitlesListItemSmall (Context context, IAttributeSet attrs) : base (context, attrs) {}
		public TitlesListItemSmall (Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle) {}
		public TitlesListItemSmall (IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public override void Init ()
		{
			imageView = FindViewById<IssueImageView> (Resource.Id.ivCoverImage);
			imageView.SetWillNotCacheDrawing (false);
			imageView.SetWillNotDraw (false);
			imageView.ProgressBar = FindViewById<LinearLayout> (Resource.Id.llImageDownloadInProgress);
			tvTitleName = FindViewById<TextView> (Resource.Id.tvTitleName);
			tvTotalItems = FindViewById<TextView> (Resource.Id.tvTotalItems);
			tvLastPublished = FindViewById<TextView> (Resource.Id.tvLastPublished);
			tvDescription = FindViewById<TextView> (Resource.Id.tvDescription);			

			Click += HandleClick;
		}

		/// <summary>
		/// Builds a new issue grid view model for this title on every tap, marks it multi-title and
		/// routes to the issues screen, so model must already be set by SetModel.
		/// </summary>
		void HandleClick (object sender, EventArgs e)
		{
			var issueVM = ViewModelFactory.IssueGridViewModelForTitle (model.Title, false) as IssueGridViewModel;
			issueVM.IsMutltiTitle = true;
			var issuesIndexItem = new MWNavItem(Screens.Issues, issueVM, false);
			AppRouter.GoTo(issuesIndexItem, false, Context);
		}
		
		public async void SetModel (IViewModel model)
		{
			this.model = model as TitleViewModel;
			// Both values are read from the model on thread-pool tasks while the text fields are
			// set here. The awaits below then resume on the caller's context before touching
			// views.
			var lastPublishedDateTask = Task.Factory.StartNew(GetLastPublishedDateLabel);
			var imageExistsTask = Task.Factory.StartNew(DoesImageExist);
			tvTitleName.Text = this.model.TitleName;
			tvTotalItems.Text = this.model.IssuesCountLabel;
			tvDescription.Text = this.model.TitleDescription;
			tvLastPublished.Text = await lastPublishedDateTask;
			
			// A downloaded cover is loaded at once; otherwise a download is requested and the
			// image is loaded when that download finishes.
			if(await imageExistsTask)
			{
				ReloadImage();
			}
			else {
				RequestImageDownload();
			}
		}
		
		public void RequestImageDownload()
		{
			// The handler is attached before the request so a fast completion is still seen. It
			// detaches itself only after this title's cover arrives.
			model.Factory.CDN.DownloadIssueCoverFinished += OnImageDownloadFinished;
			model.RequestCoverDownload();
		}
		public void ReloadImage()
		{
			model.CoverImagePath.LoadImageAsync(imageView);
		}
		
		/// <summary>
		/// The CDN event fires for every cover download. Only a successful cover download of
		/// this title's latest issue is handled. A failed or cancelled one leaves the handler
		/// attached.
		/// </summary>
		void OnImageDownloadFinished(object sender, AsyncCompletedEventArgs e) {
			var token = e.UserState as IssueCDNToken;
			if(token != null && !e.Cancelled && e.Error == null && token.Issue != null && token.ItemType == IssueFileItemTypes.CoverImage && token.Issue == model.LastIssue) {
				(Context as Activity).RunOnUiThread(()=> {
					ReloadImage();
					model.Factory.CDN.DownloadIssueCoverFinished -= OnImageDownloadFinished;
				});
			}
		}

		string GetLastPublishedDateLabel(){
			return model.LastPublishedDateLabel;
		}
		bool DoesImageExist(){
			return model.IsCoverDownloaded;
		}
 
		/// <summary>
		/// The weight is applied before Init and SetModel. The row fills its parent both ways and
		/// the weight splits any spare space, so two rows of weight 1 each take half.
		/// </summary>
		public static TitlesListItemSmall Inflate(LayoutInflater inflater, TitleViewModel model, float weight)
		{
			var row = (TitlesListItemSmall)inflater.Inflate (Resource.Layout.titles_list_item_small, null);
			row.SetWeight(weight);
			row.Init();
			row.SetModel(model);			
			return row;
		}

		public void RemovePadding(){
			SetPadding(0, 0, 0, 0);
		}

		public void SetWeight(float weight){
			LayoutParameters = new Android.Widget.LinearLayout.LayoutParams(Android.Widget.LinearLayout.LayoutParams.MatchParent,
		                                                                Android.Widget.LinearLayout.LayoutParams.MatchParent, weight); 
		}
	}
}
