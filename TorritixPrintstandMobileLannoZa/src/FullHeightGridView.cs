/*
 * A GridView that, while IsExpanded is true, measures itself tall enough for all of its rows and
 * writes that height into its layout parameters. When the flag is false it measures like a normal
 * GridView.
 */
using System.Runtime;
using Android.Content;
using Android.Util;
using Android.Widget;
using Android.Runtime;
using Android.Views;

namespace Torritix.Printstand.Mobile.LannoZa
{
	[Register("torritix.printstand.mobile.presentation.FullHeightGridView")]
	public class FullHeightGridView : GridView
	{
		private bool isExpanded = true;
		public FullHeightGridView(Context context) : base(context)
		{
		}
		
		public FullHeightGridView(Context context, IAttributeSet attrs) : base(context, attrs)
		{
		}
		
		public FullHeightGridView(Context context, IAttributeSet attrs, int defStyle): base(context, attrs, defStyle)
		{
		}
		
		public FullHeightGridView(System.IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}
		
		public bool IsExpanded{
			get{ return isExpanded; }
			set{ isExpanded = value; }
		}

		protected override void OnMeasure (int widthMeasureSpec, int heightMeasureSpec)
		{
			if (IsExpanded) {
				// MeasuredSizeMask is the largest size a measure spec can carry, so AtMost with it
				// lets the grid grow to the full height its items need.
				var expandSpec = View.MeasureSpec.MakeMeasureSpec (View.MeasuredSizeMask, MeasureSpecMode.AtMost);
				base.OnMeasure (widthMeasureSpec, expandSpec);

				var param = this.LayoutParameters;
				// Writing the measured height into LayoutParameters keeps it for later layout
				// passes, and it stays there after IsExpanded turns false.
				param.Height = this.MeasuredHeight;
			} else {
				base.OnMeasure (widthMeasureSpec, heightMeasureSpec);
			}
		}
	}
}
