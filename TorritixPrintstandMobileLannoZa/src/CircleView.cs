/*
 * Paints a filled, anti-aliased circle centred in the view. The color starts as a fixed hex value
 * and can be replaced from XML attributes or the CircleColor property, and the radius comes from
 * CircleRadius or falls back to half the width.
 */
using System;
using Android.Views;
using Android.Util;
using Android.Graphics;
using Android.Runtime;
using Android.Content;

namespace Torritix.Printstand.Mobile.LannoZa
{
	[Register("torritix.printstand.mobile.presentation.CircleView")]
	public class CircleView:View
	{
		private Color circleColor = Color.ParseColor ("#003755");
		
		public CircleView(Context context) : base(context)
		{
			
		}
		
		public CircleView(Context context, IAttributeSet attrs) : base(context, attrs)
		{
			InitAttributes (attrs);
		}

		public CircleView(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
		{
			InitAttributes (attrs);
		}
		
		public CircleView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
			
		}
		
		public Color CircleColor
		{
			get
			{
				return circleColor;
			}
			set
			{
				circleColor = value;
			}
		}

		public int CircleRadius {get;set;}

		private void InitAttributes(IAttributeSet attrs){
			var arr = this.Context.ObtainStyledAttributes(attrs, Resource.Styleable.ColorStyleable, 0, 0);
			// Reads index 0 of the color styleable. When the layout gives no such attribute, the
			// fallback 0 is transparent and replaces the hex default.
			CircleColor = arr.GetColor (0, 0);
		}

		protected override void OnDraw(Canvas canvas){
			base.OnDraw (canvas);

			var radius = CircleRadius;
			// A zero or negative CircleRadius falls back to half the width. A 100 by 60 view gets
			// radius 50 centred at (50,30), so the circle reaches past the 60-pixel height.
			if (radius <= 0) {
				radius = this.Width / 2;
			}
			
			var paint = new Paint{ Color = CircleColor };
			paint.SetStyle (Paint.Style.Fill);

			paint.AntiAlias = true;
			canvas.DrawCircle (this.Width / 2, this.Height / 2, radius, paint);
		}
	}
}
