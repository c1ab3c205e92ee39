/*
 * Turns a flat list of issue view models into list rows. Position 0 is either the latest issue's
 * cover header or a blank spacer while filtering. The middle positions are horizontal rows of
 * ItemsPerRow cells, and the last position is an empty footer. Rows are built per position instead
 * of reusing convertView, and kept in a cache of up to 20. NotifyDataSetChanged clears that cache
 * and the cached count. Cell clicks are re-raised as ItemClick carrying the cell's model.
 * MultiColumnLayout is the horizontal container used for each row.
 */
using System;
using Android.Content;
using Android.Views;
using Android.Widget;
using Android.Graphics;
using System.Collections.Generic;
using System.Linq;
using Torritix.PrintStand.Mobile.ViewModels;
using Android.Runtime;

namespace Torritix.Printstand.Mobile.LannoZa
{
	public class IssuesGridViewAdapterNew: BaseAdapter
	{
		/// <summary>
		/// i is a field because CreateRowItem reads the index that CreateRow's loop has reached.
		/// </summary>
		int i, itemPadding, totalItems;
		readonly int cacheSize;
		Context context;
		LayoutInflater inflater;
		LinearLayout footerItem, headerFakeItem;
		IssueDetailListItem firstItem;//Must be unique because it has different measures
		IssueGridViewItem listItem;
		IssuesListConfig listConfig;
		/// <summary>
		/// Maps a list position to the row built for it.
		/// </summary>
		public Dictionary<int, MultiColumnLayout> itemsCache = new Dictionary<int, MultiColumnLayout>();

		public IssuesGridViewAdapterNew (Context context, BaseIssueGridViewModel model, IssuesListConfig listConfig): base()
		{
			this.listConfig = listConfig;
			this.context = context;
			this.Model = model;
			this.inflater = (LayoutInflater)context.GetSystemService (Context.LayoutInflaterService);
			this.cacheSize = 20;
		}

		#region CONSTRUCTOR

		#endregion

		#region PROPERTIES

		public BaseIssueGridViewModel Model { get; set; }

		public bool IsScrolling { get; set; }

		/// <summary>
		/// The cover header appears only when not filtering and when the model shows the latest
		/// issue.
		/// </summary>
		bool ShowFirstItem{
			get{
				return this.Model != null && !this.Model.FilterEnabled && this.Model.DisplaysLastIssue;
			}
		}

		public IssuesListConfig ListConfig {
			get{
				return listConfig;
			}
			set{
				listConfig = value;
			}
		}

		#endregion

		#region IMPLEMENTED

		public override long GetItemId (int position)
		{
			return position;
		}

		/// <summary>
		/// Cached until NotifyDataSetChanged resets it to 0. Row 0 is there whenever there are
		/// issues; the rows count the issues the header does not show. For 7 issues at 3 per row
		/// with the latest in the header: 1 + ceil(6/3) + 1 = 4 rows.
		/// </summary>
		public override int Count {
			get{
				if (totalItems == 0) {

					if (Model.LastIssue != null || Model.IssueVMS.Count > 0) {
						totalItems++;
					}

					if (Model.IssueVMS.Count > 0) {
						totalItems += (int)Math.Ceiling ((decimal)(Model.IssueVMS.Count - (this.ShowFirstItem ? 1 : 0)) / listConfig.ItemsPerRow) + 1; //Get rows plus footer row
					}
				}

				return this.totalItems;
			}
		}

		public override Java.Lang.Object GetItem (int position)
		{
			return null;
		}

		/// <summary>
		/// Disposes the cover header, empties the row cache and drops the context and model
		/// references.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			
			if (firstItem != null) {
				this.firstItem.Dispose();
			}

			this.itemsCache.Clear ();

			this.inflater = null;
			this.context = null;		
			this.Model = null;

			base.Dispose (disposing);
		}

		/// <summary>
		/// Disposing the cover makes GetFirstRow inflate a new one, so it is measured again under
		/// the new configuration.
		/// </summary>
		public void RedrawItems()
		{
			if (this.firstItem != null) {
				this.firstItem.Dispose();

				this.firstItem = null;
			}
			
			this.NotifyDataSetChanged ();
		}

