/*
 * Binds a bookmarked issue to one Android grid cell and tracks its selection. SetModel stores the
 * view model, fills four labelled text rows, colours the check circle, and shows the cover
 * thumbnail or a placeholder while a download is requested. The selection flag lives in the model,
 * and the check circle's visibility follows it. SetModel must run before any other member, since
 * they all read the model or the views it looks up.
 */
using System;
using Torritix.PrintStand.Mobile.Domain;
using Torritix.PrintStand.Mobile.ViewModels;
using Android.Content;
using Android.Util;
using Android.Widget;
using Android.Text;
using Android.Graphics;
using Android.Views;

namespace Torritix.Printstand.Mobile.LannoZa
{
	[Android.Runtime.Register ("torritix.printstand.mobile.presentation.BookmarksGridViewItem")]
    public class BookmarksGridViewItem : LinearLayout, IGridViewItem
    {
		// Reference to ViewModel
		IssueBookmarkViewModel model;

		// UI References
		ImageView imageView;
		CircleCheckBox ccbIsSelected;

		#region Android Constructors

		public BookmarksGridViewItem (Context context) : base(context)
		{
			
		}

		public BookmarksGridViewItem (Context context, IAttributeSet attrs) : base(context, attrs)
		{
			
		}

		public BookmarksGridViewItem (Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
		{
			
		}

		public BookmarksGridViewItem(System.IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
		{

		}

		#endregion

		#region IGridViewItem

		public IViewModel Model
		{
			get
			{
				return model;
			}
		}

		public void SetModel(IssueBookmarkViewModel model)
		{
			// The field is set first because SetItemText reads its style colours.
			this.model = model;

			SetItemText (Resource.Id.issueTitle, Resource.String.publication_title, model.Issue.PublicationTitle);
			SetItemText (Resource.Id.itemName, Resource.String.issue_title, model.Issue.Title);
			SetItemText (Resource.Id.itemPageNumber, Resource.String.pagenumber, model.PageNumber.ToString());
			SetItemText (Resource.Id.itemDate, Resource.String.date, model.Bookmark.Date.ToFenvovelString());

			ccbIsSelected = FindViewById<CircleCheckBox> (Resource.Id.ccbIsSelected);
			ccbIsSelected.CircleColor = model.Style.CheckBoxCircleColor.ToColor ();

			// Fill ImageView and defines its tag
			imageView = FindViewById<ImageView> (Resource.Id.imageView);

			imageView.SetWillNotCacheDrawing (false);
			imageView.SetWillNotDraw (false);
			imageView.Tag = model.Issue.Id;

			// A thumbnail already on disk loads at once; otherwise the placeholder stays until
			// ReloadImage runs, which checks the flag again.
			if (model.IsThumbnailCoverDownloaded)
			{
				ReloadImage ();
			}
			else
			{
				RequestImageDownload ();
			}
		}
		public void SetItemText(int itemId, int resourceIdLeftText, string rightText)
		{
			TextView itemTextView = FindViewById<TextView> (itemId);
			// The result is the label text in TextColor plus ": ", followed by the value in
			// TitleTextColor.
			itemTextView.TextFormatted = Html.FromHtml(string.Format ("<font color='{0}'>{1}: </font><font color='{2}'>{3}</font>",
				model.Style.TextColor,
				Context.GetString (resourceIdLeftText),
				model.Style.TitleTextColor,
				rightText));
		}
		public void RequestImageDownload()
		{
			imageView.SetImageResource (Resource.Drawable.CoverArtNullStateFrames);

			model.RequestCoverThumbnailDownload ();
		}
		public void ReloadImage()
		{
			if (model.IsThumbnailCoverDownloaded)
				model.CoverThumbnailPath.LoadImageAsync (imageView);
		}
		public void Toggle()
		{
			// This goes through the Checked setter, so toggling an item that is not selectable
			// changes nothing.
			Checked = !Checked;
		}
		public void UpdateState()
		{
			ccbIsSelected.Visibility = (Model as IssueViewModel).IsSelected.ToViewState ();
		}

		#endregion

		public bool Checked
		{
			get
			{
				return model.IsSelected;
			}
			set
			{
				// When the item is not selectable, the value is dropped silently and the getter
				// keeps returning the old state.
				if (model.IsSelectable) 
				{
					model.IsSelected = value;

					ccbIsSelected.Visibility = value.ToViewState ();
				}
			}
		}
		public bool IsSelected
		{
			get
			{
				return model.IsSelected;
			}
		}
		public void Reset()
		{
			// This only hides the circle; model.IsSelected keeps its value.
			ccbIsSelected.Visibility = ViewStates.Gone;
		}
    }
}
