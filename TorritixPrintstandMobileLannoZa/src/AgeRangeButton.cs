/*
 * Text view drawn as a rounded-outline button that toggles between a selected and an unselected
 * look. Its colors come from the ColorStyleable XML attributes. Setting IsSelected changes the
 * text color and invalidates the view. OnDraw then paints a resolution-independent rounded
 * rectangle beneath the text.
 */
using System;
using Android.Content;
using System.Drawing;
using Android.Util;
using Android.Graphics;
using Color = Android.Graphics.Color;
using Android.Widget;
using Android.Views;

namespace Torritix.Printstand.Mobile.LannoZa
{
	/// <summary>
	/// Registers the class under this Java name so layouts and the runtime can create it by that
	/// name.
	/// </summary>
	[Android.Runtime.Register("torritix.printstand.mobile.presentation.AgeRangeButton")]
	public class AgeRangeButton : TextView
	{
		bool isSelected;

		public AgeRangeButton (Context context) : base(context)
		{
		}

		/// <summary>
		/// Only the constructors that take attributes read the styled colors, so views made in code
		/// keep their colors unset until they are assigned.
		/// </summary>
		public AgeRangeButton (Context context, IAttributeSet attrs) : base(context, attrs)
		{
			InitAttributes (attrs);
		}

		public AgeRangeButton (Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
		{
			InitAttributes (attrs);
		}

		public AgeRangeButton (IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		public Color SelectedTextColor { get; set; }
		public Color BackgroundColor { get; set; }
		public Color SelectedBackgroundColor { get; set; }
		public Color BorderColor { get; set; }

		/// <summary>
		/// Invalidate forces OnDraw to run again, so the fill and border repaint to match the new
		/// state.
		/// </summary>
		public bool IsSelected {
			get {
				return isSelected;
			}
			set {
				isSelected = value;
				// An unselected button reuses BorderColor for its text, so the label matches the
				// outline.
				this.SetTextColor (value ? SelectedTextColor : BorderColor);
				this.Invalidate ();
			}
		}

		void InitAttributes (IAttributeSet attrs)
		{
			// Each color falls back to transparent when the attribute is absent from the layout.
			var typedArray = Context.ObtainStyledAttributes (attrs, Resource.Styleable.ColorStyleable, 0, 0);
			SelectedTextColor = typedArray.GetColor ((int)ColorStylableManager.SelectedTextColor, Color.Transparent);
			BackgroundColor = typedArray.GetColor ((int)ColorStylableManager.BackgroundColor, Color.Transparent);
			SelectedBackgroundColor = typedArray.GetColor ((int)ColorStylableManager.SelectedBackgroundColor, Color.Transparent);
			BorderColor = typedArray.GetColor ((int)ColorStylableManager.BorderColor, Color.Transparent);

			this.Gravity = GravityFlags.Center;
		}

		/// <summary>
		/// The shape is drawn before base.OnDraw, so the text lands on top of the fill.
		/// </summary>
		protected override void OnDraw (Android.Graphics.Canvas canvas)
		{
			// When selected, fill and border share SelectedBackgroundColor. When unselected, the
			// fill is transparent and only the border shows, in BorderColor.
			var backColor = IsSelected ? SelectedBackgroundColor : Color.Transparent;
			var tintColor = IsSelected ? SelectedBackgroundColor : BorderColor;

			DrawBtnWithBorder (canvas, backColor, tintColor);

			base.OnDraw (canvas);
		}
			
		public void DrawBtnWithBorder (Canvas canvas, Color backColor, Color tintColor)
		{
			// The path was laid out on a 200-unit-high design canvas, so scale is 200 divided by
			// the view height. The border is 5 design units in view pixels: for Height 100, scale
			// is 2 and borderWidth is 2.5 pixels.
			var PaintCodeCanvasSize = new SizeF (200, 200f);
			var scale = 1f * PaintCodeCanvasSize.Height / this.Height;
			var borderWidth = 5f / scale;

			var viewRect = new RectangleF (0, 0, this.Width, this.Height);
			var roundedRectanglePath = new UIBezierPath ();
			// Every point is a fraction of the view's width or height, so the outline stretches
			// with the view. The edges sit at about 3.1% and 96.9% of the width and 4.2% and 94.5%
			// of the height, keeping the outline inside the bounds.
			roundedRectanglePath.MoveTo (new PointF (viewRect.GetMinX () + 0.03142f * viewRect.Width, viewRect.GetMinY () + 0.10931f * viewRect.Height));
			// From the start near the top of the left edge, the path runs down the left side. It
			// then takes two curves per corner and a straight line between corners, moving
			// clockwise around bottom-left, bottom, bottom-right, right, top-right, top and
			// top-left.
			roundedRectanglePath.AddLineTo (new PointF (viewRect.GetMinX () + 0.03142f * viewRect.Width, viewRect.GetMinY () + 0.86103f * viewRect.Height));
			roundedRectanglePath.AddCurveToPoint (new PointF (viewRect.GetMinX () + 0.03964f * viewRect.Width, viewRect.GetMinY () + 0.9286f * viewRect.Height), 
				new PointF (viewRect.GetMinX () + 0.03142f * viewRect.Width, viewRect.GetMinY () + 0.86103f * viewRect.Height), 
				new PointF (viewRect.GetMinX () + 0.02936f * viewRect.Width, viewRect.GetMinY () + 0.90748f * viewRect.Height));
			roundedRectanglePath.AddCurveToPoint (new PointF (viewRect.GetMinX () + 0.07253f * viewRect.Width,viewRect.GetMinY () + 0.94549f * viewRect.Height), 
				new PointF (viewRect.GetMinX () + 0.04992f * viewRect.Width, viewRect.GetMinY () + 0.94971f * viewRect.Height), 
				new PointF (viewRect.GetMinX () + 0.07253f * viewRect.Width, viewRect.GetMinY () + 0.94549f * viewRect.Height));
			roundedRectanglePath.AddLineTo (new PointF (viewRect.GetMinX () + 0.93172f * viewRect.Width, viewRect.GetMinY () + 0.94549f * viewRect.Height));
			roundedRectanglePath.AddCurveToPoint (new PointF (viewRect.GetMinX () + 0.96049f * viewRect.Width, viewRect.GetMinY () + 0.9286f * viewRect.Height), 
				new PointF (viewRect.GetMinX () + 0.93172f * viewRect.Width,viewRect.GetMinY () + 0.94549f * viewRect.Height), 
				new PointF (viewRect.GetMinX () + 0.95124f * viewRect.Width, viewRect.GetMinY () + 0.9476f * viewRect.Height));
			roundedRectanglePath.AddCurveToPoint (new PointF (viewRect.GetMinX () + 0.96872f * viewRect.Width, viewRect.GetMinY () + 0.86947f * viewRect.Height), 
				new PointF (viewRect.GetMinX () + 0.96974f * viewRect.Width, viewRect.GetMinY () + 0.90959f * viewRect.Height), 
				new PointF (viewRect.GetMinX () + 0.96872f * viewRect.Width, viewRect.GetMinY () + 0.86947f * viewRect.Height));
			roundedRectanglePath.AddLineTo (new PointF (viewRect.GetMinX () + 0.96872f * viewRect.Width, viewRect.GetMinY () + 0.11775f * viewRect.Height));
			roundedRectanglePath.AddCurveToPoint (new PointF (viewRect.GetMinX () + 0.96049f * viewRect.Width, viewRect.GetMinY () + 0.05863f * viewRect.Height), 
				new PointF (viewRect.GetMinX () + 0.96872f * viewRect.Width, viewRect.GetMinY () + 0.11775f * viewRect.Height), 
				new PointF (viewRect.GetMinX () + 0.96974f * viewRect.Width, viewRect.GetMinY () + 0.07763f * viewRect.Height));
			roundedRectanglePath.AddCurveToPoint (new PointF (viewRect.GetMinX () + 0.93172f * viewRect.Width,viewRect.GetMinY () + 0.04174f * viewRect.Height), 
				new PointF (viewRect.GetMinX () + 0.95124f * viewRect.Width, viewRect.GetMinY () + 0.03962f * viewRect.Height), 
				new PointF (viewRect.GetMinX () + 0.93172f * viewRect.Width, viewRect.GetMinY () + 0.04174f * viewRect.Height));
			roundedRectanglePath.AddLineTo (new PointF (viewRect.GetMinX () + 0.06431f * viewRect.Width, viewRect.GetMinY () + 0.04174f * viewRect.Height));
			roundedRectanglePath.AddCurveToPoint (new PointF (viewRect.GetMinX () + 0.03964f * viewRect.Width, viewRect.GetMinY () + 0.05863f * viewRect.Height), 
				new PointF (viewRect.GetMinX () + 0.06431f * viewRect.Width, viewRect.GetMinY () + 0.04174f * viewRect.Height), 
				new PointF (viewRect.GetMinX () + 0.04786f * viewRect.Width, viewRect.GetMinY () + 0.04174f * viewRect.Height));
			// This last curve ends on the start point, so ClosePath adds no visible extra segment.
			roundedRectanglePath.AddCurveToPoint (new PointF (viewRect.GetMinX () + 0.03142f * viewRect.Width, viewRect.GetMinY () + 0.10931f * viewRect.Height), 
				new PointF (viewRect.GetMinX () + 0.03142f * viewRect.Width, viewRect.GetMinY () + 0.07552f * viewRect.Height), 
				new PointF (viewRect.GetMinX () + 0.03142f * viewRect.Width, viewRect.GetMinY () + 0.10931f * viewRect.Height));
			roundedRectanglePath.ClosePath ();
			// The fill is painted before the stroke so the border is drawn over the fill's edge.
			// LineWidth has to be set before Stroke for the scaled width to apply.
			roundedRectanglePath.Fill (canvas, backColor);
			roundedRectanglePath.LineWidth = borderWidth;
			roundedRectanglePath.Stroke (canvas, tintColor);
		}
	}
}
