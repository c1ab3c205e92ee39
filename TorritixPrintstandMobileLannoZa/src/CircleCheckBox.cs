using System;
using Android.Content;
using Android.Runtime;
using Android.Util;

namespace Torritix.Printstand.Mobile.LannoZa
{
	/// <summary>
	/// The round mark shown on a selected grid cell: a CircleView, filled in its CircleColor.
	/// </summary>
	[Register("torritix.printstand.mobile.presentation.CircleCheckBox")]
	public class CircleCheckBox : CircleView
	{
		public CircleCheckBox(Context context) : base(context)
		{
		}

		public CircleCheckBox(Context context, IAttributeSet attrs) : base(context, attrs)
		{
		}

		public CircleCheckBox(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
		{
		}

		public CircleCheckBox(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}
	}
}
