using System;
using System.Collections.Generic;
using Android.Runtime;

namespace pdftron.PDF {

	public partial class PDFViewCtrl : global::Android.Views.ViewGroup {

		/// <summary>
		/// The page layouts of getPagePresentationMode/setPagePresentationMode, by their Java int values.
		/// </summary>
		public enum PagePresentationModes {
			SinglePage = 1,
			SingleContinuousPage = 2,
			FacingFacingPages = 3,
			FacingContinuousPages = 4,
			FacingCoverPageFacing = 5,
			FacingCoverPageContinuous = 6,
		}

		/// <summary>
		/// How setZoomLimits reads its two bounds: not at all, as zoom values, or as multiples of the fitted page.
		/// </summary>
		public enum ZoomLimitModes {
			None = 0,
			Absolute = 1,
			Relative = 2,
		}

		/// <summary>
		/// The int that onTextSearchEnd reports.
		/// </summary>
		public enum TextSearchResult {
			Found = 0,
			NotFound = 1,
			Canceled = 2,
			InvalidInput = 3,
		}

		public class OnSetDocEventArgs : global::System.EventArgs {
		}

		/// <summary>
		/// onPageChange's first two values by name: the page left and the page shown.
		/// </summary>
		public class PageNumberChangedEventArgs : global::System.EventArgs {

			public PageNumberChangedEventArgs (int oldPage, int curPage)
			{
				this.oldPage = oldPage;
				this.curPage = curPage;
			}

			int oldPage;
			public int OldPage {
				get { return oldPage; }
			}

			int curPage;
			public int CurPage {
				get { return curPage; }
			}
		}

		public class TextSearchStartedEventArgs : global::System.EventArgs {
		}

		public class TextSearchEndedEventArgs : global::System.EventArgs {

			public TextSearchEndedEventArgs (TextSearchResult result)
			{
				this.result = result;
			}

			TextSearchResult result;
			public TextSearchResult Result {
				get { return result; }
			}
		}

		/// <summary>
		/// The handlers of the events below, by the caller's delegate: each of these events is a second name for an
		/// event bound on the same Java listener, so its handler is added there wrapped.
		/// </summary>
		readonly Dictionary<Delegate, Delegate> joined_handlers = new Dictionary<Delegate, Delegate> ();

		Delegate TakeJoined (Delegate value)
		{
			Delegate h;
			joined_handlers.Remove (value, out h);
			return h;
		}

		/// <summary>
		/// Raised when a document has been set and loaded; the same Java listener as DocumentLoad.
		/// </summary>
		public event EventHandler<OnSetDocEventArgs> OnSetDoc {
			add {
				EventHandler h = (s, e) => value (s, new OnSetDocEventArgs ());
				joined_handlers [value] = h;
				DocumentLoad += h;
			}
			remove {
				DocumentLoad -= (EventHandler) TakeJoined (value);
			}
		}

		/// <summary>
		/// The same Java listener as PageChange.
		/// </summary>
		public event EventHandler<PageNumberChangedEventArgs> PageNumberChanged {
			add {
				EventHandler<PageChangeEventArgs> h = (s, e) => value (s, new PageNumberChangedEventArgs (e.P0, e.P1));
				joined_handlers [value] = h;
				PageChange += h;
			}
			remove {
				PageChange -= (EventHandler<PageChangeEventArgs>) TakeJoined (value);
			}
		}

		/// <summary>
		/// The same Java listener as TextSearchStart.
		/// </summary>
		public event EventHandler<TextSearchStartedEventArgs> TextSearchStarted {
			add {
				EventHandler h = (s, e) => value (s, new TextSearchStartedEventArgs ());
				joined_handlers [value] = h;
				TextSearchStart += h;
			}
			remove {
				TextSearchStart -= (EventHandler) TakeJoined (value);
			}
		}

		/// <summary>
		/// The same Java listener as TextSearchEnd, its int read as a TextSearchResult.
		/// </summary>
		public event EventHandler<TextSearchEndedEventArgs> TextSearchEnded {
			add {
				EventHandler<TextSearchEndEventArgs> h = (s, e) => value (s, new TextSearchEndedEventArgs ((TextSearchResult) e.P0));
				joined_handlers [value] = h;
				TextSearchEnd += h;
			}
			remove {
				TextSearchEnd -= (EventHandler<TextSearchEndEventArgs>) TakeJoined (value);
			}
		}

		static IntPtr id_getZoom;
		public virtual unsafe double Zoom {
			[Register ("getZoom", "()D", "")]
			get {
				if (id_getZoom == IntPtr.Zero)
					id_getZoom = JNIEnv.GetMethodID (class_ref, "getZoom", "()D");
				if (GetType () == ThresholdType)
					return JNIEnv.CallDoubleMethod (Handle, id_getZoom);
				else
					return JNIEnv.CallNonvirtualDoubleMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getZoom", "()D"));
			}
		}

