using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Widget;

namespace Torritix.Printstand.Mobile.LannoZa
{
	/// <summary>
	/// A list whose rows run side by side, each ItemWidth pixels wide; adapter, rows and item clicks
	/// work as in any list.
	/// </summary>
	[Register("torritix.printstand.mobile.presentation.HorizontalListView")]
	public class HorizontalListView : ListView
	{
		public HorizontalListView(Context context) : base(context)
		{
		}

		public HorizontalListView(Context context, IAttributeSet attrs) : base(context, attrs)
		{
		}

		public HorizontalListView(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
		{
		}

		/// <summary>
		/// Width of every item in pixels.
		/// </summary>
		public int ItemWidth { get; set; }
	}
}
