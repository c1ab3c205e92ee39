/*
 * A WebView subclass registered under a Java name so layouts can reference it; the IntPtr
 * constructor lets the runtime wrap instances created on the Java side.
 */
namespace Torritix.Printstand.Mobile.LannoZa
{
    using System;

    using Android.Content;
    using Android.Runtime;
    using Android.Util;

    using Java.Lang;

    [Register("torritix.printstand.mobile.presentation.ExtendedWebView")]
    public class ExtendedWebView : Android.Webkit.WebView
    {
        public ExtendedWebView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public ExtendedWebView(Context context, IAttributeSet attrs) : base(context, attrs, 0) { }
    }
}
