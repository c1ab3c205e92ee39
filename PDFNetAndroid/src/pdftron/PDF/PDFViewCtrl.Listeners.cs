using System;
using Android.Runtime;
using Java.Interop;

namespace pdftron.PDF {

	/// <summary>
	/// The arguments of onPageChange: the page left, the page shown and the change's state. It is declared beside
	/// PDFViewCtrl rather than nested in it, so that a subclass in another namespace keeps its own PageChangeEventArgs.
	/// </summary>
	public class PageChangeEventArgs : global::System.EventArgs {

		public PageChangeEventArgs (int p0, int p1, int p2)
		{
			this.p0 = p0;
			this.p1 = p1;
			this.p2 = p2;
		}

		int p0;
		public int P0 {
			get { return p0; }
		}

		int p1;
		public int P1 {
			get { return p1; }
		}

		int p2;
		public int P2 {
			get { return p2; }
		}
	}

	public partial class PDFViewCtrl : global::Android.Views.ViewGroup {

		/// <summary>
		/// FindClass fills java_class_handle on the first call and reuses it afterwards.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("pdftron/PDF/PDFViewCtrl", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PDFViewCtrl); }
		}

		/// <summary>
		/// The runtime uses this to wrap a Java PDFViewCtrl that already exists.
		/// </summary>
		protected PDFViewCtrl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_;
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public unsafe PDFViewCtrl (global::Android.Content.Context p0, global::Android.Util.IAttributeSet p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass gets an object of its own Java class, so Java calls reach its overrides.
			if (GetType () != typeof (PDFViewCtrl)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;Landroid/util/AttributeSet;)V", new JValue (p0), new JValue (p1)),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;Landroid/util/AttributeSet;)V", new JValue (p0), new JValue (p1));
				return;
			}

			if (id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_ == IntPtr.Zero)
				id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Landroid/util/AttributeSet;)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_, new JValue (p0), new JValue (p1)),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_, new JValue (p0), new JValue (p1));
		}

		static IntPtr id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I;
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", "")]
		public unsafe PDFViewCtrl (global::Android.Content.Context p0, global::Android.Util.IAttributeSet p1, int p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			if (GetType () != typeof (PDFViewCtrl)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", new JValue (p0), new JValue (p1), new JValue (p2)),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", new JValue (p0), new JValue (p1), new JValue (p2));
				return;
			}

			if (id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I == IntPtr.Zero)
				id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I, new JValue (p0), new JValue (p1), new JValue (p2)),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I, new JValue (p0), new JValue (p1), new JValue (p2));
		}

		// The event implementors handed to Java are held weakly here; the Java object holds them.
		WeakReference weak_implementor_SetDocumentDownloadListener;
		WeakReference weak_implementor_SetDocumentLoadListener;
		WeakReference weak_implementor_SetErrorReportListener;
		WeakReference weak_implementor_SetPageChangeListener;
		WeakReference weak_implementor_SetRenderingListener;
		WeakReference weak_implementor_SetTextSearchListener;
		WeakReference weak_implementor_SetThumbAsyncListener;

		// Callback delegates and method ids of the methods bound in PDFViewCtrl.cs.
		static IntPtr id_findText_Ljava_lang_String_ZZZZ;
		static Delegate cb_findText_Ljava_lang_String_ZZZZ;
		static Delegate cb_getAnnotationAt_II;
		static IntPtr id_getAnnotationAt_II;
		static Delegate cb_getLinkAt_II;
		static IntPtr id_getLinkAt_II;
		static Delegate cb_getPageNumberFromScreenPt_DD;
		static IntPtr id_getPageNumberFromScreenPt_DD;
		static Delegate cb_getSelection_I;
		static IntPtr id_getSelection_I;
		static Delegate cb_getThumbAsync_I;
		static IntPtr id_getThumbAsync_I;
		static Delegate cb_getVisiblePages;
		static IntPtr id_getVisiblePages;
		static Delegate cb_gotoFirstPage;
		static IntPtr id_gotoFirstPage;
		static Delegate cb_gotoLastPage;
		static IntPtr id_gotoLastPage;
		static Delegate cb_gotoNextPage;
		static IntPtr id_gotoNextPage;
		static Delegate cb_gotoPreviousPage;
		static IntPtr id_gotoPreviousPage;
		static Delegate cb_hasSelectionOnPage_I;
		static IntPtr id_hasSelectionOnPage_I;
		static Delegate cb_initScrollbars_Landroid_content_res_TypedArray_;
		static IntPtr id_initScrollbars_Landroid_content_res_TypedArray_;
		static Delegate cb_isContinuousPagePresentationMode_I;
		static IntPtr id_isContinuousPagePresentationMode_I;
		static Delegate cb_isFacingPagePresentationMode_I;
		static IntPtr id_isFacingPagePresentationMode_I;
		static Delegate cb_isFinishedRendering_Z;
		static IntPtr id_isFinishedRendering_Z;
		static Delegate cb_onConfigurationChanged_Landroid_content_res_Configuration_;

		// Callback delegates and method ids of the methods bound in PDFViewCtrl.ZoomAndUpdate.cs and PDFViewCtrl.Events.cs.
		static Delegate cb_setUrlExtraction_Z;
		static IntPtr id_setUrlExtraction_Z;
		static Delegate cb_setVerticalAlign_I;
		static IntPtr id_setVerticalAlign_I;
		static Delegate cb_setZoom_D;
		static IntPtr id_setZoom_D;
		static Delegate cb_setZoom_DZ;
		static IntPtr id_setZoom_DZ;
		static Delegate cb_setZoom_IID;
		static IntPtr id_setZoom_IID;
		static Delegate cb_setZoom_IIDZ;
		static IntPtr id_setZoom_IIDZ;
		static Delegate cb_setZoomLimits_IDD;
		static IntPtr id_setZoomLimits_IDD;
		static Delegate cb_setupThumbnails_ZZZIJD;
		static IntPtr id_setupThumbnails_ZZZIJD;
		static Delegate cb_showRect_ILpdftron_PDF_Rect_;
		static IntPtr id_showRect_ILpdftron_PDF_Rect_;
		static Delegate cb_smartZoom_II;
		static IntPtr id_smartZoom_II;
		static Delegate cb_update;
		static IntPtr id_update;
		static Delegate cb_update_Z;
		static IntPtr id_update_Z;
		static Delegate cb_update_Lpdftron_PDF_Annot_I;
		static IntPtr id_update_Lpdftron_PDF_Annot_I;
		static Delegate cb_update_Lpdftron_PDF_Rect_;
		static IntPtr id_update_Lpdftron_PDF_Rect_;
		static Delegate cb_updateOCGContext;
		static IntPtr id_updateOCGContext;
		static IntPtr id_setThumbAsyncListener_Lpdftron_PDF_PDFViewCtrl_ThumbAsyncListener_;
		static IntPtr id_setViewerCache_Lpdftron_SDF_SDFDoc_IZ;
		static Delegate cb_updatePageLayout;
		static IntPtr id_updatePageLayout;
		static Delegate cb_waitForRendering;
		static IntPtr id_waitForRendering;
		static Delegate cb_waitForRendering_I;
		static IntPtr id_waitForRendering_I;