		static IntPtr id_getCurrentPage;
		static IntPtr id_setCurrentPage_I;
		/// <summary>
		/// The page shown, counted from 1. Setting it goes to that page; Java's bool answer is not kept.
		/// </summary>
		public virtual unsafe int CurrentPage {
			[Register ("getCurrentPage", "()I", "")]
			get {
				if (id_getCurrentPage == IntPtr.Zero)
					id_getCurrentPage = JNIEnv.GetMethodID (class_ref, "getCurrentPage", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getCurrentPage);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCurrentPage", "()I"));
			}
			[Register ("setCurrentPage", "(I)Z", "")]
			set {
				if (id_setCurrentPage_I == IntPtr.Zero)
					id_setCurrentPage_I = JNIEnv.GetMethodID (class_ref, "setCurrentPage", "(I)Z");
				if (GetType () == ThresholdType)
					JNIEnv.CallBooleanMethod (Handle, id_setCurrentPage_I, new JValue (value));
				else
					JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCurrentPage", "(I)Z"), new JValue (value));
			}
		}

		static IntPtr id_getDoc;
		static IntPtr id_setDoc_Lpdftron_PDF_PDFDoc_;
		public virtual unsafe global::pdftron.PDF.PDFDoc Doc {
			[Register ("getDoc", "()Lpdftron/PDF/PDFDoc;", "")]
			get {
				if (id_getDoc == IntPtr.Zero)
					id_getDoc = JNIEnv.GetMethodID (class_ref, "getDoc", "()Lpdftron/PDF/PDFDoc;");
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::pdftron.PDF.PDFDoc> (JNIEnv.CallObjectMethod (Handle, id_getDoc), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::pdftron.PDF.PDFDoc> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDoc", "()Lpdftron/PDF/PDFDoc;")), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setDoc", "(Lpdftron/PDF/PDFDoc;)V", "")]
			set {
				if (id_setDoc_Lpdftron_PDF_PDFDoc_ == IntPtr.Zero)
					id_setDoc_Lpdftron_PDF_PDFDoc_ = JNIEnv.GetMethodID (class_ref, "setDoc", "(Lpdftron/PDF/PDFDoc;)V");
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setDoc_Lpdftron_PDF_PDFDoc_, new JValue (value));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDoc", "(Lpdftron/PDF/PDFDoc;)V"), new JValue (value));
			}
		}

