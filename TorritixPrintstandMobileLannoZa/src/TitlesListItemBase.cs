/*
 * Serves as the common base for the title list rows: a LinearLayout that exposes the app router,
 * the hosting activity and string lookup. It also defines empty Init and SetModel hooks that
 * subclasses fill after the row is inflated.
 */
using System;
using Android.Content;
using Android.Util;
using Android.Widget;
using Android.Views;
using Torritix.PrintStand.Mobile.Domain;
using Android.Content.Res;
using Torritix.PrintStand.Mobile.Services;
using Torritix.PrintStand.Mobile.ViewModels;
using Torritix.PrintStand.Mobile.Controls;
using Android.Graphics;
using Android.Support.V4.App;
using Android.App;
using Android.Content.PM;
using Android.Runtime;
using library = Torritix.PrintStand.Mobile;

namespace Torritix.Printstand.Mobile.LannoZa
{
	public abstract class TitlesListItemBase : LinearLayout, IRouterActivity
	{
		public TitlesListItemBase (Context context) : base(context){}
		public TitlesListItemBase (Context context, IAttributeSet attrs) : base (context, attrs) {}
		public TitlesListItemBase (Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle) {}	
		/// <summary>
		/// This constructor lets Xamarin.Android wrap an existing Java instance of the view.
		/// </summary>
		public TitlesListItemBase (IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}
		
		/// <summary>
		/// Casts the shared TorritixApp.AppRouter and yields null if it is not an
		/// MWRouterMonoDroid.
		/// </summary>
		public MWRouterMonoDroid AppRouter { 
			get {
				return TorritixApp.AppRouter as MWRouterMonoDroid;
			}
		}
		
		public virtual void Init(){}
		public virtual void SetModel(IViewModel model){}
		
		public string GetString(int id){
			return Context.GetString(id);
		}
		/// <summary>
		/// Returns null when the view's Context is not a FragmentActivity.
		/// </summary>
		public FragmentActivity GetContext ()
		{
			return Context as FragmentActivity;
		}
	}
}
