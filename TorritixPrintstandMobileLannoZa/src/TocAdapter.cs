using Android.App;
using Android.Views;
using Android.Widget;
using Torritix.PrintStand.Mobile.Domain;
using Torritix.PrintStand.Mobile.ViewModels;

namespace Torritix.Printstand.Mobile.LannoZa
{
	/// <summary>
	/// One TocListItem row per article of the table of contents; the selected article is marked.
	/// </summary>
	public class TocAdapter : BaseAdapter<TableOfContentsItem>
	{
		private Activity context;
		private TableOfContentsViewModel model;

		public TocAdapter(Activity context, TableOfContentsViewModel model)
		{
			this.context = context;
			this.model = model;
		}

		public override TableOfContentsItem this[int position]
		{
			get { return this.model.TocList[position]; }
		}

		/// <summary>
		/// No rows while the table of contents is not loaded.
		/// </summary>
		public override int Count
		{
			get { return this.model.TocList == null ? 0 : this.model.TocList.Count; }
		}

		public override long GetItemId(int position)
		{
			return position;
		}

		public override View GetView(int position, View convertView, ViewGroup parent)
		{
			var row = convertView as TocListItem;
			if (row == null)
			{
				row = (TocListItem)this.context.LayoutInflater.Inflate(Resource.Layout.toc_item, parent, false);
			}
			var item = this[position];
			row.IsSelected = item.Id == this.model.SelectedToc;
			row.IsParentModal = this.model.ShowAsDialog;
			row.SetModel(item, this.model.Style);
			return row;
		}
	}
}