#pragma warning disable 0169
		/// <summary>
		/// The handler getter that findText's Register attribute names.
		/// </summary>
		static Delegate GetFindText_Ljava_lang_String_ZZZZHandler ()
		{
			if (cb_findText_Ljava_lang_String_ZZZZ == null)
				cb_findText_Ljava_lang_String_ZZZZ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool, bool, bool, bool>) n_FindText_Ljava_lang_String_ZZZZ);
			return cb_findText_Ljava_lang_String_ZZZZ;
		}
#pragma warning restore 0169

		static Delegate cb_setDocumentDownloadListener_Lpdftron_PDF_PDFViewCtrl_DocumentDownloadListener_;
#pragma warning disable 0169
		static Delegate GetSetDocumentDownloadListener_Lpdftron_PDF_PDFViewCtrl_DocumentDownloadListener_Handler ()
		{
			if (cb_setDocumentDownloadListener_Lpdftron_PDF_PDFViewCtrl_DocumentDownloadListener_ == null)
				cb_setDocumentDownloadListener_Lpdftron_PDF_PDFViewCtrl_DocumentDownloadListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetDocumentDownloadListener_Lpdftron_PDF_PDFViewCtrl_DocumentDownloadListener_);
			return cb_setDocumentDownloadListener_Lpdftron_PDF_PDFViewCtrl_DocumentDownloadListener_;
		}

		static void n_SetDocumentDownloadListener_Lpdftron_PDF_PDFViewCtrl_DocumentDownloadListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::pdftron.PDF.PDFViewCtrl __this = global::Java.Lang.Object.GetObject<global::pdftron.PDF.PDFViewCtrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::pdftron.PDF.PDFViewCtrl.IDocumentDownloadListener p0 = global::Java.Lang.Object.GetObject<global::pdftron.PDF.PDFViewCtrl.IDocumentDownloadListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetDocumentDownloadListener (p0);
		}
