/*
 * Forwards a group of calls on the Android view, named for zoom, alignment, thumbnails, viewer
 * cache and redraw, between managed code and the Java class it wraps. A bound instance method has
 * up to three parts. A handler getter lazily builds and caches a delegate. A static n_ callback is
 * what Java invokes through that delegate to reach the managed peer. A public virtual method calls
 * into Java through a lazily cached method ID. Each instance method passes through the same
 * exact-type check, which chooses between a virtual and a nonvirtual Java call; the static
 * SetViewerCache skips it.
 */
using System;
using Android.Runtime;

namespace pdftron.PDF {

	public partial class PDFViewCtrl : global::Android.Views.ViewGroup {
		/// <summary>
		/// Java reaches this static callback through the native method registered for
		/// setThumbAsyncListener. It maps the incoming object handle to its managed peer and calls
		/// the virtual SetThumbAsyncListener, so a managed override runs. DoNotTransfer leaves
		/// ownership of the incoming JNI references with the caller, so nothing here releases them.
		/// </summary>
		static void n_SetThumbAsyncListener_Lpdftron_PDF_PDFViewCtrl_ThumbAsyncListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::pdftron.PDF.PDFViewCtrl __this = global::Java.Lang.Object.GetObject<global::pdftron.PDF.PDFViewCtrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The listener handle is mapped to its managed wrapper in the same way. The trailing !
			// only affects nullable analysis and adds no runtime null check, so p0 is passed on
			// exactly as GetObject returned it.
			global::pdftron.PDF.PDFViewCtrl.IThumbAsyncListener? p0 = global::Java.Lang.Object.GetObject<global::pdftron.PDF.PDFViewCtrl.IThumbAsyncListener> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.SetThumbAsyncListener (p0);
		}

		/// <summary>
		/// The attribute binds this method to the Java method by name and JNI descriptor: one
		/// ThumbAsyncListener argument and a void (V) return. The third string names the handler
		/// getter that Java registration uses to route calls back into managed overrides.
		/// </summary>
		[global::Android.Runtime.Register ("setThumbAsyncListener", "(Lpdftron/PDF/PDFViewCtrl$ThumbAsyncListener;)V", "GetSetThumbAsyncListener_Lpdftron_PDF_PDFViewCtrl_ThumbAsyncListener_Handler")]
		public virtual unsafe void SetThumbAsyncListener (pdftron.PDF.PDFViewCtrl.IThumbAsyncListener? p0)
		{
			// A zero ID means the method has not been resolved yet. It is looked up once on
			// class_ref and then reused from the static field by every later call.
			if (id_setThumbAsyncListener_Lpdftron_PDF_PDFViewCtrl_ThumbAsyncListener_ == IntPtr.Zero)
				id_setThumbAsyncListener_Lpdftron_PDF_PDFViewCtrl_ThumbAsyncListener_ = JNIEnv.GetMethodID (class_ref, "setThumbAsyncListener", "(Lpdftron/PDF/PDFViewCtrl$ThumbAsyncListener;)V");
			// When the object is exactly the bound type, a normal virtual JNI call runs. For a
			// managed subclass, the Java object's override of this method calls back into managed
			// code, so a virtual call here would re-enter that override and recurse. The
			// nonvirtual call on ThresholdClass runs the Java implementation directly, and it
			// resolves its method ID again on every call.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setThumbAsyncListener_Lpdftron_PDF_PDFViewCtrl_ThumbAsyncListener_, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setThumbAsyncListener", "(Lpdftron/PDF/PDFViewCtrl$ThumbAsyncListener;)V"), new JValue (p0));
		}

