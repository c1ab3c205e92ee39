/*
 * Supplies an Android grid with one view per entry in the model's IssueVMS list. It uses the
 * bookmark layout when the model is a BookmarksIssueGridViewModel and the plain issue layout
 * otherwise. GetView inflates a view only when the grid offers none to recycle; otherwise it
 * rebinds the recycled view to the issue at the requested position.
 */
using System;
using System.Collections.Generic;

using Android.Content;
using Android.Graphics.Drawables;

using Android.Views;
using Android.Graphics;
using Android.Widget;
using Torritix.Printstand.Mobile.LannoZa;

using Java.Lang;
using Android.Provider;
using Torritix.PrintStand.Mobile.Domain;

using Torritix.PrintStand.Mobile.ViewModels;


namespace Torritix.Printstand.Mobile.LannoZa
{
	public class IssuesGridViewAdapter :BaseAdapter
	{
		public Dictionary<int,WeakReference<IssueGridViewItem>> itemCache = new Dictionary<int, WeakReference<IssueGridViewItem>>();
		BaseIssueGridViewModel model;
		public BaseIssueGridViewModel Model 
		{
			get { return model;}

			set{ model = value;}
		}
		Type adapterItemType;
		Context context;
		LayoutInflater inflater;
		public IssuesGridViewAdapter(Context context, BaseIssueGridViewModel model)
		{

			this.context = context;
			this.model = model;

			this.adapterItemType = (this.model is BookmarksIssueGridViewModel) ? 
				typeof(BookmarksGridViewItem):
				typeof(IssueGridViewItem);
			
			// The inflater is fetched once here and reused by every GetView call until Dispose
			// clears it.
			inflater = (LayoutInflater)context.GetSystemService(Context.LayoutInflaterService);


		}

		public override long GetItemId(int position)
		{
			return position;
			
		}
		public override int Count 
		{ 
			get
			{
				// The grid's size follows IssueVMS directly, so it changes as soon as that list
				// does.
				return model.IssueVMS.Count;
			}
		}
		public override Java.Lang.Object GetItem(int position)
		{
			// No Java object wraps an issue, so callers must read issues from Model.IssueVMS by
			// position instead.
			return null;		
		}

		protected override void Dispose (bool disposing)
		{
			// After these references are cleared the adapter cannot be used: Count and GetView
			// both dereference model.
			inflater = null;
			context = null;

			model = null;

			base.Dispose (disposing);
		}
	
		public override Android.Views.View GetView(int position, Android.Views.View convertView, ViewGroup parent) 
		{

			var issueViewModel = model.IssueVMS[position];
				
			// A recycled view is reused and given the model for the current position.
			View view =  convertView;
			// A recycled view is cast to the item type for the model's current type without
			// checking, so it must have been created for that same kind of model.
			if (view == null) 
			{
				// Bookmarks issues view requires additional data, such as start page, page count, etc
				if (this.model is BookmarksIssueGridViewModel) 
				{

					// Inflating with a null root returns the layout's own root view, which is cast
					// straight to BookmarksGridViewItem.
					var bookmarksItem = (BookmarksGridViewItem)inflater.Inflate(  Resource.Layout.bookmark_issue_grid_item, null);
					// The as cast passes null when the element is not an IssueBookmarkViewModel.
					bookmarksItem.SetModel( issueViewModel as IssueBookmarkViewModel);
					view = bookmarksItem;
				} else
				{
					var listItem = (IssueGridViewItem)inflater.Inflate(   Resource.Layout.issue_grid_item, null);
					// InitHolder runs only on a freshly inflated item, before its first SetModel;
					// recycled items skip it.
					listItem.InitHolder();

					listItem.SetModel( issueViewModel, true );

					view = listItem;
				}
			}
			else if (this.model is BookmarksIssueGridViewModel)
			{
				((BookmarksGridViewItem)view).SetModel( issueViewModel as IssueBookmarkViewModel);
			}
			else
			{
				((IssueGridViewItem)view).SetModel( issueViewModel, true );
			}
			return view;
		}
	}
}
