using System;
using System.ComponentModel;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Widget;
using Torritix.PrintStand.Mobile.Domain;
using Torritix.PrintStand.Mobile.Services;
using Torritix.PrintStand.Mobile.ViewModels;

namespace Torritix.Printstand.Mobile.LannoZa
{
	/// <summary>
	/// One issue cell of the issue grids: cover, title, publish date and the downloaded mark. The
	/// holder must be set up with InitHolder before a model is set.
	/// </summary>
	[Register("torritix.printstand.mobile.presentation.IssueGridViewItem")]
	public class IssueGridViewItem : LinearLayout
	{
		private IssueGridViewItemHolder holder;
		private bool waitsForCover;

		public IssueGridViewItem(Context context) : base(context)
		{
		}

		public IssueGridViewItem(Context context, IAttributeSet attrs) : base(context, attrs)
		{
		}

		public IssueGridViewItem(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
		{
		}

		public IssueGridViewItem(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		private IServiceFactory Factory
		{
			get
			{
				return ServiceFactory.Instance;
			}
		}

		public void InitHolder()
		{
			this.holder = new IssueGridViewItemHolder();
			this.holder.Cover = FindViewById<IssueImageView>(Resource.Id.issueCoverImage);
			this.holder.Cover.ProgressBar = FindViewById(Resource.Id.loaderView);
			this.holder.IssueName = FindViewById<TextView>(Resource.Id.tvIssueName);
			this.holder.DatePublished = FindViewById<TextView>(Resource.Id.tvDatePublished);
			this.holder.IsDownloaded = FindViewById<CircleView>(Resource.Id.isDownloaded);
			this.Tag = this.holder;
		}

		/// <summary>
		/// While the list scrolls only the texts are bound; the cover is left for the next bind.
		/// </summary>
		public void BindModelOnHolder(IssueViewModel model, bool isScrolling)
		{
			SetModel(model, !isScrolling);
		}

		/// <summary>
		/// A cover not downloaded yet is requested and shown when its download finishes.
		/// </summary>
		public async void SetModel(IssueViewModel model, bool loadCover)
		{
			this.holder.Model = model;
			this.holder.IssueName.SetTextSafe(model.Issue.Title);
			this.holder.DatePublished.SetTextSafe(model.PublishedDate);
			this.holder.Cover.IsUpdated = model.IsUpdateNeeded;
			this.holder.Cover.Text = Factory.Strings.UPDATED;
			this.holder.Cover.TriangleColor = model.Style.TriangleColorUpdate.ToColor();

			if (loadCover)
			{
				if (model.IsCoverDownloaded)
				{
					model.CoverImagePath.LoadImageAsync(this.holder.Cover);
				}
				else
				{
					WaitForCover(true);
					model.RequestCoverDownload();
				}
			}

			if (this.holder.IsDownloaded != null)
			{
				bool isDownloaded = await model.ShouldShowGreenIndicationCircleAsync();
				if (this.holder.Model == model)
				{
					this.holder.IsDownloaded.Visibility = isDownloaded.ToViewState();
				}
			}
		}

		private void WaitForCover(bool wait)
		{
			if (wait != this.waitsForCover)
			{
				this.waitsForCover = wait;
				if (wait)
				{
					Factory.CDN.DownloadPreviewItemFinished += OnCoverDownloadFinished;
				}
				else
				{
					Factory.CDN.DownloadPreviewItemFinished -= OnCoverDownloadFinished;
				}
			}
		}

		/// <summary>
		/// The CDN event is shared by every download, so only this cell's issue cover is taken.
		/// </summary>
		private void OnCoverDownloadFinished(object sender, AsyncCompletedEventArgs e)
		{
			var token = e.UserState as IssueCDNToken;
			var model = this.holder.Model;
			if (token != null && !e.Cancelled && e.Error == null && model != null && token.Issue != null
				&& token.Issue.Id == model.Issue.Id && token.ItemType == IssueFileItemTypes.PreviewImage)
			{
				WaitForCover(false);
				model.CoverImagePath.LoadImageAsync(this.holder.Cover);
			}
		}

		protected override void Dispose(bool disposing)
		{
			WaitForCover(false);
			base.Dispose(disposing);
		}
	}
}