#pragma warning restore 0169

		static IntPtr id_setDocumentDownloadListener_Lpdftron_PDF_PDFViewCtrl_DocumentDownloadListener_;
		[Register ("setDocumentDownloadListener", "(Lpdftron/PDF/PDFViewCtrl$DocumentDownloadListener;)V", "GetSetDocumentDownloadListener_Lpdftron_PDF_PDFViewCtrl_DocumentDownloadListener_Handler")]
		public virtual unsafe void SetDocumentDownloadListener (global::pdftron.PDF.PDFViewCtrl.IDocumentDownloadListener p0)
		{
			if (id_setDocumentDownloadListener_Lpdftron_PDF_PDFViewCtrl_DocumentDownloadListener_ == IntPtr.Zero)
				id_setDocumentDownloadListener_Lpdftron_PDF_PDFViewCtrl_DocumentDownloadListener_ = JNIEnv.GetMethodID (class_ref, "setDocumentDownloadListener", "(Lpdftron/PDF/PDFViewCtrl$DocumentDownloadListener;)V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setDocumentDownloadListener_Lpdftron_PDF_PDFViewCtrl_DocumentDownloadListener_, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDocumentDownloadListener", "(Lpdftron/PDF/PDFViewCtrl$DocumentDownloadListener;)V"), new JValue (p0));
		}

		static Delegate cb_setDocumentLoadListener_Lpdftron_PDF_PDFViewCtrl_DocumentLoadListener_;
#pragma warning disable 0169
		static Delegate GetSetDocumentLoadListener_Lpdftron_PDF_PDFViewCtrl_DocumentLoadListener_Handler ()
		{
			if (cb_setDocumentLoadListener_Lpdftron_PDF_PDFViewCtrl_DocumentLoadListener_ == null)
				cb_setDocumentLoadListener_Lpdftron_PDF_PDFViewCtrl_DocumentLoadListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetDocumentLoadListener_Lpdftron_PDF_PDFViewCtrl_DocumentLoadListener_);
			return cb_setDocumentLoadListener_Lpdftron_PDF_PDFViewCtrl_DocumentLoadListener_;
		}

		static void n_SetDocumentLoadListener_Lpdftron_PDF_PDFViewCtrl_DocumentLoadListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::pdftron.PDF.PDFViewCtrl __this = global::Java.Lang.Object.GetObject<global::pdftron.PDF.PDFViewCtrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::pdftron.PDF.PDFViewCtrl.IDocumentLoadListener p0 = global::Java.Lang.Object.GetObject<global::pdftron.PDF.PDFViewCtrl.IDocumentLoadListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetDocumentLoadListener (p0);
		}
#pragma warning restore 0169

		static IntPtr id_setDocumentLoadListener_Lpdftron_PDF_PDFViewCtrl_DocumentLoadListener_;
		[Register ("setDocumentLoadListener", "(Lpdftron/PDF/PDFViewCtrl$DocumentLoadListener;)V", "GetSetDocumentLoadListener_Lpdftron_PDF_PDFViewCtrl_DocumentLoadListener_Handler")]
		public virtual unsafe void SetDocumentLoadListener (global::pdftron.PDF.PDFViewCtrl.IDocumentLoadListener p0)
		{
			if (id_setDocumentLoadListener_Lpdftron_PDF_PDFViewCtrl_DocumentLoadListener_ == IntPtr.Zero)
				id_setDocumentLoadListener_Lpdftron_PDF_PDFViewCtrl_DocumentLoadListener_ = JNIEnv.GetMethodID (class_ref, "setDocumentLoadListener", "(Lpdftron/PDF/PDFViewCtrl$DocumentLoadListener;)V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setDocumentLoadListener_Lpdftron_PDF_PDFViewCtrl_DocumentLoadListener_, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDocumentLoadListener", "(Lpdftron/PDF/PDFViewCtrl$DocumentLoadListener;)V"), new JValue (p0));
		}

		static Delegate cb_setErrorReportListener_Lpdftron_PDF_PDFViewCtrl_ErrorReportListener_;
