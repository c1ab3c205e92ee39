/*
 * Delegate for screen-change events; Preserve keeps the linker from removing it.
 */
using Android.Runtime;

namespace Torritix.PrintStand.Mobile.Controls
{
    [Android.Runtime.Preserve]
    public delegate void ScreenChangedEventHandler(object sender, ScreenChangedEventArgs e);
}