		static IntPtr id_getToolManager;
		static IntPtr id_setToolManager_Lpdftron_PDF_PDFViewCtrl_ToolManager_;
		public virtual unsafe global::pdftron.PDF.PDFViewCtrl.IToolManager ToolManager {
			[Register ("getToolManager", "()Lpdftron/PDF/PDFViewCtrl$ToolManager;", "")]
			get {
				if (id_getToolManager == IntPtr.Zero)
					id_getToolManager = JNIEnv.GetMethodID (class_ref, "getToolManager", "()Lpdftron/PDF/PDFViewCtrl$ToolManager;");
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::pdftron.PDF.PDFViewCtrl.IToolManager> (JNIEnv.CallObjectMethod (Handle, id_getToolManager), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::pdftron.PDF.PDFViewCtrl.IToolManager> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getToolManager", "()Lpdftron/PDF/PDFViewCtrl$ToolManager;")), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setToolManager", "(Lpdftron/PDF/PDFViewCtrl$ToolManager;)V", "")]
			set {
				if (id_setToolManager_Lpdftron_PDF_PDFViewCtrl_ToolManager_ == IntPtr.Zero)
					id_setToolManager_Lpdftron_PDF_PDFViewCtrl_ToolManager_ = JNIEnv.GetMethodID (class_ref, "setToolManager", "(Lpdftron/PDF/PDFViewCtrl$ToolManager;)V");
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setToolManager_Lpdftron_PDF_PDFViewCtrl_ToolManager_, new JValue (value));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setToolManager", "(Lpdftron/PDF/PDFViewCtrl$ToolManager;)V"), new JValue (value));
			}
		}

		static IntPtr id_getPagePresentationMode;
		static IntPtr id_setPagePresentationMode_I;
		/// <summary>
		/// The enum crosses to Java as its int.
		/// </summary>
		public virtual unsafe PagePresentationModes PagePresentationMode {
			[Register ("getPagePresentationMode", "()I", "")]
			get {
				if (id_getPagePresentationMode == IntPtr.Zero)
					id_getPagePresentationMode = JNIEnv.GetMethodID (class_ref, "getPagePresentationMode", "()I");
				if (GetType () == ThresholdType)
					return (PagePresentationModes) JNIEnv.CallIntMethod (Handle, id_getPagePresentationMode);
				else
					return (PagePresentationModes) JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPagePresentationMode", "()I"));
			}
			[Register ("setPagePresentationMode", "(I)V", "")]
			set {
				if (id_setPagePresentationMode_I == IntPtr.Zero)
					id_setPagePresentationMode_I = JNIEnv.GetMethodID (class_ref, "setPagePresentationMode", "(I)V");
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setPagePresentationMode_I, new JValue ((int) value));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPagePresentationMode", "(I)V"), new JValue ((int) value));
			}
		}

		/// <summary>
		/// One call of a void Java method of this view, virtual for PDFViewCtrl itself and nonvirtual for a
		/// managed subclass, as the bound methods above do.
		/// </summary>
		void CallViewerMethod (ref IntPtr id, string name, string signature, params JValue[] args)
		{
			if (id == IntPtr.Zero)
				id = JNIEnv.GetMethodID (class_ref, name, signature);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id, args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, name, signature), args);
		}

		static IntPtr id_setBackgroundColor_IIIZ;
		/// <summary>
		/// The colour shown around the pages, as red, green and blue, and whether it is transparent.
		/// </summary>
		[Register ("setBackgroundColor", "(IIIZ)V", "")]
		public virtual unsafe void SetBackgroundColor (int p0, int p1, int p2, bool p3)
		{
			CallViewerMethod (ref id_setBackgroundColor_IIIZ, "setBackgroundColor", "(IIIZ)V", new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3));
		}

		static IntPtr id_setHighlightFields_Z;
		[Register ("setHighlightFields", "(Z)V", "")]
		public virtual unsafe void SetHighlightFields (bool p0)
		{
			CallViewerMethod (ref id_setHighlightFields_Z, "setHighlightFields", "(Z)V", new JValue (p0));
		}

		static IntPtr id_setProgressiveRendering_Z;
		[Register ("setProgressiveRendering", "(Z)V", "")]
		public virtual unsafe void SetProgressiveRendering (bool p0)
		{
			CallViewerMethod (ref id_setProgressiveRendering_Z, "setProgressiveRendering", "(Z)V", new JValue (p0));
		}

		static IntPtr id_setCaching_Z;
		[Register ("setCaching", "(Z)V", "")]
		public virtual unsafe void SetCaching (bool p0)
		{
			CallViewerMethod (ref id_setCaching_Z, "setCaching", "(Z)V", new JValue (p0));
		}

		/// <summary>
		/// setZoomLimits with the mode named; the mode goes to Java as its int.
		/// </summary>
		public virtual void SetZoomLimits (ZoomLimitModes p0, double p1, double p2)
		{
			SetZoomLimits ((int) p0, p1, p2);
		}

		static IntPtr id_purgeMemory;
		[Register ("purgeMemory", "()V", "")]
		public virtual unsafe void PurgeMemory ()
		{
			CallViewerMethod (ref id_purgeMemory, "purgeMemory", "()V");
		}

		static IntPtr id_openURL_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		/// <summary>
		/// Opens the document at the URL, kept while it downloads at the path given last; the middle string is the
		/// folder for the viewer's cache.
		/// </summary>
		[Register ("openURL", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public virtual unsafe void OpenURL (string p0, string p1, string p2)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				CallViewerMethod (ref id_openURL_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_, "openURL", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V",
						new JValue (native_p0), new JValue (native_p1), new JValue (native_p2));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		static IntPtr id_clearSelection;
		[Register ("clearSelection", "()V", "")]
		public virtual unsafe void ClearSelection ()
		{
			CallViewerMethod (ref id_clearSelection, "clearSelection", "()V");
		}

		static IntPtr id_docLock_Z;
		/// <summary>
		/// Takes the document's lock; true first stops the rendering threads.
		/// </summary>
		[Register ("docLock", "(Z)V", "")]
		public virtual unsafe void DocLock (bool p0)
		{
			CallViewerMethod (ref id_docLock_Z, "docLock", "(Z)V", new JValue (p0));
		}

		static IntPtr id_docUnlock;
		[Register ("docUnlock", "()V", "")]
		public virtual unsafe void DocUnlock ()
		{
			CallViewerMethod (ref id_docUnlock, "docUnlock", "()V");
		}

		static IntPtr id_closeDoc;
		[Register ("closeDoc", "()V", "")]
		public virtual unsafe void CloseDoc ()
		{
			CallViewerMethod (ref id_closeDoc, "closeDoc", "()V");
		}

		static IntPtr id_destroy;
		[Register ("destroy", "()V", "")]
		public virtual unsafe void Destroy ()
		{
			CallViewerMethod (ref id_destroy, "destroy", "()V");
		}
	}

	/// <summary>
	/// Annot.IsValid read in the call form its callers use.
	/// </summary>
	public static class AnnotExtensions {

		public static bool IsValid (this Annot annot)
		{
			return annot.IsValid;
		}
	}
}

namespace pdftron.PDF.Tools {

	/// <summary>
	/// ToolManager.Tool read in the call form its callers use.
	/// </summary>
	public static class ToolManagerExtensions {

		public static ToolManager.ITool GetTool (this ToolManager toolManager)
		{
			return toolManager.Tool;
		}
	}
}