#pragma warning disable 0169
		static Delegate GetSetErrorReportListener_Lpdftron_PDF_PDFViewCtrl_ErrorReportListener_Handler ()
		{
			if (cb_setErrorReportListener_Lpdftron_PDF_PDFViewCtrl_ErrorReportListener_ == null)
				cb_setErrorReportListener_Lpdftron_PDF_PDFViewCtrl_ErrorReportListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetErrorReportListener_Lpdftron_PDF_PDFViewCtrl_ErrorReportListener_);
			return cb_setErrorReportListener_Lpdftron_PDF_PDFViewCtrl_ErrorReportListener_;
		}

		static void n_SetErrorReportListener_Lpdftron_PDF_PDFViewCtrl_ErrorReportListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::pdftron.PDF.PDFViewCtrl __this = global::Java.Lang.Object.GetObject<global::pdftron.PDF.PDFViewCtrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::pdftron.PDF.PDFViewCtrl.IErrorReportListener p0 = global::Java.Lang.Object.GetObject<global::pdftron.PDF.PDFViewCtrl.IErrorReportListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetErrorReportListener (p0);
		}
#pragma warning restore 0169

		static IntPtr id_setErrorReportListener_Lpdftron_PDF_PDFViewCtrl_ErrorReportListener_;
		[Register ("setErrorReportListener", "(Lpdftron/PDF/PDFViewCtrl$ErrorReportListener;)V", "GetSetErrorReportListener_Lpdftron_PDF_PDFViewCtrl_ErrorReportListener_Handler")]
		public virtual unsafe void SetErrorReportListener (global::pdftron.PDF.PDFViewCtrl.IErrorReportListener p0)
		{
			if (id_setErrorReportListener_Lpdftron_PDF_PDFViewCtrl_ErrorReportListener_ == IntPtr.Zero)
				id_setErrorReportListener_Lpdftron_PDF_PDFViewCtrl_ErrorReportListener_ = JNIEnv.GetMethodID (class_ref, "setErrorReportListener", "(Lpdftron/PDF/PDFViewCtrl$ErrorReportListener;)V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setErrorReportListener_Lpdftron_PDF_PDFViewCtrl_ErrorReportListener_, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setErrorReportListener", "(Lpdftron/PDF/PDFViewCtrl$ErrorReportListener;)V"), new JValue (p0));
		}

		/// <summary>
		/// What getLinkAt returns: a link annotation's place on the page and its URL.
		/// </summary>
		[Register ("pdftron/PDF/PDFViewCtrl$LinkInfo", DoNotGenerateAcw=true)]
		public partial class LinkInfo : global::Java.Lang.Object {

			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("pdftron/PDF/PDFViewCtrl$LinkInfo", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (LinkInfo); }
			}

			protected LinkInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}

		/// <summary>
		/// The message passed to onErrorReportEvent.
		/// </summary>
		public class ErrorReportEventArgs : global::System.EventArgs {

			public ErrorReportEventArgs (string p0)
			{
				this.p0 = p0;
			}

			string p0;
			public string P0 {
				get { return p0; }
			}
		}

		internal partial class IErrorReportListenerInvoker {

			public static IErrorReportListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return Java.Lang.Object.GetObject<IErrorReportListener> (handle, transfer);
			}

			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "pdftron.PDF.PDFViewCtrl.ErrorReportListener"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				if (class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (class_ref);
				class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IErrorReportListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) (this)).Handle);
				class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IErrorReportListenerInvoker); }
			}

#pragma warning disable 0169
			static Delegate GetOnErrorReportEvent_Ljava_lang_String_Handler ()
			{
				if (cb_onErrorReportEvent_Ljava_lang_String_ == null)
					cb_onErrorReportEvent_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnErrorReportEvent_Ljava_lang_String_);
				return cb_onErrorReportEvent_Ljava_lang_String_;
			}

			static void n_OnErrorReportEvent_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				IErrorReportListener __this = global::Java.Lang.Object.GetObject<IErrorReportListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnErrorReportEvent (p0);
			}
