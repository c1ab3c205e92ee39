/*
 * Defines an empty LinearLayout placeholder for grid cells, whose layout parameters give it a
 * weighted share of its parent's space.
 */
using System;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using Torritix.Printstand.Mobile;

namespace Torritix.Printstand.Mobile.LannoZa
{
	[global::Android.Runtime.Register ("torritix.printstand.mobile.presentation.EmptyGridItem")]
	public class EmptyGridItem : LinearLayout 
	{
		// Keep these constructors up to date since they are being called from the JNI
		public EmptyGridItem (Context context) : base (context)
		{}

		public EmptyGridItem (Context context, IAttributeSet attrs) : base (context, attrs)
		{}

		public EmptyGridItem (Context context, IAttributeSet attrs, int defStyle) : base (context, attrs, defStyle)
		{}

		/// <summary>
		/// The Android runtime uses this when wrapping an existing Java instance, with the
		/// ownership flag saying who releases the handle.
		/// </summary>
		public EmptyGridItem (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{}
		
		public void SetAsMultiRowItem()
		{
			// Zero width plus weight 1 lets a horizontal parent split spare width by weight, so
			// two such items each get half.
			LayoutParameters = new LinearLayout.LayoutParams(0, LayoutParams.MatchParent)
			{
				Weight = 1f
			};
		}
		
		// don't specify a row or column.  LayoutParams with weight specified
		public void SetWeight (float weight)
		{
			LayoutParameters = new LinearLayout.LayoutParams(LayoutParams.MatchParent, LayoutParams.MatchParent, weight);
		}
		
		/// <summary>
		/// Builds an item and sets its weight in one step, defaulting to 1 when no weight is given.
		/// </summary>
		public static EmptyGridItem Create (Context context, float weight = 1f)
		{
			var item = new EmptyGridItem (context);
			item.SetWeight (weight);
			return item;
		}
	}
}
