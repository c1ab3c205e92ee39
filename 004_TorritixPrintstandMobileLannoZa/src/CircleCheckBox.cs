using System;
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Torritix.Printstand.Mobile.LannoZa
{
	/// <summary>
	/// The round mark shown on a selected grid cell: a filled circle in CircleColor.
	/// </summary>
	[Register("torritix.printstand.mobile.presentation.CircleCheckBox")]
	public class CircleCheckBox : View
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

		public Color CircleColor { get; set; }

		protected override void OnDraw(Canvas canvas)
		{
			base.OnDraw(canvas);
			var paint = new Paint { Color = this.CircleColor, AntiAlias = true };
			float radius = Math.Min(this.Width, this.Height) / 2f;
			canvas.DrawCircle(this.Width / 2f, this.Height / 2f, radius, paint);
		}
	}
}
