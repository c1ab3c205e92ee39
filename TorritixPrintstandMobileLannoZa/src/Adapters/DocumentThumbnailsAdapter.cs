using System.ComponentModel;
using Android.App;
using Android.Views;
using Android.Widget;
using Torritix.PrintStand.Mobile.Domain;
using Torritix.PrintStand.Mobile.ViewModels;

namespace Torritix.Printstand.Mobile.LannoZa.Adapters
{
	/// <summary>
	/// One thumbnail per page of the open issue, with its page number. Thumbnails not downloaded
	/// yet are requested, and the list is refreshed as they arrive.
	/// </summary>
	public class DocumentThumbnailsAdapter : BaseAdapter
	{
		/// <summary>
		/// Thumbnail height in dp for each step of ThumbnailsImageSizeType.
		/// </summary>
		private const int HeightStep = 40;

		private Activity context;
		private PdfViewModel model;
		private int imageHeight;

		public DocumentThumbnailsAdapter(Activity context, PdfViewModel model, ThumbnailsImageSizeType sizeType)
		{
			this.context = context;
			this.model = model;
			SetImageSize(sizeType);
			this.model.Factory.CDN.DownloadIssueThumbnailFinished += OnThumbnailDownloaded;
		}

		public void SetImageSize(ThumbnailsImageSizeType sizeType)
		{
			this.imageHeight = this.context.ConvertToPixels(HeightStep * (int)sizeType);
		}

		public override int Count
		{
			get { return this.model.Issue.PageCount; }
		}

		public override Java.Lang.Object GetItem(int position)
		{
			return null;
		}

		public override long GetItemId(int position)
		{
			return position;
		}

		/// <summary>
		/// Row n shows page n + 1.
		/// </summary>
		public override View GetView(int position, View convertView, ViewGroup parent)
		{
			int page = position + 1;
			var issue = this.model.Issue;

			var row = new LinearLayout(this.context);
			row.Orientation = Orientation.Vertical;

			var image = new ImageView(this.context);
			image.LayoutParameters = new LinearLayout.LayoutParams(this.imageHeight * 3 / 4, this.imageHeight);
			row.AddView(image);

			var pageNumber = new TextView(this.context);
			pageNumber.Text = page.ToString();
			row.AddView(pageNumber);

			if (this.model.Factory.Storage.IsIssueItemDownloaded(issue, IssueFileItemTypes.PageThumb, page))
			{
				this.model.Factory.Storage.GetIssueItemPath(issue, IssueFileItemTypes.PageThumb, page).LoadImageAsync(image);
			}
			else
			{
				this.model.Factory.CDN.DownloadIssueThumbnailAsync(issue, page);
			}
			return row;
		}

		private void OnThumbnailDownloaded(object sender, AsyncCompletedEventArgs e)
		{
			var token = e.UserState as IssueCDNToken;
			if (token != null && !e.Cancelled && e.Error == null && token.Issue != null && token.Issue.Id == this.model.Issue.Id)
			{
				this.context.RunOnUiThread(NotifyDataSetChanged);
			}
		}

		protected override void Dispose(bool disposing)
		{
			this.model.Factory.CDN.DownloadIssueThumbnailFinished -= OnThumbnailDownloaded;
			base.Dispose(disposing);
		}
	}
}
