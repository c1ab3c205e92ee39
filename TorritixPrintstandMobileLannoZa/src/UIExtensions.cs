/*
 * Android view helpers: text and visibility setters that look views up by id, dp-to-pixel
 * conversion, fragment dialog display, Path building from System.Drawing points, rectangle edges
 * and action bar height. The public text setters that take an id find the view and pass it to the
 * private SetItemText. It formats only when arguments are given and ignores missing or non-text
 * views.
 */
using Android.App;
using Android.Content;
using System;
using Android.Widget;
using Android.Views;
using System.Collections.Generic;
using Android.Text;
using Android.Graphics;
using Android.Support.V4.App;
using System.Drawing;
using Android.Support.V4.Graphics.Drawable;
using Android.Views.Animations;
using Android.Util;

namespace Torritix.Printstand.Mobile.LannoZa
{
	public static class UIExtensions
	{
		/// <summary>
		/// One tag is shared by every dialog shown through ShowDialog, so a new dialog replaces an
		/// earlier one with the same tag.
		/// </summary>
		private const string DIALOG_TAG = "previewDialogFrag";

		public static void SetItemText(this Activity view, int id, string text, params object[] args)
		{
			// The view is found on the calling thread; only the text update is posted to the UI
			// thread.
			var textView = view.FindViewById(id);
			view.RunOnUiThread (() =>  SetItemText (textView, text,args));

		}

		public static void SetItemText(this View view, int id, string text, params object[] args)
		{
			var textView = view.FindViewById(id);
			SetItemText (textView, text,args);

		}
		public static void SetText(this TextView view, string text, params object[] args)
		{
			var rezText = text;
			// Without arguments the text is used as is, so braces in it are not treated as format
			// items.
			if (args.Length>0) 
			{
				rezText= string.Format (text,args);
			}
			view.Text = rezText;

		}
		public static void SetTextSafe(this TextView view, string text, params object[] args)
		{
			// Same as SetText, but a null view is skipped.
			if (view != null)
			{
				var rezText = text;
				if (args.Length > 0)
				{
					rezText = string.Format(text, args);
				}
				view.Text = rezText;
			}

		}
		private static void SetItemText(View view, string text, params object[] args)
		{
			var rezText = text;
			if (args.Length>0) 
			{
				rezText= string.Format (text,args);
			}
			if (view != null && view is TextView)
				(view as TextView).Text = rezText;
		}


		public static void SetItemVisibility(this Activity view, int id, bool isVisible)
		{
			var itm = view.FindViewById(id);
			itm.Visibility = isVisible.ToViewState();
		}
		public static void SetItemVisibility(this View view, int id, bool isVisible)
		{
			var itm = view.FindViewById(id);
			itm.Visibility = isVisible.ToViewState();
		}
		public static int ConvertToPixels(this Activity context, int dpi)
		{
			float density = context.Resources.DisplayMetrics.Density;
			// Rounds to the nearest pixel: 3 dp at density 1.5 gives 4.5 + 0.5 = 5.
			return (int)((dpi) * density + 0.5f);
		}
		public static int ConvertToPixels(this Context context, int dpi)
		{
			float density = context.Resources.DisplayMetrics.Density;
			return (int)((dpi) * density + 0.5f);
		}
			
		/// <summary>
        /// Shows the dialog using fragment manaager
        /// </summary>
		/// <param name="dialog">Dialog to show.</param>
        /// <param name="fragmentManager">Manager.</param>
		public static void ShowDialog(this Android.Support.V4.App.DialogFragment dialog, Android.Support.V4.App.FragmentManager fragmentManager)
		{
			var ft= fragmentManager.BeginTransaction ();
			var prev = fragmentManager.FindFragmentByTag (DIALOG_TAG);
			// An earlier dialog with the same tag is removed in the same transaction before the
			// new one is shown.
			if (prev != null) {
				ft.Remove (prev);
			}
			// The transaction goes on the back stack, so Back pops the dialog.
			ft.AddToBackStack (null);
			dialog.Show (ft, DIALOG_TAG); 
		}

		public static void MoveTo(this Android.Graphics.Path path, System.Drawing.PointF point)
		{
			path.MoveTo(point.X, point.Y);
		}

		public static void AddLineTo(this Android.Graphics.Path path,  System.Drawing.PointF point)
		{
			path.LineTo(point.X, point.Y);
		}
			
		public static void AddCurveToPoint(this Android.Graphics.Path path, System.Drawing.PointF end, System.Drawing.PointF c1, System.Drawing.PointF c2)
		{
			// Android's CubicTo takes both control points before the end point, while this method
			// takes the end point first.
			path.CubicTo(c1.X, c1.Y, c2.X, c2.Y, end.X, end.Y);
		}

		public static void ClosePath(this Android.Graphics.Path path)
		{
			path.Close();
		}


		/// <summary>
        /// Returns the left edge of a rectangle
        /// </summary>
        /// <param name="point"></param>
        /// <returns></returns>
        public static float GetMinX(this RectangleF point)
        {
            return point.X;
        }

        /// <summary>
        /// Returns the top edge of a rectangle
        /// </summary>
        /// <param name="point"></param>
        /// <returns></returns>
        public static float GetMinY(this RectangleF point)
        {
            return point.Y;
        }

	    public static int GetActionBarHeight(this Context context)
	    {
	        var tv = new TypedValue();
	        var actionBarHeight = 0;
	        // Returns 0 when the theme does not define an action bar size.
	        if (context.Theme.ResolveAttribute(Android.Resource.Attribute.ActionBarSize, tv, true))
	        {
	            actionBarHeight = TypedValue.ComplexToDimensionPixelSize(tv.Data, context.Resources.DisplayMetrics);
	        }
	            
	        return actionBarHeight;
	    }
	}
}
