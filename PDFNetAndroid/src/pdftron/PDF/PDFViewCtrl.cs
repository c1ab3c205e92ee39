/*
 * Makes the Java methods of a PDF view control callable from C#, and lets Java call back into C#
 * overrides of them, through JNI. Most methods appear three times. A public virtual wrapper looks
 * up and caches its JNI method ID, then calls into Java. A static connector builds and caches a
 * delegate. A static n_ callback, which Java invokes through that delegate, finds the managed
 * object and forwards to the virtual wrapper. The Register attribute on each wrapper ties together
 * the Java name, its JNI signature and the connector name. Strings, arrays and object results are
 * converted between JNI handles and managed values at every crossing, and local references are
 * either released or handed to a managed wrapper.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace pdftron.PDF {
	public partial class PDFViewCtrl : global::Android.Views.ViewGroup {

		/// <summary>
		/// Java calls this entry point for findText on an instance with a managed type. It finds
		/// the managed wrapper for the Java this without taking ownership of that reference,
		/// converts the string argument, and calls FindText virtually so a C# override runs.
		/// </summary>
		static void n_FindText_Ljava_lang_String_ZZZZ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1, bool p2, bool p3, bool p4)
		{
			global::pdftron.PDF.PDFViewCtrl __this = global::Java.Lang.Object.GetObject<global::pdftron.PDF.PDFViewCtrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer leaves the Java string reference with the JNI caller, which keeps
			// ownership for the length of this callback.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.FindText (p0, p1, p2, p3, p4);
		}

		/// <summary>
		/// Holds the Java method name, its JNI signature (one String and four booleans, returning
		/// void) and the name of the connector method that supplies the callback delegate.
		/// </summary>
		[Register ("findText", "(Ljava/lang/String;ZZZZ)V", "GetFindText_Ljava_lang_String_ZZZZHandler")]
		public virtual unsafe void FindText (string p0, bool p1, bool p2, bool p3, bool p4)
		{
			// The method ID is looked up against class_ref once and stored in a static field, so
			// later calls skip the lookup. The same pattern guards every wrapper below.
			if (id_findText_Ljava_lang_String_ZZZZ == IntPtr.Zero)
				id_findText_Ljava_lang_String_ZZZZ = JNIEnv.GetMethodID (class_ref, "findText", "(Ljava/lang/String;ZZZZ)V");
			// The managed string is copied into a new Java string, held as a local reference, so
			// that it can be passed as a JValue.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// When the runtime type is exactly the bound type, a virtual call lets Java dispatch
			// normally. For a managed subclass, a virtual call would route back into the C#
			// override and recurse forever. That case calls ThresholdClass's implementation
			// nonvirtually instead, and this branch looks up the method ID on every call rather
			// than caching it.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_findText_Ljava_lang_String_ZZZZ, new JValue (native_p0), new JValue (p1), new JValue (p2), new JValue (p3), new JValue (p4));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "findText", "(Ljava/lang/String;ZZZZ)V"), new JValue (native_p0), new JValue (p1), new JValue (p2), new JValue (p3), new JValue (p4));
			// Runs after either branch. Without it, each call would leave a Java string in the
			// thread's local reference table until control returns to Java.
			JNIEnv.DeleteLocalRef (native_p0);
		}

#pragma warning disable 0169
		/// <summary>
		/// This connector is named in GetAnnotationAt's Register attribute. It creates the delegate
		/// on first use and caches it in cb_getAnnotationAt_II. JNINativeWrapper.CreateDelegate
		/// wraps n_GetAnnotationAt_II so that a managed exception is passed back to Java instead of
		/// unwinding across the JNI boundary.
		/// </summary>
		static Delegate GetGetAnnotationAt_IIHandler ()
		{
			if (cb_getAnnotationAt_II == null)
				cb_getAnnotationAt_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, IntPtr>) n_GetAnnotationAt_II);
			return cb_getAnnotationAt_II;
		}

		/// <summary>
		/// Passes both ints through unchanged. The returned Annot becomes a new local JNI handle,
		/// which is the Java method's return value.
		/// </summary>
		static IntPtr n_GetAnnotationAt_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::pdftron.PDF.PDFViewCtrl __this = global::Java.Lang.Object.GetObject<global::pdftron.PDF.PDFViewCtrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetAnnotationAt (p0, p1));
		}
#pragma warning restore 0169

		/// <summary>
		/// Wraps the Java result as an Annot. TransferLocalRef makes the wrapper take over the
		/// returned local reference, so it is not released separately here. A null Java result
		/// comes back as null.
		/// </summary>
		[Register ("getAnnotationAt", "(II)Lpdftron/PDF/Annot;", "GetGetAnnotationAt_IIHandler")]
		public virtual unsafe global::pdftron.PDF.Annot GetAnnotationAt (int p0, int p1)
		{
			if (id_getAnnotationAt_II == IntPtr.Zero)
				id_getAnnotationAt_II = JNIEnv.GetMethodID (class_ref, "getAnnotationAt", "(II)Lpdftron/PDF/Annot;");
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::pdftron.PDF.Annot> (JNIEnv.CallObjectMethod  (Handle, id_getAnnotationAt_II, new JValue (p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::pdftron.PDF.Annot> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAnnotationAt", "(II)Lpdftron/PDF/Annot;"), new JValue (p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef);
		}

#pragma warning disable 0169
		/// <summary>
		/// Same connector pattern as for getAnnotationAt, with a delegate type matching the (II)
		/// parameters and the object-handle result.
		/// </summary>
		static Delegate GetGetLinkAt_IIHandler ()
		{
			if (cb_getLinkAt_II == null)
				cb_getLinkAt_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, IntPtr>) n_GetLinkAt_II);
			return cb_getLinkAt_II;
		}

		/// <summary>
		/// The managed LinkInfo result goes back to Java as a local handle, in the same way as the
		/// annotation callback.
		/// </summary>
		static IntPtr n_GetLinkAt_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::pdftron.PDF.PDFViewCtrl __this = global::Java.Lang.Object.GetObject<global::pdftron.PDF.PDFViewCtrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetLinkAt (p0, p1));
		}
#pragma warning restore 0169

		/// <summary>
		/// The '$' in the signature names the nested Java class PDFViewCtrl$LinkInfo, which maps to
		/// the nested C# type PDFViewCtrl.LinkInfo. Both the registered string and the GetMethodID
		/// strings must match it exactly.
		/// </summary>
		[Register ("getLinkAt", "(II)Lpdftron/PDF/PDFViewCtrl$LinkInfo;", "GetGetLinkAt_IIHandler")]
		public virtual unsafe global::pdftron.PDF.PDFViewCtrl.LinkInfo GetLinkAt (int p0, int p1)
		{
			if (id_getLinkAt_II == IntPtr.Zero)
				id_getLinkAt_II = JNIEnv.GetMethodID (class_ref, "getLinkAt", "(II)Lpdftron/PDF/PDFViewCtrl$LinkInfo;");
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::pdftron.PDF.PDFViewCtrl.LinkInfo> (JNIEnv.CallObjectMethod  (Handle, id_getLinkAt_II, new JValue (p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::pdftron.PDF.PDFViewCtrl.LinkInfo> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLinkAt", "(II)Lpdftron/PDF/PDFViewCtrl$LinkInfo;"), new JValue (p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef);
		}

#pragma warning disable 0169
		/// <summary>
		/// The delegate type must match n_GetPageNumberFromScreenPt_DD exactly: the JNIEnv pointer,
		/// the Java this, then the two doubles and the int result from (DD)I.
		/// </summary>
		static Delegate GetGetPageNumberFromScreenPt_DDHandler ()
		{
			if (cb_getPageNumberFromScreenPt_DD == null)
				cb_getPageNumberFromScreenPt_DD = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double, double, int>) n_GetPageNumberFromScreenPt_DD);
			return cb_getPageNumberFromScreenPt_DD;
		}

		/// <summary>
		/// Primitive arguments and results cross JNI by value, so unlike the object callbacks no
		/// handle conversion or reference cleanup is needed.
		/// </summary>
		static int n_GetPageNumberFromScreenPt_DD (IntPtr jnienv, IntPtr native__this, double p0, double p1)
		{
			global::pdftron.PDF.PDFViewCtrl __this = global::Java.Lang.Object.GetObject<global::pdftron.PDF.PDFViewCtrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetPageNumberFromScreenPt (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Uses the Int variants of the call functions, whose result needs no unwrapping. The two
		/// doubles travel inside JValue as Java doubles.
		/// </summary>
		[Register ("getPageNumberFromScreenPt", "(DD)I", "GetGetPageNumberFromScreenPt_DDHandler")]
		public virtual unsafe int GetPageNumberFromScreenPt (double p0, double p1)
		{
			if (id_getPageNumberFromScreenPt_DD == IntPtr.Zero)
				id_getPageNumberFromScreenPt_DD = JNIEnv.GetMethodID (class_ref, "getPageNumberFromScreenPt", "(DD)I");
			if (GetType () == ThresholdType)
				return JNIEnv.CallIntMethod  (Handle, id_getPageNumberFromScreenPt_DD, new JValue (p0), new JValue (p1));
			else
				return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPageNumberFromScreenPt", "(DD)I"), new JValue (p0), new JValue (p1));
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for getSelection. The Func shape takes one int and returns an object handle.
		/// </summary>
		static Delegate GetGetSelection_IHandler ()
		{
			if (cb_getSelection_I == null)
				cb_getSelection_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetSelection_I);
			return cb_getSelection_I;
		}

		/// <summary>
		/// Forwards the int page argument as is and hands the resulting Selection back to Java as a
		/// local handle.
		/// </summary>
		static IntPtr n_GetSelection_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::pdftron.PDF.PDFViewCtrl __this = global::Java.Lang.Object.GetObject<global::pdftron.PDF.PDFViewCtrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetSelection (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Java's PDFViewCtrl$Selection result is adopted by the managed wrapper through
		/// TransferLocalRef, as in GetLinkAt.
		/// </summary>
		[Register ("getSelection", "(I)Lpdftron/PDF/PDFViewCtrl$Selection;", "GetGetSelection_IHandler")]
		public virtual unsafe global::pdftron.PDF.PDFViewCtrl.Selection GetSelection (int p0)
		{
			if (id_getSelection_I == IntPtr.Zero)
				id_getSelection_I = JNIEnv.GetMethodID (class_ref, "getSelection", "(I)Lpdftron/PDF/PDFViewCtrl$Selection;");
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::pdftron.PDF.PDFViewCtrl.Selection> (JNIEnv.CallObjectMethod  (Handle, id_getSelection_I, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::pdftron.PDF.PDFViewCtrl.Selection> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSelection", "(I)Lpdftron/PDF/PDFViewCtrl$Selection;"), new JValue (p0)), JniHandleOwnership.TransferLocalRef);
		}

#pragma warning disable 0169
		/// <summary>
		/// getThumbAsync returns void, so its connector builds an Action rather than a Func.
		/// </summary>
		static Delegate GetGetThumbAsync_IHandler ()
		{
			if (cb_getThumbAsync_I == null)
				cb_getThumbAsync_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_GetThumbAsync_I);
			return cb_getThumbAsync_I;
		}

		/// <summary>
		/// Forwards the int argument to the virtual GetThumbAsync. Nothing is returned to Java.
		/// </summary>
		static void n_GetThumbAsync_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::pdftron.PDF.PDFViewCtrl __this = global::Java.Lang.Object.GetObject<global::pdftron.PDF.PDFViewCtrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.GetThumbAsync (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns as soon as Java's getThumbAsync returns. Nothing in this wrapper waits for or
		/// receives a result.
		/// </summary>
		[Register ("getThumbAsync", "(I)V", "GetGetThumbAsync_IHandler")]
		public virtual unsafe void GetThumbAsync (int p0)
		{
			if (id_getThumbAsync_I == IntPtr.Zero)
				id_getThumbAsync_I = JNIEnv.GetMethodID (class_ref, "getThumbAsync", "(I)V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_getThumbAsync_I, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getThumbAsync", "(I)V"), new JValue (p0));
		}

#pragma warning disable 0169
		static Delegate GetGetVisiblePagesHandler ()
		{
			if (cb_getVisiblePages == null)
				cb_getVisiblePages = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetVisiblePages);
			return cb_getVisiblePages;
		}

		/// <summary>
		/// JNIEnv.NewArray copies the managed int[] into a new Java int array, which is returned to
		/// Java as a local reference.
		/// </summary>
		static IntPtr n_GetVisiblePages (IntPtr jnienv, IntPtr native__this)
		{
			global::pdftron.PDF.PDFViewCtrl __this = global::Java.Lang.Object.GetObject<global::pdftron.PDF.PDFViewCtrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.GetVisiblePages ());
		}
#pragma warning restore 0169

		[Register ("getVisiblePages", "()[I", "GetGetVisiblePagesHandler")]
		public virtual unsafe int[] GetVisiblePages ()
		{
			if (id_getVisiblePages == IntPtr.Zero)
				id_getVisiblePages = JNIEnv.GetMethodID (class_ref, "getVisiblePages", "()[I");
			// GetArray copies the Java int array into a new managed int[] and, because of
			// TransferLocalRef, releases the Java array's local reference. Changes to the returned
			// array therefore do not reach Java.
			if (GetType () == ThresholdType)
				return (int[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_getVisiblePages), JniHandleOwnership.TransferLocalRef, typeof (int));
			else
				return (int[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getVisiblePages", "()[I")), JniHandleOwnership.TransferLocalRef, typeof (int));
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for gotoFirstPage. It caches its delegate on first use like the others.
		/// </summary>
		static Delegate GetGotoFirstPageHandler ()
		{
			if (cb_gotoFirstPage == null)
				cb_gotoFirstPage = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GotoFirstPage);
			return cb_gotoFirstPage;
		}

		/// <summary>
		/// JNI booleans map directly to C# bool, so the managed result goes back to Java without
		/// conversion.
		/// </summary>
		static bool n_GotoFirstPage (IntPtr jnienv, IntPtr native__this)
		{
			global::pdftron.PDF.PDFViewCtrl __this = global::Java.Lang.Object.GetObject<global::pdftron.PDF.PDFViewCtrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GotoFirstPage ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns Java's boolean result unchanged. GotoFirstPage, GotoLastPage, GotoNextPage and
		/// GotoPreviousPage share this no-argument shape and differ only in the Java method name
		/// and the cached ID field.
		/// </summary>
		[Register ("gotoFirstPage", "()Z", "GetGotoFirstPageHandler")]
		public virtual unsafe bool GotoFirstPage ()
		{
			if (id_gotoFirstPage == IntPtr.Zero)
				id_gotoFirstPage = JNIEnv.GetMethodID (class_ref, "gotoFirstPage", "()Z");
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod  (Handle, id_gotoFirstPage);
			else
				return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "gotoFirstPage", "()Z"));
		}

#pragma warning disable 0169
		static Delegate GetGotoLastPageHandler ()
		{
			if (cb_gotoLastPage == null)
				cb_gotoLastPage = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GotoLastPage);
			return cb_gotoLastPage;
		}

		static bool n_GotoLastPage (IntPtr jnienv, IntPtr native__this)
		{
			global::pdftron.PDF.PDFViewCtrl __this = global::Java.Lang.Object.GetObject<global::pdftron.PDF.PDFViewCtrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GotoLastPage ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Same shape as GotoFirstPage, bound to gotoLastPage with its own cached ID.
		/// </summary>
		[Register ("gotoLastPage", "()Z", "GetGotoLastPageHandler")]
		public virtual unsafe bool GotoLastPage ()
		{
			if (id_gotoLastPage == IntPtr.Zero)
				id_gotoLastPage = JNIEnv.GetMethodID (class_ref, "gotoLastPage", "()Z");
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod  (Handle, id_gotoLastPage);
			else
				return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "gotoLastPage", "()Z"));
		}

#pragma warning disable 0169
		static Delegate GetGotoNextPageHandler ()
		{
			if (cb_gotoNextPage == null)
				cb_gotoNextPage = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GotoNextPage);
			return cb_gotoNextPage;
		}

		static bool n_GotoNextPage (IntPtr jnienv, IntPtr native__this)
		{
			global::pdftron.PDF.PDFViewCtrl __this = global::Java.Lang.Object.GetObject<global::pdftron.PDF.PDFViewCtrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GotoNextPage ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Same shape as GotoFirstPage, bound to gotoNextPage with its own cached ID.
		/// </summary>
		[Register ("gotoNextPage", "()Z", "GetGotoNextPageHandler")]
		public virtual unsafe bool GotoNextPage ()
		{
			if (id_gotoNextPage == IntPtr.Zero)
				id_gotoNextPage = JNIEnv.GetMethodID (class_ref, "gotoNextPage", "()Z");
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod  (Handle, id_gotoNextPage);
			else
				return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "gotoNextPage", "()Z"));
		}

#pragma warning disable 0169
		static Delegate GetGotoPreviousPageHandler ()
		{
			if (cb_gotoPreviousPage == null)
				cb_gotoPreviousPage = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GotoPreviousPage);
			return cb_gotoPreviousPage;
		}

		static bool n_GotoPreviousPage (IntPtr jnienv, IntPtr native__this)
		{
			global::pdftron.PDF.PDFViewCtrl __this = global::Java.Lang.Object.GetObject<global::pdftron.PDF.PDFViewCtrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GotoPreviousPage ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Same shape as GotoFirstPage, bound to gotoPreviousPage with its own cached ID.
		/// </summary>
		[Register ("gotoPreviousPage", "()Z", "GetGotoPreviousPageHandler")]
		public virtual unsafe bool GotoPreviousPage ()
		{
			if (id_gotoPreviousPage == IntPtr.Zero)
				id_gotoPreviousPage = JNIEnv.GetMethodID (class_ref, "gotoPreviousPage", "()Z");
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod  (Handle, id_gotoPreviousPage);
			else
				return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "gotoPreviousPage", "()Z"));
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for hasSelectionOnPage. Its delegate takes one int and returns a bool.
		/// </summary>
		static Delegate GetHasSelectionOnPage_IHandler ()
		{
			if (cb_hasSelectionOnPage_I == null)
				cb_hasSelectionOnPage_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, bool>) n_HasSelectionOnPage_I);
			return cb_hasSelectionOnPage_I;
		}

		static bool n_HasSelectionOnPage_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::pdftron.PDF.PDFViewCtrl __this = global::Java.Lang.Object.GetObject<global::pdftron.PDF.PDFViewCtrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HasSelectionOnPage (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// The int argument is passed as is and Java's boolean result is returned directly.
		/// </summary>
		[Register ("hasSelectionOnPage", "(I)Z", "GetHasSelectionOnPage_IHandler")]
		public virtual unsafe bool HasSelectionOnPage (int p0)
		{
			if (id_hasSelectionOnPage_I == IntPtr.Zero)
				id_hasSelectionOnPage_I = JNIEnv.GetMethodID (class_ref, "hasSelectionOnPage", "(I)Z");
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod  (Handle, id_hasSelectionOnPage_I, new JValue (p0));
			else
				return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "hasSelectionOnPage", "(I)Z"), new JValue (p0));
		}

#pragma warning disable 0169
		/// <summary>
		/// The delegate is an Action because initScrollbars returns void. Its third IntPtr carries
		/// the TypedArray handle.
		/// </summary>
		static Delegate GetInitScrollbars_Landroid_content_res_TypedArray_Handler ()
		{
			if (cb_initScrollbars_Landroid_content_res_TypedArray_ == null)
				cb_initScrollbars_Landroid_content_res_TypedArray_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_InitScrollbars_Landroid_content_res_TypedArray_);
			return cb_initScrollbars_Landroid_content_res_TypedArray_;
		}

		static void n_InitScrollbars_Landroid_content_res_TypedArray_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::pdftron.PDF.PDFViewCtrl __this = global::Java.Lang.Object.GetObject<global::pdftron.PDF.PDFViewCtrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The TypedArray is wrapped without taking ownership, because its reference belongs to
			// the Java caller for the length of this callback.
			global::Android.Content.Res.TypedArray p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Res.TypedArray> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.InitScrollbars (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// new JValue(p0) passes the wrapper's underlying Java reference. The TypedArray is neither
		/// recycled nor released here, so its lifetime stays with the caller.
		/// </summary>
		[Register ("initScrollbars", "(Landroid/content/res/TypedArray;)V", "GetInitScrollbars_Landroid_content_res_TypedArray_Handler")]
		public virtual unsafe void InitScrollbars (global::Android.Content.Res.TypedArray p0)
		{
			if (id_initScrollbars_Landroid_content_res_TypedArray_ == IntPtr.Zero)
				id_initScrollbars_Landroid_content_res_TypedArray_ = JNIEnv.GetMethodID (class_ref, "initScrollbars", "(Landroid/content/res/TypedArray;)V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_initScrollbars_Landroid_content_res_TypedArray_, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "initScrollbars", "(Landroid/content/res/TypedArray;)V"), new JValue (p0));
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for isContinuousPagePresentationMode, with the same int-to-bool delegate shape
		/// as hasSelectionOnPage.
		/// </summary>
		static Delegate GetIsContinuousPagePresentationMode_IHandler ()
		{
			if (cb_isContinuousPagePresentationMode_I == null)
				cb_isContinuousPagePresentationMode_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, bool>) n_IsContinuousPagePresentationMode_I);
			return cb_isContinuousPagePresentationMode_I;
		}

		static bool n_IsContinuousPagePresentationMode_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::pdftron.PDF.PDFViewCtrl __this = global::Java.Lang.Object.GetObject<global::pdftron.PDF.PDFViewCtrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsContinuousPagePresentationMode (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Passes the int argument to Java and returns its boolean answer. Values outside the range
		/// Java accepts are not checked here.
		/// </summary>
		[Register ("isContinuousPagePresentationMode", "(I)Z", "GetIsContinuousPagePresentationMode_IHandler")]
		public virtual unsafe bool IsContinuousPagePresentationMode (int p0)
		{
			if (id_isContinuousPagePresentationMode_I == IntPtr.Zero)
				id_isContinuousPagePresentationMode_I = JNIEnv.GetMethodID (class_ref, "isContinuousPagePresentationMode", "(I)Z");
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod  (Handle, id_isContinuousPagePresentationMode_I, new JValue (p0));
			else
				return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isContinuousPagePresentationMode", "(I)Z"), new JValue (p0));
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for isFacingPagePresentationMode, built and cached in the same way.
		/// </summary>
		static Delegate GetIsFacingPagePresentationMode_IHandler ()
		{
			if (cb_isFacingPagePresentationMode_I == null)
				cb_isFacingPagePresentationMode_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, bool>) n_IsFacingPagePresentationMode_I);
			return cb_isFacingPagePresentationMode_I;
		}

		static bool n_IsFacingPagePresentationMode_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::pdftron.PDF.PDFViewCtrl __this = global::Java.Lang.Object.GetObject<global::pdftron.PDF.PDFViewCtrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsFacingPagePresentationMode (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Mirrors IsContinuousPagePresentationMode, differing only in the Java method name and the
		/// cached ID field.
		/// </summary>
		[Register ("isFacingPagePresentationMode", "(I)Z", "GetIsFacingPagePresentationMode_IHandler")]
		public virtual unsafe bool IsFacingPagePresentationMode (int p0)
		{
			if (id_isFacingPagePresentationMode_I == IntPtr.Zero)
				id_isFacingPagePresentationMode_I = JNIEnv.GetMethodID (class_ref, "isFacingPagePresentationMode", "(I)Z");
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod  (Handle, id_isFacingPagePresentationMode_I, new JValue (p0));
			else
				return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isFacingPagePresentationMode", "(I)Z"), new JValue (p0));
		}

#pragma warning disable 0169
		/// <summary>
		/// The connector name, the cache field cb_isFinishedRendering_Z and the Java name
		/// isFinishedRendering differ from the managed name InvokeIsFinishedRendering. Only the
		/// Register strings link them, so renaming the connector without updating the attribute
		/// stops the runtime from finding it.
		/// </summary>
		static Delegate GetInvokeIsFinishedRendering_ZHandler ()
		{
			if (cb_isFinishedRendering_Z == null)
				cb_isFinishedRendering_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, bool>) n_InvokeIsFinishedRendering_Z);
			return cb_isFinishedRendering_Z;
		}

		static bool n_InvokeIsFinishedRendering_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::pdftron.PDF.PDFViewCtrl __this = global::Java.Lang.Object.GetObject<global::pdftron.PDF.PDFViewCtrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.InvokeIsFinishedRendering (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// (Z)Z means one boolean argument and a boolean result, both passed straight through.
		/// </summary>
		[Register ("isFinishedRendering", "(Z)Z", "GetInvokeIsFinishedRendering_ZHandler")]
		public virtual unsafe bool InvokeIsFinishedRendering (bool p0)
		{
			if (id_isFinishedRendering_Z == IntPtr.Zero)
				id_isFinishedRendering_Z = JNIEnv.GetMethodID (class_ref, "isFinishedRendering", "(Z)Z");
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod  (Handle, id_isFinishedRendering_Z, new JValue (p0));
			else
				return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isFinishedRendering", "(Z)Z"), new JValue (p0));
		}

#pragma warning disable 0169
		/// <summary>
		/// This connector has no matching wrapper among the methods shown. It still lets Java's
		/// onConfigurationChanged reach a managed override.
		/// </summary>
		static Delegate GetOnConfigurationChanged_Landroid_content_res_Configuration_Handler ()
		{
			if (cb_onConfigurationChanged_Landroid_content_res_Configuration_ == null)
				cb_onConfigurationChanged_Landroid_content_res_Configuration_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnConfigurationChanged_Landroid_content_res_Configuration_);
			return cb_onConfigurationChanged_Landroid_content_res_Configuration_;
		}

		static void n_OnConfigurationChanged_Landroid_content_res_Configuration_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::pdftron.PDF.PDFViewCtrl __this = global::Java.Lang.Object.GetObject<global::pdftron.PDF.PDFViewCtrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Configuration is wrapped without ownership, and the virtual call lets a
			// subclass's OnConfigurationChanged override react to it.
			global::Android.Content.Res.Configuration p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Res.Configuration> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnConfigurationChanged (p0);
		}
#pragma warning restore 0169
	}
}
