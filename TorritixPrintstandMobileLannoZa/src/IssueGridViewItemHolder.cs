using Android.Widget;
using Torritix.PrintStand.Mobile.ViewModels;

namespace Torritix.Printstand.Mobile.LannoZa
{
	/// <summary>
	/// The views of one issue grid cell and the issue it shows, kept as the cell's tag so they are
	/// looked up once per cell.
	/// </summary>
	public class IssueGridViewItemHolder : Java.Lang.Object
	{
		public IssueViewModel Model { get; set; }

		public IssueImageView Cover { get; set; }

		public TextView IssueName { get; set; }

		public TextView DatePublished { get; set; }

		public CircleView IsDownloaded { get; set; }
	}
}