		/// <summary>
		/// Resetting totalItems makes Count recompute. The cover header gets the model's current
		/// LastIssue before the rows are rebuilt.
		/// </summary>
		public override void NotifyDataSetChanged ()
		{
			this.itemsCache.Clear ();
			if (firstItem != null) {
				firstItem.DetachOldModelIfNeeded (Model.LastIssue);
			}
			totalItems = 0;
			
			base.NotifyDataSetChanged ();
		}

		/// <summary>
		/// convertView is ignored. With Count 4, position 0 is the header, 1 and 2 are issue rows,
		/// and 3 is the footer.
		/// </summary>
		public override View GetView (int position, View convertView, ViewGroup parent)
		{
			if (position == 0) {
				if (this.ShowFirstItem) {
					return this.GetFirstRow();
				}else{
					return GetHeaderFakeItem();
				}

			}
			if (position == Count - 1) {
				return this.GetFooterRow();
			}
			
			return this.GetView(position);
		}

		/// <summary>
		/// Row p shows issues starting at index (p−1)·ItemsPerRow+1; index 0 is skipped as it is
		/// shown in the header, and kept while the header is not shown (filtering). With 3 per row, row 1 takes issues 1 to 3.
		/// </summary>
		public View GetView(int position)
		{
			
			// A cached row is returned as it is, so its cells were bound only when it was built.
			if (this.itemsCache.ContainsKey(position)) {

				return this.itemsCache[position];
			}

			List<IssueViewModel> items = this.Model
					                             .IssueVMS
					                             .Skip((position - 1) * listConfig.ItemsPerRow+(this.ShowFirstItem ? 1 : 0))
					                             .Take (listConfig.ItemsPerRow)
					                             .ToList ();

			MultiColumnLayout row = null;
			
			// At 20 entries, one cached row, the first key that enumeration yields, is dropped
			// before the new one is added.
			if (this.itemsCache.Count == this.cacheSize) {
				this.itemsCache.Remove(this.itemsCache.Keys.First());
			}
	
			row = this.CreateRow (items);

			this.itemsCache [position] = row;
		
			for (i=0; i<items.Count; i++) {

				listItem = (IssueGridViewItem)row.GetChildAt(i);

				listItem.BindModelOnHolder (items[i], this.IsScrolling);
								
				// Removing first keeps each cell subscribed exactly once.
				listItem.Click -= this.OnItemClicked;
				listItem.Click += this.OnItemClicked;
			}

			// Cleared so the field does not keep a cell view alive between calls.
			listItem = null;

			return row;
		}


		/// <summary>
		/// Built once; row 0 still exists while filtering, so a fixed-height blank row takes the
		/// cover's place.
		/// </summary>
		LinearLayout GetHeaderFakeItem(){
			if (headerFakeItem == null) {
				headerFakeItem = new LinearLayout(context);
				int height = context.ConvertToPixels(20);
				headerFakeItem.LayoutParameters = new AbsListView.LayoutParams(ViewGroup.LayoutParams.MatchParent, height);

			}
			return headerFakeItem;
		}

		LinearLayout GetFooterRow(){

			if (footerItem == null) {
				footerItem = new LinearLayout (context);
				
				int footerHeight = (int)context.Resources.GetDimension (Resource.Dimension.issuesGrid_footerRowHeight);				
				
				footerItem.LayoutParameters = new AbsListView.LayoutParams (ViewGroup.LayoutParams.MatchParent, footerHeight);
			}
			
			return footerItem;
		}