		/// <summary>
		/// Builds the delegate that Java's native registration binds to n_SetUrlExtraction_Z, once
		/// per process. Caching it in a static field keeps the delegate reachable for as long as
		/// native code may call it.
		/// </summary>
		static Delegate GetSetUrlExtraction_ZHandler ()
		{
			if (cb_setUrlExtraction_Z == null)
				cb_setUrlExtraction_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetUrlExtraction_Z);
			return cb_setUrlExtraction_Z;
		}

		/// <summary>
		/// The (Z)V descriptor means a Java boolean arrives as bool and nothing is returned.
		/// </summary>
		static void n_SetUrlExtraction_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::pdftron.PDF.PDFViewCtrl __this = global::Java.Lang.Object.GetObject<global::pdftron.PDF.PDFViewCtrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetUrlExtraction (p0);
		}

		[global::Android.Runtime.Register ("setUrlExtraction", "(Z)V", "GetSetUrlExtraction_ZHandler")]
		public virtual unsafe void SetUrlExtraction (bool p0)
		{
			// Resolves and caches the method ID exactly as SetThumbAsyncListener does, in its own
			// static field.
			if (id_setUrlExtraction_Z == IntPtr.Zero)
				id_setUrlExtraction_Z = JNIEnv.GetMethodID (class_ref, "setUrlExtraction", "(Z)V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setUrlExtraction_Z, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setUrlExtraction", "(Z)V"), new JValue (p0));
		}

		/// <summary>
		/// Same lazy delegate creation. The Action's int argument must match n_SetVerticalAlign_I's
		/// signature, or binding the callback fails.
		/// </summary>
		static Delegate GetSetVerticalAlign_IHandler ()
		{
			if (cb_setVerticalAlign_I == null)
				cb_setVerticalAlign_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetVerticalAlign_I);
			return cb_setVerticalAlign_I;
		}

		/// <summary>
		/// The int arrives unchanged from Java and is handed to the virtual SetVerticalAlign, so a
		/// managed override sees it first.
		/// </summary>
		static void n_SetVerticalAlign_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::pdftron.PDF.PDFViewCtrl __this = global::Java.Lang.Object.GetObject<global::pdftron.PDF.PDFViewCtrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetVerticalAlign (p0);
		}

		[global::Android.Runtime.Register ("setVerticalAlign", "(I)V", "GetSetVerticalAlign_IHandler")]
		public virtual unsafe void SetVerticalAlign (int p0)
		{
			// The (I)V descriptor takes one int and returns nothing. The int is wrapped in a
			// JValue, which is how every argument reaches the Java call.
			if (id_setVerticalAlign_I == IntPtr.Zero)
				id_setVerticalAlign_I = JNIEnv.GetMethodID (class_ref, "setVerticalAlign", "(I)V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setVerticalAlign_I, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setVerticalAlign", "(I)V"), new JValue (p0));
		}

		/// <summary>
		/// This method is static, so it cannot be overridden and no handler getter is named in the
		/// attribute. It calls the static Java method on class_ref directly, with no type check.
		/// The (Lpdftron/SDF/SDFDoc;IZ)V descriptor takes a document object, an int and a boolean.
		/// </summary>
		[global::Android.Runtime.Register ("setViewerCache", "(Lpdftron/SDF/SDFDoc;IZ)V", "")]
		public unsafe static void SetViewerCache (global::pdftron.SDF.SDFDoc p0, int p1, bool p2)
		{
			// Static methods need GetStaticMethodID, because an ID from GetMethodID would not
			// match a static Java method.
			if (id_setViewerCache_Lpdftron_SDF_SDFDoc_IZ == IntPtr.Zero)
				id_setViewerCache_Lpdftron_SDF_SDFDoc_IZ = JNIEnv.GetStaticMethodID (class_ref, "setViewerCache", "(Lpdftron/SDF/SDFDoc;IZ)V");
			// The JValues must follow the descriptor order: the document object, then the int,
			// then the boolean.
			JNIEnv.CallStaticVoidMethod (class_ref, id_setViewerCache_Lpdftron_SDF_SDFDoc_IZ, new JValue (p0), new JValue (p1), new JValue (p2));
		}

		/// <summary>
		/// This overload returns a value, so the delegate is a Func whose last type argument, bool,
		/// is the result handed back to Java as the native method's return.
		/// </summary>
		static Delegate GetSetZoom_DHandler ()
		{
			if (cb_setZoom_D == null)
				cb_setZoom_D = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double, bool>) n_SetZoom_D);
			return cb_setZoom_D;
		}

		/// <summary>
		/// The bool from the managed SetZoom becomes the Java method's boolean return value.
		/// </summary>
		static bool n_SetZoom_D (IntPtr jnienv, IntPtr native__this, double p0)
		{
			global::pdftron.PDF.PDFViewCtrl __this = global::Java.Lang.Object.GetObject<global::pdftron.PDF.PDFViewCtrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.SetZoom (p0);
		}

		/// <summary>
		/// The (D)Z descriptor takes one double and returns a boolean.
		/// </summary>
		[global::Android.Runtime.Register ("setZoom", "(D)Z", "GetSetZoom_DHandler")]
		public virtual unsafe bool SetZoom (double p0)
		{
			if (id_setZoom_D == IntPtr.Zero)
				id_setZoom_D = JNIEnv.GetMethodID (class_ref, "setZoom", "(D)Z");
			// The Java boolean result is returned unchanged on both branches.
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod (Handle, id_setZoom_D, new JValue (p0));
			else
				return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setZoom", "(D)Z"), new JValue (p0));
		}

		/// <summary>
		/// Each of the four SetZoom overloads has its own delegate, callback and ID field. Mixing
		/// them up would bind a Java signature to the wrong managed overload.
		/// </summary>
		static Delegate GetSetZoom_DZHandler ()
		{
			if (cb_setZoom_DZ == null)
				cb_setZoom_DZ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double, bool, bool>) n_SetZoom_DZ);
			return cb_setZoom_DZ;
		}

		/// <summary>
		/// The callback must call the (double, bool) overload so that it matches the (DZ)Z
		/// descriptor it is registered for.
		/// </summary>
		static bool n_SetZoom_DZ (IntPtr jnienv, IntPtr native__this, double p0, bool p1)
		{
			global::pdftron.PDF.PDFViewCtrl __this = global::Java.Lang.Object.GetObject<global::pdftron.PDF.PDFViewCtrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.SetZoom (p0, p1);
		}

		/// <summary>
		/// The (DZ)Z descriptor takes a double and a boolean and returns a boolean.
		/// </summary>
		[global::Android.Runtime.Register ("setZoom", "(DZ)Z", "GetSetZoom_DZHandler")]
		public virtual unsafe bool SetZoom (double p0, bool p1)
		{
			if (id_setZoom_DZ == IntPtr.Zero)
				id_setZoom_DZ = JNIEnv.GetMethodID (class_ref, "setZoom", "(DZ)Z");
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod (Handle, id_setZoom_DZ, new JValue (p0), new JValue (p1));
			else
				return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setZoom", "(DZ)Z"), new JValue (p0), new JValue (p1));
		}

		/// <summary>
		/// The delegate's Func arguments are env, this, int, int, double, and then the bool result,
		/// in the same order as n_SetZoom_IID's parameters.
		/// </summary>
		static Delegate GetSetZoom_IIDHandler ()
		{
			if (cb_setZoom_IID == null)
				cb_setZoom_IID = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, double, bool>) n_SetZoom_IID);
			return cb_setZoom_IID;
		}

		static bool n_SetZoom_IID (IntPtr jnienv, IntPtr native__this, int p0, int p1, double p2)
		{
			global::pdftron.PDF.PDFViewCtrl __this = global::Java.Lang.Object.GetObject<global::pdftron.PDF.PDFViewCtrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.SetZoom (p0, p1, p2);
		}

		/// <summary>
		/// The (IID)Z descriptor takes two ints and then a double. The JValue arguments below are
		/// passed in that same order.
		/// </summary>
		[global::Android.Runtime.Register ("setZoom", "(IID)Z", "GetSetZoom_IIDHandler")]
		public virtual unsafe bool SetZoom (int p0, int p1, double p2)
		{
			if (id_setZoom_IID == IntPtr.Zero)
				id_setZoom_IID = JNIEnv.GetMethodID (class_ref, "setZoom", "(IID)Z");
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod (Handle, id_setZoom_IID, new JValue (p0), new JValue (p1), new JValue (p2));
			else
				return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setZoom", "(IID)Z"), new JValue (p0), new JValue (p1), new JValue (p2));
		}

		/// <summary>
		/// Same pattern as the three-argument overload, with an extra bool before the bool result.
		/// </summary>
		static Delegate GetSetZoom_IIDZHandler ()
		{
			if (cb_setZoom_IIDZ == null)
				cb_setZoom_IIDZ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, double, bool, bool>) n_SetZoom_IIDZ);
			return cb_setZoom_IIDZ;
		}

		static bool n_SetZoom_IIDZ (IntPtr jnienv, IntPtr native__this, int p0, int p1, double p2, bool p3)
		{
			global::pdftron.PDF.PDFViewCtrl __this = global::Java.Lang.Object.GetObject<global::pdftron.PDF.PDFViewCtrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.SetZoom (p0, p1, p2, p3);
		}

		/// <summary>
		/// The (IIDZ)Z descriptor adds a trailing boolean to the (IID)Z form. Its ID is cached
		/// separately, because JNI resolves each descriptor to a distinct method.
		/// </summary>
		[global::Android.Runtime.Register ("setZoom", "(IIDZ)Z", "GetSetZoom_IIDZHandler")]
		public virtual unsafe bool SetZoom (int p0, int p1, double p2, bool p3)
		{
			if (id_setZoom_IIDZ == IntPtr.Zero)
				id_setZoom_IIDZ = JNIEnv.GetMethodID (class_ref, "setZoom", "(IIDZ)Z");
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod (Handle, id_setZoom_IIDZ, new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3));
			else
				return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setZoom", "(IIDZ)Z"), new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3));
		}

		/// <summary>
		/// The Java method returns void, so the delegate is an Action taking an int and two doubles
		/// after env and this.
		/// </summary>
		static Delegate GetSetZoomLimits_IDDHandler ()
		{
			if (cb_setZoomLimits_IDD == null)
				cb_setZoomLimits_IDD = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, double, double>) n_SetZoomLimits_IDD);
			return cb_setZoomLimits_IDD;
		}

		static void n_SetZoomLimits_IDD (IntPtr jnienv, IntPtr native__this, int p0, double p1, double p2)
		{
			global::pdftron.PDF.PDFViewCtrl __this = global::Java.Lang.Object.GetObject<global::pdftron.PDF.PDFViewCtrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetZoomLimits (p0, p1, p2);
		}

		/// <summary>
		/// The (IDD)V descriptor takes one int followed by two doubles and returns nothing.
		/// </summary>
		[global::Android.Runtime.Register ("setZoomLimits", "(IDD)V", "GetSetZoomLimits_IDDHandler")]
		public virtual unsafe void SetZoomLimits (int p0, double p1, double p2)
		{
			if (id_setZoomLimits_IDD == IntPtr.Zero)
				id_setZoomLimits_IDD = JNIEnv.GetMethodID (class_ref, "setZoomLimits", "(IDD)V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setZoomLimits_IDD, new JValue (p0), new JValue (p1), new JValue (p2));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setZoomLimits", "(IDD)V"), new JValue (p0), new JValue (p1), new JValue (p2));
		}

		/// <summary>
		/// The delegate type lists three bools, an int, a long and a double, matching the
		/// callback's six value arguments.
		/// </summary>
		static Delegate GetSetupThumbnails_ZZZIJDHandler ()
		{
			if (cb_setupThumbnails_ZZZIJD == null)
				cb_setupThumbnails_ZZZIJD = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool, bool, bool, int, long, double>) n_SetupThumbnails_ZZZIJD);
			return cb_setupThumbnails_ZZZIJD;
		}

		static void n_SetupThumbnails_ZZZIJD (IntPtr jnienv, IntPtr native__this, bool p0, bool p1, bool p2, int p3, long p4, double p5)
		{
			global::pdftron.PDF.PDFViewCtrl __this = global::Java.Lang.Object.GetObject<global::pdftron.PDF.PDFViewCtrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetupThumbnails (p0, p1, p2, p3, p4, p5);
		}

		/// <summary>
		/// The (ZZZIJD)V descriptor maps to three booleans, an int, a long (J) and a double. The
		/// JValue order below must stay the same.
		/// </summary>
		[global::Android.Runtime.Register ("setupThumbnails", "(ZZZIJD)V", "GetSetupThumbnails_ZZZIJDHandler")]
		public virtual unsafe void SetupThumbnails (bool p0, bool p1, bool p2, int p3, long p4, double p5)
		{
			if (id_setupThumbnails_ZZZIJD == IntPtr.Zero)
				id_setupThumbnails_ZZZIJD = JNIEnv.GetMethodID (class_ref, "setupThumbnails", "(ZZZIJD)V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setupThumbnails_ZZZIJD, new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3), new JValue (p4), new JValue (p5));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setupThumbnails", "(ZZZIJD)V"), new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3), new JValue (p4), new JValue (p5));
		}

		static Delegate GetShowRect_ILpdftron_PDF_Rect_Handler ()
		{
			if (cb_showRect_ILpdftron_PDF_Rect_ == null)
				cb_showRect_ILpdftron_PDF_Rect_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr, bool>) n_ShowRect_ILpdftron_PDF_Rect_);
			return cb_showRect_ILpdftron_PDF_Rect_;
		}

		/// <summary>
		/// Both the view and the Rect handles are mapped to managed peers without taking ownership.
		/// The Rect's trailing ! adds no runtime check.
		/// </summary>
		static bool n_ShowRect_ILpdftron_PDF_Rect_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::pdftron.PDF.PDFViewCtrl __this = global::Java.Lang.Object.GetObject<global::pdftron.PDF.PDFViewCtrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::pdftron.PDF.Rect? p1 = global::Java.Lang.Object.GetObject<global::pdftron.PDF.Rect> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			bool __ret = __this.ShowRect (p0, p1);
			return __ret;
		}

		/// <summary>
		/// The (ILpdftron/PDF/Rect;)Z descriptor takes an int and a Rect and returns a boolean,
		/// which is passed back unchanged.
		/// </summary>
		[global::Android.Runtime.Register ("showRect", "(ILpdftron/PDF/Rect;)Z", "GetShowRect_ILpdftron_PDF_Rect_Handler")]
		public virtual unsafe bool ShowRect (int p0, pdftron.PDF.Rect? p1)
		{
			if (id_showRect_ILpdftron_PDF_Rect_ == IntPtr.Zero)
				id_showRect_ILpdftron_PDF_Rect_ = JNIEnv.GetMethodID (class_ref, "showRect", "(ILpdftron/PDF/Rect;)Z");
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod (Handle, id_showRect_ILpdftron_PDF_Rect_, new JValue (p0), new JValue (p1));
			else
				return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "showRect", "(ILpdftron/PDF/Rect;)Z"), new JValue (p0), new JValue (p1));
		}

		/// <summary>
		/// The Func is env, this, two ints, and then the bool result.
		/// </summary>
		static Delegate GetSmartZoom_IIHandler ()
		{
			if (cb_smartZoom_II == null)
				cb_smartZoom_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, bool>) n_SmartZoom_II);
			return cb_smartZoom_II;
		}

		static bool n_SmartZoom_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::pdftron.PDF.PDFViewCtrl __this = global::Java.Lang.Object.GetObject<global::pdftron.PDF.PDFViewCtrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.SmartZoom (p0, p1);
		}

		/// <summary>
		/// The (II)Z descriptor takes two ints and returns a boolean.
		/// </summary>
		[global::Android.Runtime.Register ("smartZoom", "(II)Z", "GetSmartZoom_IIHandler")]
		public virtual unsafe bool SmartZoom (int p0, int p1)
		{
			if (id_smartZoom_II == IntPtr.Zero)
				id_smartZoom_II = JNIEnv.GetMethodID (class_ref, "smartZoom", "(II)Z");
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod (Handle, id_smartZoom_II, new JValue (p0), new JValue (p1));
			else
				return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "smartZoom", "(II)Z"), new JValue (p0), new JValue (p1));
		}

		/// <summary>
		/// The ()V form carries no arguments, so the delegate takes only the env and this pointers.
		/// </summary>
		static Delegate GetUpdateHandler ()
		{
			if (cb_update == null)
				cb_update = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Update);
			return cb_update;
		}

		/// <summary>
		/// This callback calls the parameterless Update overload, so a managed override of that
		/// overload runs when Java calls update().
		/// </summary>
		static void n_Update (IntPtr jnienv, IntPtr native__this)
		{
			global::pdftron.PDF.PDFViewCtrl __this = global::Java.Lang.Object.GetObject<global::pdftron.PDF.PDFViewCtrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Update ();
		}

		[global::Android.Runtime.Register ("update", "()V", "GetUpdateHandler")]
		public virtual unsafe void Update ()
		{
			// Update has four Java overloads, and each is cached in its own ID field keyed by
			// descriptor. This one is the ()V form.
			if (id_update == IntPtr.Zero)
				id_update = JNIEnv.GetMethodID (class_ref, "update", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_update);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "update", "()V"));
		}

		static Delegate GetUpdate_ZHandler ()
		{
			if (cb_update_Z == null)
				cb_update_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_Update_Z);
			return cb_update_Z;
		}

		/// <summary>
		/// The boolean from Java goes to the Update(bool) overload.
		/// </summary>
		static void n_Update_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::pdftron.PDF.PDFViewCtrl __this = global::Java.Lang.Object.GetObject<global::pdftron.PDF.PDFViewCtrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Update (p0);
		}

		/// <summary>
		/// The (Z)V descriptor takes a single boolean.
		/// </summary>
		[global::Android.Runtime.Register ("update", "(Z)V", "GetUpdate_ZHandler")]
		public virtual unsafe void Update (bool p0)
		{
			if (id_update_Z == IntPtr.Zero)
				id_update_Z = JNIEnv.GetMethodID (class_ref, "update", "(Z)V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_update_Z, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "update", "(Z)V"), new JValue (p0));
		}

		static Delegate GetUpdate_Lpdftron_PDF_Annot_IHandler ()
		{
			if (cb_update_Lpdftron_PDF_Annot_I == null)
				cb_update_Lpdftron_PDF_Annot_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_Update_Lpdftron_PDF_Annot_I);
			return cb_update_Lpdftron_PDF_Annot_I;
		}

		/// <summary>
		/// The Annot handle is mapped to its managed peer, and the int is passed through as is.
		/// </summary>
		static void n_Update_Lpdftron_PDF_Annot_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::pdftron.PDF.PDFViewCtrl __this = global::Java.Lang.Object.GetObject<global::pdftron.PDF.PDFViewCtrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::pdftron.PDF.Annot? p0 = global::Java.Lang.Object.GetObject<global::pdftron.PDF.Annot> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.Update (p0, p1);
		}

		/// <summary>
		/// The (Lpdftron/PDF/Annot;I)V descriptor puts the object argument before the int, and the
		/// JValues follow that order.
		/// </summary>
		[global::Android.Runtime.Register ("update", "(Lpdftron/PDF/Annot;I)V", "GetUpdate_Lpdftron_PDF_Annot_IHandler")]
		public virtual unsafe void Update (pdftron.PDF.Annot? p0, int p1)
		{
			if (id_update_Lpdftron_PDF_Annot_I == IntPtr.Zero)
				id_update_Lpdftron_PDF_Annot_I = JNIEnv.GetMethodID (class_ref, "update", "(Lpdftron/PDF/Annot;I)V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_update_Lpdftron_PDF_Annot_I, new JValue (p0), new JValue (p1));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "update", "(Lpdftron/PDF/Annot;I)V"), new JValue (p0), new JValue (p1));
		}

		static Delegate GetUpdate_Lpdftron_PDF_Rect_Handler ()
		{
			if (cb_update_Lpdftron_PDF_Rect_ == null)
				cb_update_Lpdftron_PDF_Rect_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Update_Lpdftron_PDF_Rect_);
			return cb_update_Lpdftron_PDF_Rect_;
		}

		/// <summary>
		/// The Rect handle is mapped without taking ownership before calling the Update(Rect)
		/// overload.
		/// </summary>
		static void n_Update_Lpdftron_PDF_Rect_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::pdftron.PDF.PDFViewCtrl __this = global::Java.Lang.Object.GetObject<global::pdftron.PDF.PDFViewCtrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::pdftron.PDF.Rect? p0 = global::Java.Lang.Object.GetObject<global::pdftron.PDF.Rect> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.Update (p0);
		}

		/// <summary>
		/// The (Lpdftron/PDF/Rect;)V descriptor takes a single Rect and returns nothing.
		/// </summary>
		[global::Android.Runtime.Register ("update", "(Lpdftron/PDF/Rect;)V", "GetUpdate_Lpdftron_PDF_Rect_Handler")]
		public virtual unsafe void Update (pdftron.PDF.Rect? p0)
		{
			if (id_update_Lpdftron_PDF_Rect_ == IntPtr.Zero)
				id_update_Lpdftron_PDF_Rect_ = JNIEnv.GetMethodID (class_ref, "update", "(Lpdftron/PDF/Rect;)V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_update_Lpdftron_PDF_Rect_, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "update", "(Lpdftron/PDF/Rect;)V"), new JValue (p0));
		}

		/// <summary>
		/// Takes no arguments and returns nothing, so the delegate is Action&lt;IntPtr, IntPtr&gt;
		/// like the parameterless Update.
		/// </summary>
		static Delegate GetUpdateOCGContextHandler ()
		{
			if (cb_updateOCGContext == null)
				cb_updateOCGContext = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_UpdateOCGContext);
			return cb_updateOCGContext;
		}

		static void n_UpdateOCGContext (IntPtr jnienv, IntPtr native__this)
		{
			global::pdftron.PDF.PDFViewCtrl __this = global::Java.Lang.Object.GetObject<global::pdftron.PDF.PDFViewCtrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.UpdateOCGContext ();
		}

		[global::Android.Runtime.Register ("updateOCGContext", "()V", "GetUpdateOCGContextHandler")]
		public virtual unsafe void UpdateOCGContext ()
		{
			if (id_updateOCGContext == IntPtr.Zero)
				id_updateOCGContext = JNIEnv.GetMethodID (class_ref, "updateOCGContext", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_updateOCGContext);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "updateOCGContext", "()V"));
		}

		/// <summary>
		/// Builds the delegate for the updatePageLayout callback once, keeping it in a static
		/// field.
		/// </summary>
		static Delegate GetUpdatePageLayoutHandler ()
		{
			if (cb_updatePageLayout == null)
				cb_updatePageLayout = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_UpdatePageLayout);
			return cb_updatePageLayout;
		}

		/// <summary>
		/// Maps the handle to the managed view and calls the virtual UpdatePageLayout, so a managed
		/// override runs when Java calls in.
		/// </summary>
		static void n_UpdatePageLayout (IntPtr jnienv, IntPtr native__this)
		{
			global::pdftron.PDF.PDFViewCtrl __this = global::Java.Lang.Object.GetObject<global::pdftron.PDF.PDFViewCtrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.UpdatePageLayout ();
		}
	}
}