#pragma warning restore 0169

			public void OnErrorReportEvent (string p0)
			{
				if (id_onErrorReportEvent_Ljava_lang_String_ == IntPtr.Zero)
					id_onErrorReportEvent_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onErrorReportEvent", "(Ljava/lang/String;)V");
				IntPtr native_p0 = JNIEnv.NewString (p0);
				JNIEnv.CallVoidMethod (Handle, id_onErrorReportEvent_Ljava_lang_String_, new JValue (native_p0));
				JNIEnv.DeleteLocalRef (native_p0);
			}

			static IntPtr java_class_ref = JNIEnv.FindClass ("pdftron/PDF/PDFViewCtrl$ErrorReportListener");
		}

		[global::Android.Runtime.Register ("mono/pdftron/PDF/PDFViewCtrl_ErrorReportListenerImplementor")]
		internal sealed class IErrorReportListenerImplementor : global::Java.Lang.Object, IErrorReportListener {

			object sender;

			public IErrorReportListenerImplementor (object sender)
				: base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/pdftron/PDF/PDFViewCtrl_ErrorReportListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}

			public EventHandler<ErrorReportEventArgs> Handler;
			public void OnErrorReportEvent (string p0)
			{
				var __h = Handler;
				if (__h != null)
					__h (sender, new ErrorReportEventArgs (p0));
			}

			internal static bool __IsEmpty (IErrorReportListenerImplementor value)
			{
				return value.Handler == null;
			}
		}

		/// <summary>
		/// Wraps a page-change listener that exists in Java, named by IPageChangeListener's Register connector.
		/// </summary>
		[Register ("pdftron/PDF/PDFViewCtrl$PageChangeListener", DoNotGenerateAcw=true)]
		internal class IPageChangeListenerInvoker : Java.Lang.Object, IPageChangeListener {
			IntPtr class_ref;

			public static IPageChangeListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return Java.Lang.Object.GetObject<IPageChangeListener> (handle, transfer);
			}

			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "pdftron.PDF.PDFViewCtrl.PageChangeListener"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				if (class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (class_ref);
				class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IPageChangeListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) (this)).Handle);
				class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IPageChangeListenerInvoker); }
			}

			static Delegate cb_onPageChange_III;
#pragma warning disable 0169
			static Delegate GetOnPageChange_IIIHandler ()
			{
				if (cb_onPageChange_III == null)
					cb_onPageChange_III = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int>) n_OnPageChange_III);
				return cb_onPageChange_III;
			}

			static void n_OnPageChange_III (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2)
			{
				IPageChangeListener __this = global::Java.Lang.Object.GetObject<IPageChangeListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnPageChange (p0, p1, p2);
			}
#pragma warning restore 0169

			IntPtr id_onPageChange_III;
			public void OnPageChange (int p0, int p1, int p2)
			{
				if (id_onPageChange_III == IntPtr.Zero)
					id_onPageChange_III = JNIEnv.GetMethodID (class_ref, "onPageChange", "(III)V");
				JNIEnv.CallVoidMethod (Handle, id_onPageChange_III, new JValue (p0), new JValue (p1), new JValue (p2));
			}

			static IntPtr java_class_ref = JNIEnv.FindClass ("pdftron/PDF/PDFViewCtrl$PageChangeListener");
		}

		[global::Android.Runtime.Register ("mono/pdftron/PDF/PDFViewCtrl_PageChangeListenerImplementor")]
		internal sealed class IPageChangeListenerImplementor : global::Java.Lang.Object, IPageChangeListener {

			object sender;

			public IPageChangeListenerImplementor (object sender)
				: base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/pdftron/PDF/PDFViewCtrl_PageChangeListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}

			public EventHandler<PageChangeEventArgs> Handler;
			public void OnPageChange (int p0, int p1, int p2)
			{
				var __h = Handler;
				if (__h != null)
					__h (sender, new PageChangeEventArgs (p0, p1, p2));
			}

			internal static bool __IsEmpty (IPageChangeListenerImplementor value)
			{
				return value.Handler == null;
			}
		}

		/// <summary>
		/// Wraps a rendering listener that exists in Java, named by IRenderingListener's Register connector.
		/// </summary>
		[Register ("pdftron/PDF/PDFViewCtrl$RenderingListener", DoNotGenerateAcw=true)]
		internal class IRenderingListenerInvoker : Java.Lang.Object, IRenderingListener {
			IntPtr class_ref;

			public static IRenderingListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return Java.Lang.Object.GetObject<IRenderingListener> (handle, transfer);
			}

			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "pdftron.PDF.PDFViewCtrl.RenderingListener"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				if (class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (class_ref);
				class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IRenderingListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) (this)).Handle);
				class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IRenderingListenerInvoker); }
			}

			static Delegate cb_onRenderingFinished;
