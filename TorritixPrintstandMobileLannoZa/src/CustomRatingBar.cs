/*
 * Replaces a RatingBar's drawing with a five-star strip painted by hand. InitAttributes reads the
 * on, off and background colors from XML attributes. OnDraw rounds the current rating and hands it
 * to DrawStarBar, which works in layers: it fills the view with the background color, paints a
 * tint bar whose width follows the rating, and strokes five star outlines. It then fills a path of
 * the five stars plus the whole rectangle in the background color, which, with the stars traced as
 * holes, leaves the tint visible only inside them. Every point is a fraction of the view's width
 * or height, so the stars stretch with the view's aspect.
 */
using System;
using System.Drawing;
using Android.Widget;
using Android.Content;
using Android.Util;
using Android.Graphics;
using Android.Runtime;
using Color = Android.Graphics.Color;
using PointF = System.Drawing.PointF;

namespace Torritix.Printstand.Mobile.LannoZa
{
	[Register("torritix.printstand.mobile.presentation.CustomRatingBar")]
	public class CustomRatingBar:RatingBar
	{
		/// <summary>
		/// Created from code, no attributes are read, so all three colors keep their default, fully
		/// transparent value until they are set through the properties.
		/// </summary>
		public CustomRatingBar (Context context) : base(context)
		{
			
		}
		
		public CustomRatingBar (Context context, IAttributeSet attrs) : base (context, attrs)
		{
			InitAttributes (attrs);
		}

