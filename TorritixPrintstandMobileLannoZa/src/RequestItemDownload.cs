/*
 * Declares a generic callback that takes one item of type T and returns nothing.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Content.Res;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Graphics;
using Android.Views.Animations;

namespace Torritix.Printstand.Mobile.LannoZa
{
    /// <summary>
    /// Any void method with a single T parameter, or a lambda of that shape, can be assigned.
    /// </summary>
    public delegate void RequestItemDownload<T>(T item);
}
