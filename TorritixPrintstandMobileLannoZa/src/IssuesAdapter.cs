using Android.Content;
using Android.Views;
using Android.Widget;
using Torritix.PrintStand.Mobile.ViewModels;

namespace Torritix.Printstand.Mobile.LannoZa
{
	/// <summary>
	/// One issue cell per issue of the grid view model, in the model's order.
	/// </summary>
	public class IssuesAdapter : BaseAdapter<IssueViewModel>
	{
		private Context context;
		private BaseIssueGridViewModel model;

		public IssuesAdapter(Context context, BaseIssueGridViewModel model)
		{
			this.context = context;
			this.model = model;
		}

		public override IssueViewModel this[int position]
		{
			get { return this.model.IssueVMS[position]; }
		}

		public override int Count
		{
			get { return this.model.IssueVMS.Count; }
		}

		public override long GetItemId(int position)
		{
			return position;
		}

		/// <summary>
		/// A recycled cell is bound to the issue at the new position.
		/// </summary>
		public override View GetView(int position, View convertView, ViewGroup parent)
		{
			var item = convertView as IssueGridViewItem;
			if (item == null)
			{
				var inflater = (LayoutInflater)this.context.GetSystemService(Context.LayoutInflaterService);
				item = (IssueGridViewItem)inflater.Inflate(Resource.Layout.IssueGridItem, parent, false);
				item.InitHolder();
			}
			item.SetModel(this[position], true);
			return item;
		}
	}
}
