/*
 * Builds the rows of the titles list for TitlesListAdapter and works out how many rows there are.
 * The cell type of the first model item picks the layout for every row: big cells get one row per
 * item, while small cells pack ItemsPerRow items into each row. The count adds OffsetTopAndBottom
 * extra positions, so that position 0 is a header spacer and the last position is a footer spacer.
 * Init or ResetCount must run before GetView, so that Count and layoutType reflect the current
 * model.
 */
using System;
using System.Linq;
using Android.Content;
using Android.Views;
using Torritix.PrintStand.Mobile.ViewModels;
using Android.Widget;
using Android.Support.V4.View;


namespace Torritix.Printstand.Mobile.LannoZa
{
	public class TitlesAdapterProvider
	{
		private LayoutInflater inflater;
		private Context context;
		private TitleListViewModel model;
		private TitleGridCellType layoutType;

		public TitlesAdapterProvider(Context context, TitleListViewModel model, IssuesListConfig listConfig)
		{
			this.context = context;
			this.model = model;

			this.ListConfig = listConfig;

			this.inflater = (LayoutInflater)context.GetSystemService (Context.LayoutInflaterService);
		}

		public int Count { get; private set;}
		public int OffsetTopAndBottom { get; set; }
		public IssuesListConfig ListConfig { get; set; }

		public void Init()
		{
			this.CallculateCollectionSize ();
		}

		public void ResetCount()
		{
			this.CallculateCollectionSize ();
		}

		private void CallculateCollectionSize()
		{
			this.Count = 0;

			int i = this.model.Items.Count;
			// An empty model leaves Count at 0, which means no header or footer rows either.
			if (i > 0) {
				layoutType = model.CellTypeForItemAt (0);

				if (layoutType == TitleGridCellType.Small) {
					// For example, 7 items with 3 per row gives ceiling(7 / 3) = 3 rows; the
					// decimal casts keep the division from truncating.
					Count += (int)Math.Ceiling ((decimal)i / (decimal)ListConfig.ItemsPerRow);
				} else {
					this.Count = i;
				}

				//Add offset to the count
				Count += OffsetTopAndBottom;
			}
		}

		public View GetView(int position)
		{
			if (position == 0) {
				return this.context.CreateHeader (ListConfig.HeaderSize);
			} else if (position == Count-1) {
				return this.context.CreateFooter (ListConfig.FooterSize);
			} else {
				// With OffsetTopAndBottom 2 this subtracts 1 for the header, so position 1 maps to
				// item or row 0 and position 3 maps to 2.
				int offset = position - (OffsetTopAndBottom - 1);
				if (layoutType == TitleGridCellType.Big) {
					return CreateBigItems (offset);
				} else {
					return CreateSmallItems (offset);
				}
			}
		}

		private TitlesListItemBig CreateBigItems(int itemPosition)
		{
			var issueItem = TitlesListItemBig.Create (this.inflater, this.model.Items [itemPosition]);
			issueItem.Position = itemPosition;

			return issueItem;
		}

		private MultiColumnLayout CreateSmallItems(int rowPosition)
		{
			var layout = new MultiColumnLayout (this.context);
			// Row 2 with 3 per row takes items 6 to 8; the last row may hold fewer items.
			var items = this.model.Items.Skip (rowPosition * ListConfig.ItemsPerRow).Take (ListConfig.ItemsPerRow).ToList();
			// Each slot gets an equal share of the row, so 3 per row gives a weight of 1/3 each.
			float argWeight = 1f / ListConfig.ItemsPerRow;
			for (int i = 0; i < items.Count (); i++) {
				var issueItem = TitlesListItemSmall.Inflate (this.inflater, items[i], argWeight);
				// Only the first cell in a row has RemovePadding called on it.
				if (i == 0) {
					issueItem.RemovePadding ();
				}

				layout.AddView (issueItem);
			}

			// A short last row passes its missing slot count and the per-slot weight to
			// AddEmptyItem.
			int remainingRow = ListConfig.ItemsPerRow - items.Count();

			if (remainingRow > 0) {
				layout.AddEmptyItem (remainingRow, argWeight);
			}

			// The tag records how many real items the row holds, not counting empty slots.
			layout.Tag = items.Count ();

			return layout;
		}
	}
}
