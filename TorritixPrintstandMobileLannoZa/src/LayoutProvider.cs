/*
 * Context extension methods that build empty full-width LinearLayouts, used as header and footer
 * spacer rows in list adapters. The height is given as a size that passes through the context's
 * ConvertToPixels before it is applied.
 */
using Android.Content;
using Android.Widget;
using Android.Views;
using Torritix.Printstand.Mobile.LannoZa;
using Android.Graphics;

namespace Torritix.Printstand.Mobile.LannoZa
{
	public static class LayoutProvider 
	{
		public static LinearLayout CreateHeader(this Context context, int size = 26)
		{
			return CreateLayout (context, size);
		}

		public static LinearLayout CreateFooter(this Context context, int size = 26)
		{
			return CreateLayout (context, size);
		}

		public static LinearLayout CreateLayout(this Context context, int size)
		{
			var layout = new LinearLayout (context);
			int pixelSize = context.ConvertToPixels (size);
			// The width matches the parent and the height is the converted pixel value, set with
			// the list-child params type because these views are returned as list rows.
			layout.LayoutParameters = new AbsListView.LayoutParams (ViewGroup.LayoutParams.MatchParent, pixelSize);

			return layout;
		}
	}
}
