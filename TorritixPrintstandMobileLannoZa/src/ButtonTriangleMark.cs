/*
 * Draws a filled right triangle in the top-right corner of the button while a finger is held down
 * on it and the button is enabled. OnTouchEvent tracks the press in isPressed and invalidates the
 * view, and OnDraw reads that flag after the normal button drawing.
 */
using System;
using Android.Widget;
using Android.Runtime;
using Android.Graphics;
using Android.Util;
using Android.Content;
using Android.Views;

namespace Torritix.Printstand.Mobile.LannoZa
{
	[Register("torritix.printstand.mobile.presentation.ButtonTriangleMark")]
	public class ButtonTriangleMark:Button
	{
		private bool isPressed;
		public ButtonTriangleMark(Context context) : base(context)
		{
			
		}
		
		public ButtonTriangleMark(Context context, IAttributeSet attrs) : base(context, attrs)
		{

		}

		public ButtonTriangleMark(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
		{

		}
		
		public ButtonTriangleMark(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
			
		}
		
		public Color TriangleColor { get; set; }

		/// <summary>
		/// Only down, up and cancel change the flag; moves and other actions leave it as is.
		/// </summary>
		public override bool OnTouchEvent(MotionEvent e)
		{
			switch (e.Action)
			{

				case MotionEventActions.Down:
					isPressed = true;
					this.Invalidate();
					break;

				case MotionEventActions.Up:
					isPressed = false;
					this.Invalidate();
					break;

				case MotionEventActions.Cancel:
					isPressed = false;
					this.Invalidate();
					break;

				default:
					break;
			}

			// Every event still goes to the base Button, so click handling works as usual; the
			// flag affects only drawing.
			return base.OnTouchEvent(e);
		}
		
		protected override void OnDraw(Canvas canvas)
		{
			base.OnDraw(canvas);
			
			if (isPressed && this.Enabled)
			{
				var path = new Path();
				// Both legs of the triangle equal the height. For Width 300 and Height 80 the
				// corners are (220,0), (300,0) and (300,80), and the fill closes the open side.
				path.MoveTo(this.Width - this.Height, 0);
				path.LineTo(this.Width, 0);
				path.LineTo(this.Width, this.Height);
				path.MoveTo(this.Width - this.Height, 0);

				Paint paint;
				paint = new Paint { Color = TriangleColor };
				paint.AntiAlias = true;
				paint.SetStyle(Paint.Style.Fill);
				canvas.DrawPath(path, paint);
			}
		}
	}
}
