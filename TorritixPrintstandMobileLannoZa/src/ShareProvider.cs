/*
 * A share action provider that replaces the default share button image with an ActionBarIcon. It
 * sizes the icon as a fraction of the action bar height, depending on device type and orientation.
 */
using System;

using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views; 
using Android.Widget;
using Android.OS;
using Android.Graphics;

using Android.Support.V4.View;
using Android.Support.V7.Widget;

namespace Torritix.Printstand.Mobile.LannoZa
{
  /// <summary>
  /// Register gives the provider a fixed Java name, so menu resources can refer to it.
  /// </summary>
  [Register("torritix.printstand.mobile.presentation.ShareProvider")]
  public class ShareProvider : ShareActionProvider
  {
    public ShareProvider(Context context):base(context){}

    public ShareProvider(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer){}

    /// <summary>
    /// Null when the context is not an Activity.
    /// </summary>
    public Android.App.Activity Activity{ get{ return Context as Android.App.Activity;} }

    public override View OnCreateActionView()
    {
      View view = base.OnCreateActionView();
      var actionBarIcon = new ActionBarIcon(Context, "btnShare");
      int actionBarHeight = actionBarIcon.GetActionBarHeight();
      ImageView shareIcon = view.FindViewById<ImageView>(Resource.Id.actifsp__image);
      FrameLayout.LayoutParams shareIconParams = shareIcon.LayoutParameters as FrameLayout.LayoutParams;

      if (Context.IsPhone())
      {
        // Phones use the full bar height in landscape and 90% in portrait; other devices use 80%.
        // For example, a 56 px bar gives 50 px on a portrait phone (50.4 truncated) and 44 px
        // off-phone (44.8 truncated).
        float multiplier  = Context.IsLandscape() ? 1 : 0.9f;
        shareIconParams.Width = (int)(actionBarHeight * multiplier);
        shareIconParams.Height = (int)(actionBarHeight * multiplier);
      }
      else
      {
        shareIconParams.Width = (int)(actionBarHeight * 0.8f);
        shareIconParams.Height = (int)(actionBarHeight * 0.8f);
      }
      // Reassigning LayoutParameters applies the changed width and height.
      shareIcon.LayoutParameters = shareIconParams;
      shareIcon.SetImageDrawable(actionBarIcon);
      return view;
    }
  }
}