		/// <summary>
		/// Inflated once and reused. It is bound again only when its model has been detached, and
		/// its refresh requests rerun the model's refresh.
		/// </summary>
		IssueDetailListItem GetFirstRow(){
			if (this.firstItem == null) {

				//Create the head cover view
				this.firstItem = (IssueDetailListItem)(inflater.Inflate (Resource.Layout.IssuesGrid_CoverHeader, null, false));
				
				this.firstItem.Init ();
				
				this.firstItem.BindModelOnHolder (this.Model.LastIssue);

				firstItem.OnRequestAdapterRefresh += HandleOnRequestAdapterRefresh;

			} else if(!this.firstItem.IsModelSet) {
				this.firstItem.BindModelOnHolder(this.Model.LastIssue);
			}
			
			return this.firstItem;
		}

		void HandleOnRequestAdapterRefresh (object sender, EventArgs e)
		{
			this.Model.RefreshItemsAsync (-1, 0);
		}

		#endregion

		#region METHODS

		/// <summary>
		/// A short last row is padded with placeholders, e.g. 2 issues at 3 per row get 1
		/// EmptyGridItem. Tag records the number of real issues.
		/// </summary>
		MultiColumnLayout CreateRow (List<IssueViewModel> items){

			MultiColumnLayout row = new MultiColumnLayout (this.context);
			for (i = 0; i < items.Count; i++) {

				IssueGridViewItem listItem = this.CreateRowItem (items[i]);

				row.AddView (listItem);
			}
			
			int missingItemsCount = this.listConfig.ItemsPerRow - items.Count;
			for (i=0; i<missingItemsCount; i++) {
				EmptyGridItem emptyItem = new EmptyGridItem (this.context);

				emptyItem.SetAsMultiRowItem ();
				
				row.AddView (emptyItem);
			}
						
			row.Tag = items.Count;
			
			return row;
		}

		/// <summary>
		/// Relies on the field i set by CreateRow, so only the first cell in a row gets no left
		/// padding.
		/// </summary>
		IssueGridViewItem CreateRowItem(IssueViewModel itemModel){

			IssueGridViewItem listItem;

			listItem = (IssueGridViewItem)inflater.Inflate(Resource.Layout.IssueGridItem, null, false);

			listItem.InitHolder ();

			//Add a left padding, except in the first element of the row
			if (i != 0) {
				listItem.SetPadding(listConfig.ItemPadding,0, 0,0);
			}

			return listItem;
		}


		/// <summary>
		/// The cell's Tag holds its holder, whose model is passed on in the event.
		/// </summary>
		void OnItemClicked(object sender, EventArgs e)
		{
			if (sender is IssueGridViewItem) {
				IssueGridViewItemHolder holder = (sender as IssueGridViewItem).Tag as IssueGridViewItemHolder;
																
				if (this.ItemClick != null) {
					this.ItemClick (sender, new IssueItemClickEventArgs(holder.Model));
				}

			}
		}

		#endregion

		#region EVENTS

		public event EventHandler<IssueItemClickEventArgs> ItemClick;

		#endregion
	}

	public class MultiColumnLayout : LinearLayout
	{
		public MultiColumnLayout (Context context) : base (context)
		{
			InitLayout ();
		}
		
		public MultiColumnLayout (Context context, Android.Util.IAttributeSet attrs) : base (context, attrs)
		{	
			InitLayout ();
		}

		public MultiColumnLayout (Context context, Android.Util.IAttributeSet attrs, int defStyle) : base (context, attrs, defStyle) 
		{
			InitLayout ();
		}

		public MultiColumnLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
			InitLayout ();
		}
		
		/// <summary>
		/// Lays cells out side by side across the full list width, without baseline alignment.
		/// </summary>
		public void InitLayout ()
		{
			this.Orientation = Orientation.Horizontal;
			this.BaselineAligned = false;
			this.LayoutParameters = new AbsListView.LayoutParams (LayoutParams.MatchParent, LayoutParams.WrapContent);
		}
		
		/// <summary>
		/// Appends the given number of placeholders, each created with the given weight.
		/// </summary>
		public void AddEmptyItem(int numberOfEmptyItems, float weight){
			for (int i=0; i<numberOfEmptyItems; i++) {
				EmptyGridItem emptyItem = EmptyGridItem.Create(this.Context, weight);
				this.AddView (emptyItem);
			}
		}
	}
}
