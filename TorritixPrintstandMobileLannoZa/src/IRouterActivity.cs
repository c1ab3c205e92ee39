/*
 * Gives helpers an activity's app router, string resource lookup and FragmentActivity, which
 * UIDialogs uses to build and navigate from dialogs.
 */
using System;
using Torritix.PrintStand.Mobile.Services;
using Android.Support.V4.App;

namespace Torritix.Printstand.Mobile.LannoZa
{
    public interface IRouterActivity
    {
        MWRouterMonoDroid AppRouter { get; }

        String GetString(int id);

		FragmentActivity GetContext ();
    }
}
