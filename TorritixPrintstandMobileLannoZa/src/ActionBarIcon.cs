/*
 * Provides a Drawable that paints the PaintCode drawing named by Code at a square size. The size
 * is the action-bar height times DecreaseFactor, and it serves as the intrinsic and minimum size.
 * The context is held weakly, and the icon starts out red.
 */
using System;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using System.Drawing;


namespace Torritix.Printstand.Mobile.LannoZa
{
	public class ActionBarIcon : Drawable
	{
		private bool isPressed = false;
		/// <summary>
		/// Held weakly so the icon does not keep its context alive; once the context is collected,
		/// sizes compute to 0.
		/// </summary>
		private WeakReference<Context> context;
		private float decreaseFactor;

		public ActionBarIcon (Context context, string code) : base ()
		{

			this.context = new WeakReference<Context> (context);

			// The tint starts equal to the background; the pressed colours are left at their
			// defaults.
			this.BackgroundColor = context.Resources.GetColor (Resource.Color.Red);
			this.TintColor = this.BackgroundColor;

			this.Code = code;

			this.DecreaseFactor = 0.4f;
		}
	
		
		public Android.Graphics.Color BackgroundColor { get; set; }

		public Android.Graphics.Color BackgroundColorPressed { get; set; }

		public Android.Graphics.Color TintColor { get; set; }

		public Android.Graphics.Color TintColorPressed { get; set; }

		public string Code { get; set; }

		public int Width { get; set; }

		public int Height { get; set; }

		/// <summary>
		/// Setting this recomputes Width and Height, e.g. a 56 px action bar with the constructor's
		/// 0.4 gives (int)22.4 = 22.
		/// </summary>
		public float DecreaseFactor {
			get {
				return this.decreaseFactor;
			}
			set {
				decreaseFactor = value;

				this.Width = this.Height = (int)(this.GetActionBarHeight () * this.decreaseFactor);
			}
		}

		public override int IntrinsicWidth {
			get {
				return this.Width;
			}
		}

		public override int IntrinsicHeight {
			get {
				return this.Height;
			}
		}

		/// <summary>
		/// Returns 0 when the context is gone.
		/// </summary>
		public int GetActionBarHeight(){
			Context context;
			int height = 0;
					
			if (this.context.TryGetTarget (out context)) {
				height = context.GetActionBarHeight ();
			}

			return height;
		}


		public override int MinimumHeight {
			get {
				return this.Height;
			}
		}

		public override int MinimumWidth {
			get {
				return this.Width;
			}
		}
		
		/// <summary>
		/// Draws from the canvas origin at Width by Height; Bounds are not consulted.
		/// </summary>
		public override void Draw (Canvas canvas)
		{
			SizeF size = new SizeF (this.Width, this.Height);
			PaintCodeDrawing drawing = PaintCodeFactory.GetDrawing (this.Code);
			Android.Graphics.Color bgColor = isPressed ? this.BackgroundColorPressed : this.BackgroundColor;
			Android.Graphics.Color tintColor = isPressed ? this.TintColorPressed : this.TintColor;

			drawing.Draw (canvas,bgColor, tintColor, size);
		}
		
		#region implemented abstract members of Drawable
		
		public override void SetAlpha (int alpha)
		{
		}
		
		public override void SetColorFilter (ColorFilter cf)
		{
		}
		
		public override int Opacity {
			get {
				return 0;
			}
		}
		
		#endregion
	}

}
