// Stand-in for the JNI and (Context, IAttributeSet) constructors of android.view.View and ViewGroup, and the members
// the PDF viewer's binding and its caller reach on them (OnConfigurationChanged, OnLayout, DispatchDraw).
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;

namespace Android.Views
{
	public partial class View
	{
		protected View (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public View (Context context, IAttributeSet attrs)
		{
			Created (context, attrs);
		}

		public View (Context context, IAttributeSet attrs, int defStyle)
		{
			Created (context, attrs);
		}

		/// <summary>
		/// Where another part of the stand-in keeps the context and attributes a view is made with.
		/// </summary>
		partial void Created (Context context, IAttributeSet attrs);

		/// <summary>
		/// The context of a view made through its Java side (a binding's constructor), asked of the Java object as getContext.
		/// </summary>
		Context JavaContext ()
		{
			if (Handle == IntPtr.Zero)
				return null;
			IntPtr id = JNIEnv.GetMethodID (JNIEnv.GetObjectClass (Handle), "getContext", "()Landroid/content/Context;");
			return Java.Lang.Object.GetObject<Context> (JNIEnv.CallObjectMethod (Handle, id), JniHandleOwnership.DoNotTransfer);
		}

		/// <summary>
		/// A view made through its Java side takes its touches there (onTouchEvent); any other view takes none.
		/// </summary>
		bool JavaTouchEvent (MotionEvent e)
		{
			if (Handle == IntPtr.Zero)
				return false;
			IntPtr id = JNIEnv.GetMethodID (JNIEnv.GetObjectClass (Handle), "onTouchEvent", "(Landroid/view/MotionEvent;)Z");
			return JNIEnv.CallBooleanMethod (Handle, id, new JValue (e));
		}

		protected virtual void OnConfigurationChanged (Android.Content.Res.Configuration newConfig)
		{
		}
	}

	public partial class ViewGroup
	{
		protected ViewGroup (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public ViewGroup (Context context, IAttributeSet attrs) : base (context, attrs)
		{
		}

		public ViewGroup (Context context, IAttributeSet attrs, int defStyle) : base (context, attrs, defStyle)
		{
		}

		protected virtual void OnLayout (bool changed, int l, int t, int r, int b)
		{
		}

		protected virtual void DispatchDraw (Android.Graphics.Canvas canvas)
		{
		}
	}
}