#pragma warning disable 0169
			static Delegate GetOnRenderingFinishedHandler ()
			{
				if (cb_onRenderingFinished == null)
					cb_onRenderingFinished = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnRenderingFinished);
				return cb_onRenderingFinished;
			}

			static void n_OnRenderingFinished (IntPtr jnienv, IntPtr native__this)
			{
				IRenderingListener __this = global::Java.Lang.Object.GetObject<IRenderingListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnRenderingFinished ();
			}
#pragma warning restore 0169

			IntPtr id_onRenderingFinished;
			public void OnRenderingFinished ()
			{
				if (id_onRenderingFinished == IntPtr.Zero)
					id_onRenderingFinished = JNIEnv.GetMethodID (class_ref, "onRenderingFinished", "()V");
				JNIEnv.CallVoidMethod (Handle, id_onRenderingFinished);
			}

			static Delegate cb_onRenderingStarted;
#pragma warning disable 0169
			static Delegate GetOnRenderingStartedHandler ()
			{
				if (cb_onRenderingStarted == null)
					cb_onRenderingStarted = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnRenderingStarted);
				return cb_onRenderingStarted;
			}

			static void n_OnRenderingStarted (IntPtr jnienv, IntPtr native__this)
			{
				IRenderingListener __this = global::Java.Lang.Object.GetObject<IRenderingListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnRenderingStarted ();
			}
#pragma warning restore 0169

			IntPtr id_onRenderingStarted;
			public void OnRenderingStarted ()
			{
				if (id_onRenderingStarted == IntPtr.Zero)
					id_onRenderingStarted = JNIEnv.GetMethodID (class_ref, "onRenderingStarted", "()V");
				JNIEnv.CallVoidMethod (Handle, id_onRenderingStarted);
			}

			static IntPtr java_class_ref = JNIEnv.FindClass ("pdftron/PDF/PDFViewCtrl$RenderingListener");
		}

		[global::Android.Runtime.Register ("mono/pdftron/PDF/PDFViewCtrl_RenderingListenerImplementor")]
		internal sealed class IRenderingListenerImplementor : global::Java.Lang.Object, IRenderingListener {

			object sender;

			public IRenderingListenerImplementor (object sender)
				: base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/pdftron/PDF/PDFViewCtrl_RenderingListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}

			public EventHandler OnRenderingFinishedHandler;
			public void OnRenderingFinished ()
			{
				var __h = OnRenderingFinishedHandler;
				if (__h != null)
					__h (sender, new EventArgs ());
			}

			public EventHandler OnRenderingStartedHandler;
			public void OnRenderingStarted ()
			{
				var __h = OnRenderingStartedHandler;
				if (__h != null)
					__h (sender, new EventArgs ());
			}

			internal static bool __IsEmpty (IRenderingListenerImplementor value)
			{
				return value.OnRenderingFinishedHandler == null && value.OnRenderingStartedHandler == null;
			}
		}

		/// <summary>
		/// The fields and handler getter of Selection that PDFViewCtrl.SelectionAndTextSearch.cs uses; Selection names its own Java class.
		/// </summary>
		[global::Android.Runtime.Register ("pdftron/PDF/PDFViewCtrl$Selection", DoNotGenerateAcw=true)]
		public partial class Selection {

			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("pdftron/PDF/PDFViewCtrl$Selection", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (Selection); }
			}

			protected Selection (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static Delegate cb_getAsUnicode;
			static IntPtr id_getAsUnicode;
			static Delegate cb_getPageNum;
			static IntPtr id_getPageNum;
			static Delegate cb_getQuads;
			static IntPtr id_getQuads;

#pragma warning disable 0169
			static Delegate GetGetAsUnicodeHandler ()
			{
				if (cb_getAsUnicode == null)
					cb_getAsUnicode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAsUnicode);
				return cb_getAsUnicode;
			}

			static IntPtr n_GetAsUnicode (IntPtr jnienv, IntPtr native__this)
			{
				global::pdftron.PDF.PDFViewCtrl.Selection __this = global::Java.Lang.Object.GetObject<global::pdftron.PDF.PDFViewCtrl.Selection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.AsUnicode);
			}
#pragma warning restore 0169
		}
	}
}
