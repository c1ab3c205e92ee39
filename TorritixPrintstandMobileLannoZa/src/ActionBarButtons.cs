/*
 * Renders an icon button whose image comes from PaintCodeFactory by the Code string, with one
 * colour pair at rest and another while pressed. Colours, code, checkability and an optional
 * drawing width are read from XML styled attributes at inflation. Touch events flip the pressed
 * state, and each flip triggers a redraw. On a configuration change the view resizes itself to a
 * square the height of the action bar.
 */
using System;

using Android.Content;
using Android.Content.Res;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Graphics;
using System.Drawing;

namespace Torritix.Printstand.Mobile.LannoZa
{
	[Register("torritix.printstand.mobile.presentation.ActionBarButtons")]
	public class ActionBarButtons : View
	{
		/// <summary>
		/// Backing field for IsPressed; OnDraw reads it directly when choosing colours.
		/// </summary>
		bool isPressed = false;

		/// <summary>
		/// This constructor skips Initialize, so the colours, Code and Checkable keep their default
		/// values.
		/// </summary>
		public ActionBarButtons (Context context) : base(context)
		{
		}

		public ActionBarButtons (Context context, IAttributeSet attrs) : base(context,attrs)
		{
			this.Initialize (attrs);
		}

		public ActionBarButtons (Context context, IAttributeSet attrs, int defStyle) : base(context,attrs,defStyle)
		{
			this.Initialize (attrs);
		}

		public ActionBarButtons (IntPtr javaReference,Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
		{

		}

		#region Properties

		public Android.Graphics.Color BackgroundColor { get; set; }

		public Android.Graphics.Color BackgroundColorPressed { get; set; }

		public Android.Graphics.Color TintColor { get; set; }

		public Android.Graphics.Color TintColorPressed { get; set; }

		public string Code { get; set; }

		public int DrawableWidth { get; set; }

		/// <summary>
		/// The setter calls Invalidate so OnDraw runs again and picks up the pressed or normal
		/// colours.
		/// </summary>
		public bool IsPressed{
			get{
				return this.isPressed;
			}
			set{
				this.isPressed = value;
				this.Invalidate ();
			}
		}

		/// <summary>
		/// When true, OnTouchEvent leaves the pressed state alone, so only code that sets IsPressed
		/// changes the colours.
		/// </summary>
		bool Checkable { get; set; }

		#endregion

		/// <summary>
		/// Attributes are read by index: ColorStyleable 0–3 are background, pressed background,
		/// tint and pressed tint, with 0 for any missing colour. PaintCodeButton 0–2 are code,
		/// checkable and drawing width.
		/// </summary>
		private void Initialize(IAttributeSet attrs){
			if (attrs != null) {
				TypedArray colors = this.Context.ObtainStyledAttributes (attrs, Resource.Styleable.ColorStyleable, 0, 0);

				BackgroundColor= colors.GetColor(0,0);
				BackgroundColorPressed= colors.GetColor(1,0);
				TintColor= colors.GetColor(2,0);


				// A pressed tint that is not given falls back to the normal tint, so the icon
				// keeps its colour when pressed.
				if (colors.HasValue (3)) {
					TintColorPressed = colors.GetColor (3, 0);
				} else {
					TintColorPressed = TintColor;
				}

				TypedArray code = this.Context.ObtainStyledAttributes (attrs, Resource.Styleable.PaintCodeButton, 0, 0);

				Code= code.GetString(0);

				Checkable = code.GetBoolean (1, false);

				// Without this attribute DrawableWidth stays 0, and OnDraw then uses the drawing's
				// height as its width.
				if (code.HasValue (2)) {
					DrawableWidth = (int)(code.GetDimension (2, 1));
				}


			}
		}

		#region OVERRIDES

		/// <summary>
		/// Only Down, Up and Cancel change the pressed state; other actions leave it as it is. The
		/// base handler still runs, so click handling works as usual.
		/// </summary>
		public override bool OnTouchEvent (MotionEvent e){

			if (!Checkable) {
				switch (e.Action) {
				case MotionEventActions.Down:
					this.IsPressed = true;
					break;
				case MotionEventActions.Up:
					this.IsPressed = false;
					break;
				case MotionEventActions.Cancel:
					this.IsPressed = false;
					break;
				}

			}
				
			return base.OnTouchEvent (e);
		}

		protected override void OnConfigurationChanged (global::Android.Content.Res.Configuration newConfig)
		{
			base.OnConfigurationChanged (newConfig);
			SetIconSize ();
		}

		/// <summary>
		/// Needs LayoutParameters to be assigned already, because it writes into them; reassigning
		/// them requests a new layout.
		/// </summary>
		public void SetIconSize(){
			ViewGroup.LayoutParams p = this.LayoutParameters;

			p.Height = p.Width = this.Context.GetActionBarHeight ();

			this.LayoutParameters = p;
		}

		/// <summary>
		/// For a 100 px view the canvas shifts by 30 px each way and the drawing is 40 px high, and
		/// 40 px wide unless DrawableWidth is set. That leaves a 30 px margin around it in a square
		/// view.
		/// </summary>
		protected override void OnDraw (Canvas canvas)
		{
			canvas.Save ();
			
			float factor = 0.4f;
			
			canvas.Translate (this.Width * 0.3f, this.Height * 0.3f);
			float height = this.Height * factor;
			float width = DrawableWidth > 0 ? DrawableWidth : height;

			SizeF size = new SizeF (width, height);
			PaintCodeDrawing drawing = PaintCodeFactory.GetDrawing (this.Code);
			Android.Graphics.Color bgColor = isPressed ? this.BackgroundColorPressed : this.BackgroundColor;
			Android.Graphics.Color tintColor = isPressed ? this.TintColorPressed : this.TintColor;
			
			drawing.Draw (canvas, bgColor, tintColor, size);
		}


		
		#endregion
	}
}