		public CustomRatingBar (Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
		{
			InitAttributes (attrs);
		}
		
		public Color OffStarColor { get; set; }
		
		public Color OnStarColor { get; set; }

		public Color BackgroundColor { get; set; }

		private void InitAttributes(IAttributeSet attrs){
			// Index 0 of the RatingBar styleable feeds OnStarColor and index 1 feeds OffStarColor,
			// while index 0 of the color styleable feeds BackgroundColor. Any attribute missing
			// from the layout yields 0, which is a transparent color.
			var arr = this.Context.ObtainStyledAttributes (attrs, Resource.Styleable.RatingBar, 0, 0);
			var arr2 = this.Context.ObtainStyledAttributes (attrs, Resource.Styleable.ColorStyleable, 0, 0);
			OffStarColor = arr.GetColor (1, 0);
			OnStarColor = arr.GetColor (0, 0);
			BackgroundColor = arr2.GetColor (0, 0);
		}

		protected override void OnFinishInflate ()
		{
			base.OnFinishInflate ();
		}

		protected override void OnDraw (Canvas canvas)
		{
			// Math.Round on the float rating uses banker's rounding, so a rating of 2.5 draws the
			// tint up to 2 stars and 3.5 up to 4, and half stars are never shown. The base OnDraw
			// is not called, so everything visible comes from DrawStarBar.
			var rating = (int)Math.Round(this.Rating);
			// Only BackgroundColor and OnStarColor are passed in. The view size is passed as
			// floats for the proportional geometry below.
			DrawStarBar (canvas, BackgroundColor, OnStarColor, new SizeF (this.Width, this.Height), rating);
		}

		private void DrawStarBar(Canvas canvas, Color backColor, Color tintColor, SizeF actualSize, float ratingBarRating)
		{
			// The sizes below are given in units of a 200-high reference frame and scaled to the
			// real height.
			const float scale = 200;

			var resizedFrame = new SizeF (scale, scale);
			// resizeRatio is reference units per pixel of height: a 40-pixel-high view gives 200 /
			// 40 = 5.
			var resizeRatio = 1.0f * resizedFrame.Height / actualSize.Height;
			// The tint bar is 160 of the 200 reference units, i.e. 80% of the height: 32 pixels
			// for a 40-pixel view.
			var barAreaHeight = 160 / resizeRatio;
			var strokeWidth = 5 / resizeRatio;
			// The outline width is 2.5 reference units, one eightieth of the height: 0.5 pixels
			// for a 40-pixel view.
			var strokeWidth2 = 2.5f / resizeRatio;

			// The tint width grows linearly from 0 at rating 0 to the full width at rating 5.
			// Rating 3 on a 250-pixel-wide view gives 3 * 250 / 5 = 150 pixels.
			var rating = (ratingBarRating * actualSize.Width) / 5;
			// All star points below are fractions of this rectangle, which has the view's own size
			// and starts at the origin.
			var rect = new RectangleF(0, 0, actualSize.Width, actualSize.Height);

			var backArea = new Paint {Color = backColor, AntiAlias = true };
			backArea.SetStyle(Paint.Style.Fill);

			// First layer: the whole view in the background color. This is what shows inside a
			// star beyond the tint bar's right or bottom edge.
			canvas.DrawRect(new Rect(0,0,this.Width,this.Height), backArea);

			var ratingOnArea = new Paint {Color = tintColor, AntiAlias = true };
			ratingOnArea.SetStyle(Paint.Style.Fill);
			// Second layer: the tint rectangle runs from the left edge to the rating width,
			// truncated to whole pixels, and covers only the top 80% of the height. On a 250 by 40
			// view the stars' lower tips sit at 0.8685 * 40 = 34.7 pixels, below the bar's 32, so
			// those tips show the background even when the tint covers the star.
			canvas.DrawRect(new Rect(0,0,(int)rating,(int)barAreaHeight), ratingOnArea);


			// Each outline starts at the star's top tip and visits its ten vertices clockwise on
			// screen: tip, inner upper right, outer right, inner lower right, lower right tip,
			// inner bottom, lower left tip, inner lower left, outer left and inner upper left,
			// before ClosePath joins back to the tip. On a 250 by 40 view the first tip lands at
			// (26.3, 3.1).
			var starPath = new UIBezierPath ();
			starPath.MoveTo(new PointF(rect.GetMinX() + 0.10531F * rect.Width, rect.GetMinY() + 0.07705F * rect.Height));
			starPath.AddLineTo(new PointF(rect.GetMinX() + 0.13103F * rect.Width, rect.GetMinY() + 0.33758F * rect.Height));
			starPath.AddLineTo(new PointF(rect.GetMinX() + 0.18853F * rect.Width, rect.GetMinY() + 0.37936F * rect.Height));
			starPath.AddLineTo(new PointF(rect.GetMinX() + 0.14692F * rect.Width, rect.GetMinY() + 0.58215F * rect.Height));
			starPath.AddLineTo(new PointF(rect.GetMinX() + 0.15674F * rect.Width, rect.GetMinY() + 0.8685F * rect.Height));
			starPath.AddLineTo(new PointF(rect.GetMinX() + 0.10531F * rect.Width, rect.GetMinY() + 0.7333F * rect.Height));
			starPath.AddLineTo(new PointF(rect.GetMinX() + 0.05388F * rect.Width, rect.GetMinY() + 0.8685F * rect.Height));
			starPath.AddLineTo(new PointF(rect.GetMinX() + 0.0637F * rect.Width, rect.GetMinY() + 0.58215F * rect.Height));
			starPath.AddLineTo(new PointF(rect.GetMinX() + 0.0221F * rect.Width, rect.GetMinY() + 0.37936F * rect.Height));
			starPath.AddLineTo(new PointF(rect.GetMinX() + 0.0796F * rect.Width, rect.GetMinY() + 0.33758F * rect.Height));
			starPath.ClosePath();
			// Outlines are stroked in the tint color at the thin width computed above, so each
			// star is outlined even when the tint bar does not reach it.
			starPath.LineWidth = strokeWidth2;
			starPath.Stroke(canvas, tintColor);

			// This is the same shape shifted right. The star centres sit at 0.10531, 0.30138, 0.5,
			// 0.69896 and 0.89736 of the width, roughly a fifth apart, with identical vertical
			// fractions.
			var starPath2 = new UIBezierPath ();
			starPath2.MoveTo(new PointF(rect.GetMinX() + 0.30138F * rect.Width, rect.GetMinY() + 0.07705F * rect.Height));
			starPath2.AddLineTo(new PointF(rect.GetMinX() + 0.32709F * rect.Width, rect.GetMinY() + 0.33758F * rect.Height));
			starPath2.AddLineTo(new PointF(rect.GetMinX() + 0.38459F * rect.Width, rect.GetMinY() + 0.37936F * rect.Height));
			starPath2.AddLineTo(new PointF(rect.GetMinX() + 0.34299F * rect.Width, rect.GetMinY() + 0.58215F * rect.Height));
			starPath2.AddLineTo(new PointF(rect.GetMinX() + 0.35281F * rect.Width, rect.GetMinY() + 0.8685F * rect.Height));
			starPath2.AddLineTo(new PointF(rect.GetMinX() + 0.30138F * rect.Width, rect.GetMinY() + 0.7333F * rect.Height));
			starPath2.AddLineTo(new PointF(rect.GetMinX() + 0.24995F * rect.Width, rect.GetMinY() + 0.8685F * rect.Height));
			starPath2.AddLineTo(new PointF(rect.GetMinX() + 0.25977F * rect.Width, rect.GetMinY() + 0.58215F * rect.Height));
			starPath2.AddLineTo(new PointF(rect.GetMinX() + 0.21816F * rect.Width, rect.GetMinY() + 0.37936F * rect.Height));
			starPath2.AddLineTo(new PointF(rect.GetMinX() + 0.27566F * rect.Width, rect.GetMinY() + 0.33758F * rect.Height));
			starPath2.ClosePath();
			starPath2.LineWidth = strokeWidth2;
			starPath2.Stroke(canvas, tintColor);

			// The middle star is centred at exactly half the width, 125 pixels on a 250-pixel
			// view.
			var starPath3 = new UIBezierPath ();
			starPath3.MoveTo(new PointF(rect.GetMinX() + 0.50000F * rect.Width, rect.GetMinY() + 0.07705F * rect.Height));
			starPath3.AddLineTo(new PointF(rect.GetMinX() + 0.52572F * rect.Width, rect.GetMinY() + 0.33758F * rect.Height));
			starPath3.AddLineTo(new PointF(rect.GetMinX() + 0.58322F * rect.Width, rect.GetMinY() + 0.37936F * rect.Height));
			starPath3.AddLineTo(new PointF(rect.GetMinX() + 0.54161F * rect.Width, rect.GetMinY() + 0.58215F * rect.Height));
			starPath3.AddLineTo(new PointF(rect.GetMinX() + 0.55143F * rect.Width, rect.GetMinY() + 0.8685F * rect.Height));
			starPath3.AddLineTo(new PointF(rect.GetMinX() + 0.50000F * rect.Width, rect.GetMinY() + 0.7333F * rect.Height));
			starPath3.AddLineTo(new PointF(rect.GetMinX() + 0.44857F * rect.Width, rect.GetMinY() + 0.8685F * rect.Height));
			starPath3.AddLineTo(new PointF(rect.GetMinX() + 0.45839F * rect.Width, rect.GetMinY() + 0.58215F * rect.Height));
			starPath3.AddLineTo(new PointF(rect.GetMinX() + 0.41678F * rect.Width, rect.GetMinY() + 0.37936F * rect.Height));
			starPath3.AddLineTo(new PointF(rect.GetMinX() + 0.47428F * rect.Width, rect.GetMinY() + 0.33758F * rect.Height));
			starPath3.ClosePath();
			starPath3.LineWidth = strokeWidth2;
			starPath3.Stroke(canvas, tintColor);

			// The fourth star is centred at 0.69896 of the width, about 174.7 pixels on a
			// 250-pixel view.
			var starPath4 = new UIBezierPath ();
			starPath4.MoveTo(new PointF(rect.GetMinX() + 0.69896F * rect.Width, rect.GetMinY() + 0.07705F * rect.Height));
			starPath4.AddLineTo(new PointF(rect.GetMinX() + 0.72467F * rect.Width, rect.GetMinY() + 0.33758F * rect.Height));
			starPath4.AddLineTo(new PointF(rect.GetMinX() + 0.78217F * rect.Width, rect.GetMinY() + 0.37936F * rect.Height));
			starPath4.AddLineTo(new PointF(rect.GetMinX() + 0.74056F * rect.Width, rect.GetMinY() + 0.58215F * rect.Height));
			starPath4.AddLineTo(new PointF(rect.GetMinX() + 0.75039F * rect.Width, rect.GetMinY() + 0.8685F * rect.Height));
			starPath4.AddLineTo(new PointF(rect.GetMinX() + 0.69896F * rect.Width, rect.GetMinY() + 0.7333F * rect.Height));
			starPath4.AddLineTo(new PointF(rect.GetMinX() + 0.64752F * rect.Width, rect.GetMinY() + 0.8685F * rect.Height));
			starPath4.AddLineTo(new PointF(rect.GetMinX() + 0.65735F * rect.Width, rect.GetMinY() + 0.58215F * rect.Height));
			starPath4.AddLineTo(new PointF(rect.GetMinX() + 0.61574F * rect.Width, rect.GetMinY() + 0.37936F * rect.Height));
			starPath4.AddLineTo(new PointF(rect.GetMinX() + 0.67324F * rect.Width, rect.GetMinY() + 0.33758F * rect.Height));
			starPath4.ClosePath();
			starPath4.LineWidth = strokeWidth2;
			starPath4.Stroke(canvas, tintColor);

			// The last star's outer right vertex at 0.98058 of the width leaves a small margin
			// before the right edge, as the first star's outer left vertex at 0.0221 does on the
			// left.
			var starPath5 = new UIBezierPath ();
			starPath5.MoveTo(new PointF(rect.GetMinX() + 0.89736F * rect.Width, rect.GetMinY() + 0.07705F * rect.Height));
			starPath5.AddLineTo(new PointF(rect.GetMinX() + 0.92308F * rect.Width, rect.GetMinY() + 0.33758F * rect.Height));
			starPath5.AddLineTo(new PointF(rect.GetMinX() + 0.98058F * rect.Width, rect.GetMinY() + 0.37936F * rect.Height));
			starPath5.AddLineTo(new PointF(rect.GetMinX() + 0.93897F * rect.Width, rect.GetMinY() + 0.58215F * rect.Height));
			starPath5.AddLineTo(new PointF(rect.GetMinX() + 0.94879F * rect.Width, rect.GetMinY() + 0.8685F * rect.Height));
			starPath5.AddLineTo(new PointF(rect.GetMinX() + 0.89736F * rect.Width, rect.GetMinY() + 0.7333F * rect.Height));
			starPath5.AddLineTo(new PointF(rect.GetMinX() + 0.84593F * rect.Width, rect.GetMinY() + 0.8685F * rect.Height));
			starPath5.AddLineTo(new PointF(rect.GetMinX() + 0.85575F * rect.Width, rect.GetMinY() + 0.58215F * rect.Height));
			starPath5.AddLineTo(new PointF(rect.GetMinX() + 0.81415F * rect.Width, rect.GetMinY() + 0.37936F * rect.Height));
			starPath5.AddLineTo(new PointF(rect.GetMinX() + 0.87165F * rect.Width, rect.GetMinY() + 0.33758F * rect.Height));
			starPath5.ClosePath();
			starPath5.LineWidth = strokeWidth2;
			starPath5.Stroke(canvas, tintColor);

			// Final layer: one path holding the five stars, from right to left, plus a rectangle
			// the size of the view, filled with the background color. Each star here visits its
			// vertices in the reverse order of its outline above, anticlockwise on screen, while
			// the rectangle runs clockwise. Under either the nonzero or the even-odd fill rule the
			// stars are therefore holes, and the fill hides the tint everywhere outside them.
			var fillArea = new UIBezierPath ();
			fillArea.MoveTo(new PointF(rect.GetMinX() + 0.89736F * rect.Width, rect.GetMinY() + 0.07705F * rect.Height));
			fillArea.AddLineTo(new PointF(rect.GetMinX() + 0.87165F * rect.Width, rect.GetMinY() + 0.33758F * rect.Height));
			fillArea.AddLineTo(new PointF(rect.GetMinX() + 0.81415F * rect.Width, rect.GetMinY() + 0.37936F * rect.Height));
			fillArea.AddLineTo(new PointF(rect.GetMinX() + 0.85575F * rect.Width, rect.GetMinY() + 0.58215F * rect.Height));
			fillArea.AddLineTo(new PointF(rect.GetMinX() + 0.84593F * rect.Width, rect.GetMinY() + 0.8685F * rect.Height));
			fillArea.AddLineTo(new PointF(rect.GetMinX() + 0.89736F * rect.Width, rect.GetMinY() + 0.7333F * rect.Height));
			fillArea.AddLineTo(new PointF(rect.GetMinX() + 0.94879F * rect.Width, rect.GetMinY() + 0.8685F * rect.Height));
			fillArea.AddLineTo(new PointF(rect.GetMinX() + 0.93897F * rect.Width, rect.GetMinY() + 0.58215F * rect.Height));
			fillArea.AddLineTo(new PointF(rect.GetMinX() + 0.98058F * rect.Width, rect.GetMinY() + 0.37936F * rect.Height));
			fillArea.AddLineTo(new PointF(rect.GetMinX() + 0.92308F * rect.Width, rect.GetMinY() + 0.33758F * rect.Height));
			fillArea.AddLineTo(new PointF(rect.GetMinX() + 0.89736F * rect.Width, rect.GetMinY() + 0.07705F * rect.Height));
			// Each ClosePath ends one star contour, and the next MoveTo starts a separate one with
			// no connecting edge between them.
			fillArea.ClosePath();
			fillArea.MoveTo(new PointF(rect.GetMinX() + 0.69896F * rect.Width, rect.GetMinY() + 0.07705F * rect.Height));
			fillArea.AddLineTo(new PointF(rect.GetMinX() + 0.67324F * rect.Width, rect.GetMinY() + 0.33758F * rect.Height));
			fillArea.AddLineTo(new PointF(rect.GetMinX() + 0.61574F * rect.Width, rect.GetMinY() + 0.37936F * rect.Height));
			fillArea.AddLineTo(new PointF(rect.GetMinX() + 0.65735F * rect.Width, rect.GetMinY() + 0.58215F * rect.Height));
			fillArea.AddLineTo(new PointF(rect.GetMinX() + 0.64752F * rect.Width, rect.GetMinY() + 0.8685F * rect.Height));
			fillArea.AddLineTo(new PointF(rect.GetMinX() + 0.69896F * rect.Width, rect.GetMinY() + 0.7333F * rect.Height));
			fillArea.AddLineTo(new PointF(rect.GetMinX() + 0.75039F * rect.Width, rect.GetMinY() + 0.8685F * rect.Height));
			fillArea.AddLineTo(new PointF(rect.GetMinX() + 0.74056F * rect.Width, rect.GetMinY() + 0.58215F * rect.Height));
			fillArea.AddLineTo(new PointF(rect.GetMinX() + 0.78217F * rect.Width, rect.GetMinY() + 0.37936F * rect.Height));
			fillArea.AddLineTo(new PointF(rect.GetMinX() + 0.72467F * rect.Width, rect.GetMinY() + 0.33758F * rect.Height));
			fillArea.AddLineTo(new PointF(rect.GetMinX() + 0.69896F * rect.Width, rect.GetMinY() + 0.07705F * rect.Height));
			fillArea.ClosePath();
			fillArea.MoveTo(new PointF(rect.GetMinX() + 0.50000F * rect.Width, rect.GetMinY() + 0.07705F * rect.Height));
			fillArea.AddLineTo(new PointF(rect.GetMinX() + 0.47428F * rect.Width, rect.GetMinY() + 0.33758F * rect.Height));
			fillArea.AddLineTo(new PointF(rect.GetMinX() + 0.41678F * rect.Width, rect.GetMinY() + 0.37936F * rect.Height));
			fillArea.AddLineTo(new PointF(rect.GetMinX() + 0.45839F * rect.Width, rect.GetMinY() + 0.58215F * rect.Height));
			fillArea.AddLineTo(new PointF(rect.GetMinX() + 0.44857F * rect.Width, rect.GetMinY() + 0.8685F * rect.Height));
			fillArea.AddLineTo(new PointF(rect.GetMinX() + 0.50000F * rect.Width, rect.GetMinY() + 0.7333F * rect.Height));
			fillArea.AddLineTo(new PointF(rect.GetMinX() + 0.55143F * rect.Width, rect.GetMinY() + 0.8685F * rect.Height));
			fillArea.AddLineTo(new PointF(rect.GetMinX() + 0.54161F * rect.Width, rect.GetMinY() + 0.58215F * rect.Height));
			fillArea.AddLineTo(new PointF(rect.GetMinX() + 0.58322F * rect.Width, rect.GetMinY() + 0.37936F * rect.Height));
			fillArea.AddLineTo(new PointF(rect.GetMinX() + 0.52572F * rect.Width, rect.GetMinY() + 0.33758F * rect.Height));
			fillArea.AddLineTo(new PointF(rect.GetMinX() + 0.50000F * rect.Width, rect.GetMinY() + 0.07705F * rect.Height));
			fillArea.ClosePath();
			fillArea.MoveTo(new PointF(rect.GetMinX() + 0.30138F * rect.Width, rect.GetMinY() + 0.07705F * rect.Height));
			fillArea.AddLineTo(new PointF(rect.GetMinX() + 0.27566F * rect.Width, rect.GetMinY() + 0.33758F * rect.Height));
			fillArea.AddLineTo(new PointF(rect.GetMinX() + 0.21816F * rect.Width, rect.GetMinY() + 0.37936F * rect.Height));
			fillArea.AddLineTo(new PointF(rect.GetMinX() + 0.25977F * rect.Width, rect.GetMinY() + 0.58215F * rect.Height));
			fillArea.AddLineTo(new PointF(rect.GetMinX() + 0.24995F * rect.Width, rect.GetMinY() + 0.8685F * rect.Height));
			fillArea.AddLineTo(new PointF(rect.GetMinX() + 0.30138F * rect.Width, rect.GetMinY() + 0.7333F * rect.Height));
			fillArea.AddLineTo(new PointF(rect.GetMinX() + 0.35281F * rect.Width, rect.GetMinY() + 0.8685F * rect.Height));
			fillArea.AddLineTo(new PointF(rect.GetMinX() + 0.34299F * rect.Width, rect.GetMinY() + 0.58215F * rect.Height));
			fillArea.AddLineTo(new PointF(rect.GetMinX() + 0.38459F * rect.Width, rect.GetMinY() + 0.37936F * rect.Height));
			fillArea.AddLineTo(new PointF(rect.GetMinX() + 0.32709F * rect.Width, rect.GetMinY() + 0.33758F * rect.Height));
			fillArea.AddLineTo(new PointF(rect.GetMinX() + 0.30138F * rect.Width, rect.GetMinY() + 0.07705F * rect.Height));
			fillArea.ClosePath();
			// The leftmost star is the last star contour. Its reversed order mirrors the outline
			// that was stroked first.
			fillArea.MoveTo(new PointF(rect.GetMinX() + 0.10531F * rect.Width, rect.GetMinY() + 0.07705F * rect.Height));
			fillArea.AddLineTo(new PointF(rect.GetMinX() + 0.0796F * rect.Width, rect.GetMinY() + 0.33758F * rect.Height));
			fillArea.AddLineTo(new PointF(rect.GetMinX() + 0.0221F * rect.Width, rect.GetMinY() + 0.37936F * rect.Height));
			fillArea.AddLineTo(new PointF(rect.GetMinX() + 0.0637F * rect.Width, rect.GetMinY() + 0.58215F * rect.Height));
			fillArea.AddLineTo(new PointF(rect.GetMinX() + 0.05388F * rect.Width, rect.GetMinY() + 0.8685F * rect.Height));
			fillArea.AddLineTo(new PointF(rect.GetMinX() + 0.10531F * rect.Width, rect.GetMinY() + 0.7333F * rect.Height));
			fillArea.AddLineTo(new PointF(rect.GetMinX() + 0.15674F * rect.Width, rect.GetMinY() + 0.8685F * rect.Height));
			fillArea.AddLineTo(new PointF(rect.GetMinX() + 0.14692F * rect.Width, rect.GetMinY() + 0.58215F * rect.Height));
			fillArea.AddLineTo(new PointF(rect.GetMinX() + 0.18853F * rect.Width, rect.GetMinY() + 0.37936F * rect.Height));
			fillArea.AddLineTo(new PointF(rect.GetMinX() + 0.13103F * rect.Width, rect.GetMinY() + 0.33758F * rect.Height));
			fillArea.AddLineTo(new PointF(rect.GetMinX() + 0.10531F * rect.Width, rect.GetMinY() + 0.07705F * rect.Height));
			fillArea.ClosePath();
			// This rectangle spans the full view and is the only contour outside the stars, so it
			// carries the background fill across the rest of the view.
			fillArea.MoveTo(new PointF(rect.GetMinX() + 1.00000F * rect.Width, rect.GetMinY() + 0.00002F * rect.Height));
			fillArea.AddLineTo(new PointF(rect.GetMinX() + 1.00000F * rect.Width, rect.GetMinY() + 1.00000F * rect.Height));
			fillArea.AddLineTo(new PointF(rect.GetMinX() + 0.00000F * rect.Width, rect.GetMinY() + 1.00000F * rect.Height));
			fillArea.AddLineTo(new PointF(rect.GetMinX() + 0.00000F * rect.Width, rect.GetMinY() + 0.00000F * rect.Height));
			fillArea.AddLineTo(new PointF(rect.GetMinX() + 1.00000F * rect.Width, rect.GetMinY() + 0.00002F * rect.Height));
			fillArea.ClosePath();
			// Painted last, so it lies over the tint bar and over the outline strokes wherever
			// they fall outside a star.
			fillArea.Fill(canvas, backColor);
		}
	}
}
