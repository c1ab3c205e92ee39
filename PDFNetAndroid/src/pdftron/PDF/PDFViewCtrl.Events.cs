/*
 * Binds part of a Java PDF view control to C#: its methods pass calls through JNI to the Java
 * object, and its C# events are bridged to Java listener interfaces. Adding a handler to an event
 * goes through EventHelper, which makes one implementor object for that listener kind, registers
 * it with the Java view through the matching Set...Listener call, and keeps it in a
 * weak_implementor field. Later handlers reuse that implementor; when removing a handler leaves it
 * empty, the listener is cleared by passing null. Invoker classes work the other way round: they
 * wrap a Java listener object so C# can call it, and the static n_ callbacks let Java reach
 * overridable C# methods. JNI method IDs are looked up on first use and cached in fields.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace pdftron.PDF
{
	public partial class PDFViewCtrl : global::Android.Views.ViewGroup
	{
		/// <summary>
		/// Looks up the JNI method ID once and caches it in id_updatePageLayout. When the runtime
		/// type is exactly the bound type, a normal virtual Java call is made. For a C# subclass
		/// the call is nonvirtual against ThresholdClass, so a C# override that calls the base
		/// method reaches the Java code instead of being dispatched back into itself without end.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("updatePageLayout", "()V", "GetUpdatePageLayoutHandler")]
		public virtual void UpdatePageLayout ()
		{
			if (id_updatePageLayout == IntPtr.Zero) {
				id_updatePageLayout = JNIEnv.GetMethodID (class_ref, "updatePageLayout", "()V");
			}

			if (GetType () == this.ThresholdType) {
				JNIEnv.CallVoidMethod (Handle, id_updatePageLayout);
			} else {
				// This branch looks up the method ID on every call instead of using the cached
				// field, because it is resolved against ThresholdClass rather than class_ref.
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "updatePageLayout", "()V"));
			}
		}

		#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on WaitForRendering names this factory. It builds the
		/// JNINativeWrapper delegate around n_WaitForRendering once, stores it in
		/// cb_waitForRendering and returns the same delegate on every later call.
		/// </summary>
		static Delegate GetWaitForRenderingHandler ()
		{
			if (cb_waitForRendering == null)
				cb_waitForRendering = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_WaitForRendering);
			return cb_waitForRendering;
		}

		/// <summary>
		/// Java calls into C# through this entry point. It finds the C# peer for the Java handle
		/// without taking over the JNI reference (DoNotTransfer) and then calls WaitForRendering
		/// virtually, so any C# override runs.
		/// </summary>
		static void n_WaitForRendering (IntPtr jnienv, IntPtr native__this)
		{
			PDFViewCtrl __this = global::Java.Lang.Object.GetObject<PDFViewCtrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.WaitForRendering ();
		}
		#pragma warning restore 0169

		/// <summary>
		/// Same dispatch pattern as UpdatePageLayout, for the no-argument "()V" overload, with the
		/// ID cached in id_waitForRendering.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("waitForRendering", "()V", "GetWaitForRenderingHandler")]
		public virtual void WaitForRendering ()
		{
			if (id_waitForRendering == IntPtr.Zero) {
				id_waitForRendering = JNIEnv.GetMethodID (class_ref, "waitForRendering", "()V");
			}

			if (GetType () == this.ThresholdType) {
				JNIEnv.CallVoidMethod (Handle, id_waitForRendering);
			} else {
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "waitForRendering", "()V"));
			}
		}

		#pragma warning disable 0169
		/// <summary>
		/// Factory for the int overload. It is kept apart from the no-argument one because each JNI
		/// signature needs its own delegate shape, and here the delegate also takes an int.
		/// </summary>
		static Delegate GetWaitForRendering_IHandler ()
		{
			if (cb_waitForRendering_I == null)
				cb_waitForRendering_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_WaitForRendering_I);
			return cb_waitForRendering_I;
		}

		/// <summary>
		/// Passes the int from Java straight through to the C# overload, with no conversion or
		/// range check.
		/// </summary>
		static void n_WaitForRendering_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			PDFViewCtrl __this = global::Java.Lang.Object.GetObject<PDFViewCtrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.WaitForRendering (p0);
		}
		#pragma warning restore 0169

		/// <summary>
		/// The "(I)V" overload. The int is boxed in a JValue for the JNI call, and the ID is cached
		/// separately in id_waitForRendering_I.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("waitForRendering", "(I)V", "GetWaitForRendering_IHandler")]
		public virtual void WaitForRendering (int p0)
		{
			if (id_waitForRendering_I == IntPtr.Zero) {
				id_waitForRendering_I = JNIEnv.GetMethodID (class_ref, "waitForRendering", "(I)V");
			}

			if (GetType () == this.ThresholdType) {
				JNIEnv.CallVoidMethod (Handle, id_waitForRendering_I, new JValue (p0));
			} else {
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "waitForRendering", "(I)V"), new JValue (p0));
			}
		}

		/// <summary>
		/// Adding the first handler creates an implementor and registers it as the Java download
		/// listener. Later handlers are only chained onto its Handler delegate. Removal detaches
		/// the Java listener by passing null only once __IsEmpty finds no handlers left.
		/// </summary>
		public event EventHandler<DocumentDownloadEventArgs> DocumentDownload {
			add {
				EventHelper.AddEventHandler<IDocumentDownloadListener, IDocumentDownloadListenerImplementor> (
						ref weak_implementor_SetDocumentDownloadListener,
						__CreateIDocumentDownloadListenerImplementor,
						SetDocumentDownloadListener,
						__h => __h.Handler += value);
			}
			remove {
				EventHelper.RemoveEventHandler<IDocumentDownloadListener, IDocumentDownloadListenerImplementor>(
						ref weak_implementor_SetDocumentDownloadListener,
						IDocumentDownloadListenerImplementor.__IsEmpty,
						__v => SetDocumentDownloadListener (null),
						__h => __h.Handler -= value);
			}
		}
		
		/// <summary>
		/// EventHelper calls this factory when no live implementor is held. Passing this means
		/// every handler receives the control as its sender.
		/// </summary>
		IDocumentDownloadListenerImplementor __CreateIDocumentDownloadListenerImplementor ()
		{
			return new IDocumentDownloadListenerImplementor (this);
		}
		
		/// <summary>
		/// Same add and remove pattern as DocumentDownload, using the load listener and plain
		/// EventArgs.
		/// </summary>
		public event EventHandler DocumentLoad {
			add {
				EventHelper.AddEventHandler<IDocumentLoadListener, IDocumentLoadListenerImplementor> (
						ref weak_implementor_SetDocumentLoadListener,
						__CreateIDocumentLoadListenerImplementor,
						SetDocumentLoadListener,
						__h => __h.Handler += value);
			}
			remove {
				EventHelper.RemoveEventHandler<IDocumentLoadListener, IDocumentLoadListenerImplementor>(
						ref weak_implementor_SetDocumentLoadListener,
						IDocumentLoadListenerImplementor.__IsEmpty,
						__v => SetDocumentLoadListener (null),
						__h => __h.Handler -= value);
			}
		}
		
		IDocumentLoadListenerImplementor __CreateIDocumentLoadListenerImplementor ()
		{
			return new IDocumentLoadListenerImplementor (this);
		}
		
		/// <summary>
		/// Same pattern, for the error report listener.
		/// </summary>
		public event EventHandler<ErrorReportEventArgs> ErrorReport {
			add {
				EventHelper.AddEventHandler<IErrorReportListener, IErrorReportListenerImplementor> (
						ref weak_implementor_SetErrorReportListener,
						__CreateIErrorReportListenerImplementor,
						SetErrorReportListener,
						__h => __h.Handler += value);
			}
			remove {
				EventHelper.RemoveEventHandler<IErrorReportListener, IErrorReportListenerImplementor>(
						ref weak_implementor_SetErrorReportListener,
						IErrorReportListenerImplementor.__IsEmpty,
						__v => SetErrorReportListener (null),
						__h => __h.Handler -= value);
			}
		}
		
		IErrorReportListenerImplementor __CreateIErrorReportListenerImplementor ()
		{
			return new IErrorReportListenerImplementor (this);
		}
		
		/// <summary>
		/// Same pattern, for the page change listener.
		/// </summary>
		public event EventHandler<PageChangeEventArgs> PageChange {
			add {
				EventHelper.AddEventHandler<IPageChangeListener, IPageChangeListenerImplementor> (
						ref weak_implementor_SetPageChangeListener,
						__CreateIPageChangeListenerImplementor,
						SetPageChangeListener,
						__h => __h.Handler += value);
			}
			remove {
				EventHelper.RemoveEventHandler<IPageChangeListener, IPageChangeListenerImplementor>(
						ref weak_implementor_SetPageChangeListener,
						IPageChangeListenerImplementor.__IsEmpty,
						__v => SetPageChangeListener (null),
						__h => __h.Handler -= value);
			}
		}
		
		IPageChangeListenerImplementor __CreateIPageChangeListenerImplementor ()
		{
			return new IPageChangeListenerImplementor (this);
		}
		
		/// <summary>
		/// RenderingFinished and RenderingStarted share one Java listener, one implementor and
		/// weak_implementor_SetRenderingListener. Adding to either one reuses the implementor the
		/// other may have created, and each touches only its own handler field.
		/// </summary>
		public event EventHandler RenderingFinished {
			add {
				EventHelper.AddEventHandler<IRenderingListener, IRenderingListenerImplementor> (
						ref weak_implementor_SetRenderingListener,
						__CreateIRenderingListenerImplementor,
						SetRenderingListener,
						__h => __h.OnRenderingFinishedHandler += value);
			}
			remove {
				EventHelper.RemoveEventHandler<IRenderingListener, IRenderingListenerImplementor>(
						ref weak_implementor_SetRenderingListener,
						IRenderingListenerImplementor.__IsEmpty,
						__v => SetRenderingListener (null),
						__h => __h.OnRenderingFinishedHandler -= value);
			}
		}
		
		/// <summary>
		/// Removing a handler here clears the Java rendering listener only when __IsEmpty reports
		/// the shared implementor empty, so handlers left on RenderingFinished are not cut off.
		/// </summary>
		public event EventHandler RenderingStarted {
			add {
				EventHelper.AddEventHandler<IRenderingListener, IRenderingListenerImplementor> (
						ref weak_implementor_SetRenderingListener,
						__CreateIRenderingListenerImplementor,
						SetRenderingListener,
						__h => __h.OnRenderingStartedHandler += value);
			}
			remove {
				EventHelper.RemoveEventHandler<IRenderingListener, IRenderingListenerImplementor>(
						ref weak_implementor_SetRenderingListener,
						IRenderingListenerImplementor.__IsEmpty,
						__v => SetRenderingListener (null),
						__h => __h.OnRenderingStartedHandler -= value);
			}
		}
		
		/// <summary>
		/// One factory serves both rendering events, since both go through the same implementor
		/// type.
		/// </summary>
		IRenderingListenerImplementor __CreateIRenderingListenerImplementor ()
		{
			return new IRenderingListenerImplementor (this);
		}
		
		/// <summary>
		/// TextSearchEnd, TextSearchProgress and TextSearchStart all share
		/// weak_implementor_SetTextSearchListener and one text search implementor. Each event adds
		/// or removes only its own handler field.
		/// </summary>
		public event EventHandler<TextSearchEndEventArgs> TextSearchEnd {
			add {
				EventHelper.AddEventHandler<ITextSearchListener, ITextSearchListenerImplementor> (
						ref weak_implementor_SetTextSearchListener,
						__CreateITextSearchListenerImplementor,
						SetTextSearchListener,
						__h => __h.OnTextSearchEndHandler += value);
			}
			remove {
				EventHelper.RemoveEventHandler<ITextSearchListener, ITextSearchListenerImplementor>(
						ref weak_implementor_SetTextSearchListener,
						ITextSearchListenerImplementor.__IsEmpty,
						__v => SetTextSearchListener (null),
						__h => __h.OnTextSearchEndHandler -= value);
			}
		}
		
		/// <summary>
		/// Progress handlers go on the shared text search implementor. The Java listener is set
		/// only if no live implementor exists yet.
		/// </summary>
		public event EventHandler<TextSearchProgressEventArgs> TextSearchProgress {
			add {
				EventHelper.AddEventHandler<ITextSearchListener, ITextSearchListenerImplementor> (
						ref weak_implementor_SetTextSearchListener,
						__CreateITextSearchListenerImplementor,
						SetTextSearchListener,
						__h => __h.OnTextSearchProgressHandler += value);
			}
			remove {
				EventHelper.RemoveEventHandler<ITextSearchListener, ITextSearchListenerImplementor>(
						ref weak_implementor_SetTextSearchListener,
						ITextSearchListenerImplementor.__IsEmpty,
						__v => SetTextSearchListener (null),
						__h => __h.OnTextSearchProgressHandler -= value);
			}
		}
		
		/// <summary>
		/// The start event uses plain EventHandler, while the end and progress events carry typed
		/// arguments.
		/// </summary>
		public event EventHandler TextSearchStart {
			add {
				EventHelper.AddEventHandler<ITextSearchListener, ITextSearchListenerImplementor> (
						ref weak_implementor_SetTextSearchListener,
						__CreateITextSearchListenerImplementor,
						SetTextSearchListener,
						__h => __h.OnTextSearchStartHandler += value);
			}
			remove {
				EventHelper.RemoveEventHandler<ITextSearchListener, ITextSearchListenerImplementor>(
						ref weak_implementor_SetTextSearchListener,
						ITextSearchListenerImplementor.__IsEmpty,
						__v => SetTextSearchListener (null),
						__h => __h.OnTextSearchStartHandler -= value);
			}
		}
		
		ITextSearchListenerImplementor __CreateITextSearchListenerImplementor ()
		{
			return new ITextSearchListenerImplementor (this);
		}
		
		/// <summary>
		/// Same pattern, for the asynchronous thumbnail listener.
		/// </summary>
		public event EventHandler<ThumbAsyncEventArgs> ThumbAsync {
			add {
				EventHelper.AddEventHandler<IThumbAsyncListener, IThumbAsyncListenerImplementor> (
						ref weak_implementor_SetThumbAsyncListener,
						__CreateIThumbAsyncListenerImplementor,
						SetThumbAsyncListener,
						__h => __h.Handler += value);
			}
			remove {
				EventHelper.RemoveEventHandler<IThumbAsyncListener, IThumbAsyncListenerImplementor>(
						ref weak_implementor_SetThumbAsyncListener,
						IThumbAsyncListenerImplementor.__IsEmpty,
						__v => SetThumbAsyncListener (null),
						__h => __h.Handler -= value);
			}
		}
		
		IThumbAsyncListenerImplementor __CreateIThumbAsyncListenerImplementor ()
		{
			return new IThumbAsyncListenerImplementor (this);
		}

		/// <summary>
		/// Wraps a Java object that implements the download listener so C# code can call
		/// onDownloadEvent on it. DoNotGenerateAcw means no Java wrapper class is produced for this
		/// type.
		/// </summary>
		[Register ("pdftron/PDF/PDFViewCtrl$DocumentDownloadListener", DoNotGenerateAcw=true)]
		internal class IDocumentDownloadListenerInvoker : Java.Lang.Object, IDocumentDownloadListener {
			IntPtr class_ref;

			public static IDocumentDownloadListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return Java.Lang.Object.GetObject<IDocumentDownloadListener> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor takes the handle. An object of the wrong Java type
			/// throws InvalidCastException naming its actual class instead of being wrapped.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", 
							JNIEnv.GetClassNameFromInstance (handle), "pdftron.PDF.PDFViewCtrl.DocumentDownloadListener"));
				return handle;
			}

			/// <summary>
			/// Releases the global class reference before base disposal. Setting it to zero keeps a
			/// second Dispose from deleting it twice.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (class_ref);
				class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Gets the wrapped object's runtime class as a local reference and turns it into a
			/// global one, so it stays valid after the current JNI frame. The local reference is
			/// deleted right away so it does not take up a slot in the local reference table.
			/// </summary>
			public IDocumentDownloadListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) (this)).Handle);
				class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Returns the wrapped object's own class, so calls are resolved against whatever Java
			/// class actually implements the listener.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IDocumentDownloadListenerInvoker); }
			}

				/// <summary>
				/// Cache for the Java-to-C# delegate; it stays null until the handler factory first
				/// runs.
				/// </summary>
				static Delegate cb_onDownloadEvent_IIIILjava_lang_String_;
			#pragma warning disable 0169
			static Delegate GetOnDownloadEvent_IIIILjava_lang_String_Handler ()
			{
				if (cb_onDownloadEvent_IIIILjava_lang_String_ == null)
					cb_onDownloadEvent_IIIILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int, int, IntPtr>) n_OnDownloadEvent_IIIILjava_lang_String_);
				return cb_onDownloadEvent_IIIILjava_lang_String_;
			}

			/// <summary>
			/// Turns the Java string handle into a C# string without taking over the reference,
			/// then calls the interface method on the C# object found for the handle.
			/// </summary>
			static void n_OnDownloadEvent_IIIILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2, int p3, IntPtr native_p4)
			{
				IDocumentDownloadListener __this = global::Java.Lang.Object.GetObject<IDocumentDownloadListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p4 = JNIEnv.GetString (native_p4, JniHandleOwnership.DoNotTransfer);
				__this.OnDownloadEvent (p0, p1, p2, p3, p4);
			}
			#pragma warning restore 0169

			IntPtr id_onDownloadEvent_IIIILjava_lang_String_;
			/// <summary>
			/// Caches the method ID on first use. It makes a Java string local reference for p4,
			/// passes the four ints and the string as JValues, and deletes the reference after the
			/// call returns, so repeated calls do not pile up local references.
			/// </summary>
			public void OnDownloadEvent (int p0, int p1, int p2, int p3, string p4)
			{
				if (id_onDownloadEvent_IIIILjava_lang_String_ == IntPtr.Zero)
					id_onDownloadEvent_IIIILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onDownloadEvent", "(IIIILjava/lang/String;)V");
				IntPtr native_p4 = JNIEnv.NewString (p4);
				JNIEnv.CallVoidMethod (Handle, id_onDownloadEvent_IIIILjava_lang_String_, new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3), new JValue (native_p4));
				JNIEnv.DeleteLocalRef (native_p4);
			}

			/// <summary>
			/// Resolved once when the type is initialized. Validate uses it to check instances
			/// against the listener interface.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("pdftron/PDF/PDFViewCtrl$DocumentDownloadListener");
		}
		
		/// <summary>
		/// Carries the five download callback values to C# handlers unchanged, in the same order as
		/// the Java arguments. The values are read-only after construction.
		/// </summary>
		public class DocumentDownloadEventArgs : global::System.EventArgs {

			public DocumentDownloadEventArgs (int p0, int p1, int p2, int p3, string p4)
			{
				this.p0 = p0;
				this.p1 = p1;
				this.p2 = p2;
				this.p3 = p3;
				this.p4 = p4;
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

			int p3;
			public int P3 {
				get { return p3; }
			}

			string p4;
			public string P4 {
				get { return p4; }
			}
		}
	
		/// <summary>
		/// A Java-visible object that the control registers as its download listener. When Java
		/// calls onDownloadEvent on it, it raises the C# Handler delegate with the stored sender.
		/// </summary>
		[global::Android.Runtime.Register ("mono/pdftron/PDF/PDFViewCtrl_DocumentDownloadListenerImplementor")]
		internal sealed class IDocumentDownloadListenerImplementor : global::Java.Lang.Object, IDocumentDownloadListener {
	
			object sender;

			/// <summary>
			/// StartCreateInstance creates the Java object under the registered name, and the base
			/// class takes ownership of the returned local reference. FinishCreateInstance then
			/// runs the Java no-argument constructor on that handle, after the C# peer is already
			/// linked, and only then is sender stored.
			/// </summary>
			public IDocumentDownloadListenerImplementor (object sender)
				: base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/pdftron/PDF/PDFViewCtrl_DocumentDownloadListenerImplementor", "()V"), 
					JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}
	
			public EventHandler<DocumentDownloadEventArgs> Handler;
			public void OnDownloadEvent (int p0, int p1, int p2, int p3, string p4)
			{
				// Copying the delegate to a local first means a handler removed on another thread
				// after the null check cannot cause a null call.
				var __h = Handler;
				if (__h != null)
					__h (sender, new DocumentDownloadEventArgs (p0, p1, p2, p3, p4));
			}
			/// <summary>
			/// EventHelper calls this during removal; true means no handlers remain and the Java
			/// listener should be cleared.
			/// </summary>
			internal static bool __IsEmpty (IDocumentDownloadListenerImplementor value)
			{
				return value.Handler == null;
			}
		}
	
		
		/// <summary>
		/// Same wrapping and validation as the download invoker, for the document load listener,
		/// whose callback takes no arguments.
		/// </summary>
		[Register ("pdftron/PDF/PDFViewCtrl$DocumentLoadListener", DoNotGenerateAcw=true)]
		internal class IDocumentLoadListenerInvoker : Java.Lang.Object, IDocumentLoadListener {
			IntPtr class_ref;

			public static IDocumentLoadListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return Java.Lang.Object.GetObject<IDocumentLoadListener> (handle, transfer);
			}

			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", 
							JNIEnv.GetClassNameFromInstance (handle), "pdftron.PDF.PDFViewCtrl.DocumentLoadListener"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				if (class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (class_ref);
				class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IDocumentLoadListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) (this)).Handle);
				class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IDocumentLoadListenerInvoker); }
			}

				/// <summary>
				/// Delegate cache for the onDocumentLoaded callback; it stays null until first
				/// requested.
				/// </summary>
				static Delegate cb_onDocumentLoaded;
			#pragma warning disable 0169
			static Delegate GetOnDocumentLoadedHandler ()
			{
				if (cb_onDocumentLoaded == null)
					cb_onDocumentLoaded = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnDocumentLoaded);
				return cb_onDocumentLoaded;
			}

			/// <summary>
			/// Looks up the C# object for the Java handle without taking over the reference, then
			/// calls OnDocumentLoaded on it.
			/// </summary>
			static void n_OnDocumentLoaded (IntPtr jnienv, IntPtr native__this)
			{
				IDocumentLoadListener __this = global::Java.Lang.Object.GetObject<IDocumentLoadListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnDocumentLoaded ();
			}
			#pragma warning restore 0169

			IntPtr id_onDocumentLoaded;
			/// <summary>
			/// Caches the "()V" method ID on first use. Since there are no arguments, no JNI
			/// references need to be created or freed.
			/// </summary>
			public void OnDocumentLoaded ()
			{
				if (id_onDocumentLoaded == IntPtr.Zero)
					id_onDocumentLoaded = JNIEnv.GetMethodID (class_ref, "onDocumentLoaded", "()V");
				JNIEnv.CallVoidMethod (Handle, id_onDocumentLoaded);
			}

			static IntPtr java_class_ref = JNIEnv.FindClass ("pdftron/PDF/PDFViewCtrl$DocumentLoadListener");
		}
		

		/// <summary>
		/// Implementor for the load listener. It is built in the same two steps as the download one
		/// and raises Handler with a new empty EventArgs.
		/// </summary>
		[global::Android.Runtime.Register ("mono/pdftron/PDF/PDFViewCtrl_DocumentLoadListenerImplementor")]
		internal sealed class IDocumentLoadListenerImplementor : global::Java.Lang.Object, IDocumentLoadListener {
	
			object sender;

			public IDocumentLoadListenerImplementor (object sender)
				: base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/pdftron/PDF/PDFViewCtrl_DocumentLoadListenerImplementor", "()V"), 
					JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}
	
			public EventHandler Handler;
			public void OnDocumentLoaded ()
			{
				var __h = Handler;
				if (__h != null)
					__h (sender, new EventArgs ());
			}
			/// <summary>
			/// True when no load handlers remain, which lets EventHelper clear the Java listener.
			/// </summary>
			internal static bool __IsEmpty (IDocumentLoadListenerImplementor value)
			{
				return value.Handler == null;
			}
		}

		[Register ("pdftron/PDF/PDFViewCtrl$ErrorReportListener", DoNotGenerateAcw=true)]
		internal partial class IErrorReportListenerInvoker : Java.Lang.Object, IErrorReportListener {
			/// <summary>
			/// Global reference to the wrapped error report listener's class, used for method ID
			/// lookups as in the other invokers.
			/// </summary>
			IntPtr class_ref;

				/// <summary>
				/// Delegate cache for the Java-to-C# onErrorReportEvent callback, which takes a
				/// single String.
				/// </summary>
				static Delegate cb_onErrorReportEvent_Ljava_lang_String_;

			/// <summary>
			/// Method ID for onErrorReportEvent; it stays zero until the first lookup fills it in.
			/// </summary>
			IntPtr id_onErrorReportEvent_Ljava_lang_String_;
		}
	}
}
