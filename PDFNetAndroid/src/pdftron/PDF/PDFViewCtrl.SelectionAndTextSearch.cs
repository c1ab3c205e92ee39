/*
 * Connects the Java PDF viewer control with .NET for text selection, text search callbacks,
 * thumbnail callbacks and tool manager callbacks. Selection's properties call into its Java object
 * through JNI method IDs, and matching static n_ callbacks let Java call back into managed
 * overrides. Each Invoker class wraps a Java object that implements one listener interface, so a
 * managed call on the interface reaches Java. Each Implementor works the other way: it gives Java
 * a listener object and turns its calls into .NET events raised with a stored sender. Method IDs
 * and callback delegates are looked up on first use and then reused.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Lang;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Views;

namespace pdftron.PDF
{
    public partial class PDFViewCtrl : global::Android.Views.ViewGroup
    {
        public partial class Selection : global::Java.Lang.Object
        {
            /// <summary>
            /// Reads the selection's text from the Java object. The Java string's local reference
            /// goes to GetString with TransferLocalRef, so it is released once converted.
            /// </summary>
            public virtual global::System.String AsUnicode
            {
                [global::Android.Runtime.Register("getAsUnicode", "()Ljava/lang/String;", "GetGetAsUnicodeHandler")]
                get
                {
                    // The method ID is looked up on the first read only and kept in
                    // id_getAsUnicode for later calls.
                    if (id_getAsUnicode == IntPtr.Zero)
                        id_getAsUnicode = JNIEnv.GetMethodID(class_ref, "getAsUnicode", "()Ljava/lang/String;");
                    // When this object is exactly the bound type, a normal virtual call is made.
                    // For a managed subclass, the call is made non-virtually on ThresholdClass, so
                    // Java runs its own getAsUnicode instead of dispatching back into the
                    // subclass's override.
                    if (GetType() == ThresholdType)
                        return JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, id_getAsUnicode), JniHandleOwnership.TransferLocalRef);
                    else
                        return JNIEnv.GetString(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getAsUnicode", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
                }
            }

#pragma warning disable 0169
            /// <summary>
            /// Builds the delegate that Java uses to reach n_GetPageNum on the first request and
            /// caches it in cb_getPageNum. The Register attribute on PageNum names this method as
            /// its connector.
            /// </summary>
            static Delegate GetGetPageNumHandler()
            {
                if (cb_getPageNum == null)
                    cb_getPageNum = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int>)n_GetPageNum);
                return cb_getPageNum;
            }

            /// <summary>
            /// Entry point for Java calls to getPageNum. It finds the managed object for the handle
            /// without taking ownership of the reference (DoNotTransfer) and returns its PageNum,
            /// so a managed override is what Java sees.
            /// </summary>
            static int n_GetPageNum(IntPtr jnienv, IntPtr native__this)
            {
                global::pdftron.PDF.PDFViewCtrl.Selection __this = global::Java.Lang.Object.GetObject<global::pdftron.PDF.PDFViewCtrl.Selection>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return __this.PageNum;
            }
#pragma warning restore 0169

            public virtual unsafe int PageNum
            {
                [global::Android.Runtime.Register("getPageNum", "()I", "GetGetPageNumHandler")]
                get
                {
                    if (id_getPageNum == IntPtr.Zero)
                        id_getPageNum = JNIEnv.GetMethodID(class_ref, "getPageNum", "()I");
                    // Uses the same dispatch rule as AsUnicode: a virtual call for the exact bound
                    // type, and a non-virtual call on ThresholdClass otherwise.
                    if (GetType() == ThresholdType)
                        return JNIEnv.CallIntMethod(Handle, id_getPageNum);
                    else
                        return JNIEnv.CallNonvirtualIntMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getPageNum", "()I"));
                }
            }

#pragma warning disable 0169
            static Delegate GetGetQuadsHandler()
            {
                if (cb_getQuads == null)
                    cb_getQuads = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetQuads);
                return cb_getQuads;
            }

            /// <summary>
            /// Hands the managed quads back to Java as a new Java double array created by NewArray
            /// from the returned managed array.
            /// </summary>
            static IntPtr n_GetQuads(IntPtr jnienv, IntPtr native__this)
            {
                global::pdftron.PDF.PDFViewCtrl.Selection __this = global::Java.Lang.Object.GetObject<global::pdftron.PDF.PDFViewCtrl.Selection>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.NewArray(__this.GetQuads());
            }
#pragma warning restore 0169

            /// <summary>
            /// Fetches the selection's quads as a flat double array. GetArray copies the Java array
            /// into a new managed array and, because of TransferLocalRef, releases the local
            /// reference afterwards.
            /// </summary>
            [global::Android.Runtime.Register("getQuads", "()[D", "GetGetQuadsHandler")]
            public virtual unsafe double[] GetQuads()
            {
                if (id_getQuads == IntPtr.Zero)
                    id_getQuads = JNIEnv.GetMethodID(class_ref, "getQuads", "()[D");
                if (GetType() == ThresholdType)
                    return (double[])JNIEnv.GetArray(JNIEnv.CallObjectMethod(Handle, id_getQuads), JniHandleOwnership.TransferLocalRef, typeof(double));
                else
                    return (double[])JNIEnv.GetArray(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getQuads", "()[D")), JniHandleOwnership.TransferLocalRef, typeof(double));
            }
        }

	/// <summary>
	/// Managed view of a Java object that implements the text search listener interface. Each
	/// interface method forwards to the Java method of the same name through JNI.
	/// </summary>
	[global::Android.Runtime.Register ("pdftron/PDF/PDFViewCtrl$TextSearchListener", DoNotGenerateAcw=true)]
	internal class ITextSearchListenerInvoker : global::Java.Lang.Object, global::pdftron.PDF.PDFViewCtrl.ITextSearchListener {
		/// <summary>
		/// Global reference to the wrapped object's runtime Java class. Method IDs are looked up on
		/// it and ThresholdClass returns it. This instance owns the reference and frees it in
		/// Dispose.
		/// </summary>
		IntPtr class_ref;

		public static global::pdftron.PDF.PDFViewCtrl.ITextSearchListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::pdftron.PDF.PDFViewCtrl.ITextSearchListener> (handle, transfer);
		}

		/// <summary>
		/// Runs as a constructor argument, so it runs before the base constructor takes the handle.
		/// An object that does not implement the Java interface is rejected with
		/// InvalidCastException before any wrapper exists.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", 
						JNIEnv.GetClassNameFromInstance (handle), "pdftron.PDF.PDFViewCtrl.TextSearchListener"));
			return handle;
		}

		/// <summary>
		/// Deletes the class global reference and sets it to zero, so a second Dispose does not
		/// delete it again.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// GetObjectClass returns a local reference. It is promoted to a global one so it stays
		/// valid beyond the current JNI frame, and the local one is deleted right away.
		/// </summary>
		public ITextSearchListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// This is the wrapped object's own class, so a non-virtual call on it resolves to that
		/// class's implementation.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ITextSearchListenerInvoker); }
		}

		/// <summary>
		/// Delegate that Java uses for onTextSearchEnd. It is created on the first request and
		/// shared by all instances.
		/// </summary>
		static Delegate cb_onTextSearchEnd_I;
#pragma warning disable 0169
		static Delegate GetOnTextSearchEnd_IHandler ()
		{
			if (cb_onTextSearchEnd_I == null)
				cb_onTextSearchEnd_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_OnTextSearchEnd_I);
			return cb_onTextSearchEnd_I;
		}

		/// <summary>
		/// Called from Java. It maps the handle to the managed listener without taking ownership
		/// and forwards the int unchanged.
		/// </summary>
		static void n_OnTextSearchEnd_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::pdftron.PDF.PDFViewCtrl.ITextSearchListener __this = global::Java.Lang.Object.GetObject<global::pdftron.PDF.PDFViewCtrl.ITextSearchListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnTextSearchEnd (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Kept per instance rather than static because it is looked up on this object's own
		/// class_ref.
		/// </summary>
		IntPtr id_onTextSearchEnd_I;
		public void OnTextSearchEnd (int p0)
		{
			if (id_onTextSearchEnd_I == IntPtr.Zero)
				id_onTextSearchEnd_I = JNIEnv.GetMethodID (class_ref, "onTextSearchEnd", "(I)V");
			JNIEnv.CallVoidMethod (Handle, id_onTextSearchEnd_I, new JValue (p0));
		}

		static Delegate cb_onTextSearchProgress_I;
#pragma warning disable 0169
		static Delegate GetOnTextSearchProgress_IHandler ()
		{
			if (cb_onTextSearchProgress_I == null)
				cb_onTextSearchProgress_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_OnTextSearchProgress_I);
			return cb_onTextSearchProgress_I;
		}

		/// <summary>
		/// Same path as the end callback, for progress reports. The int value is passed through
		/// untouched.
		/// </summary>
		static void n_OnTextSearchProgress_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::pdftron.PDF.PDFViewCtrl.ITextSearchListener __this = global::Java.Lang.Object.GetObject<global::pdftron.PDF.PDFViewCtrl.ITextSearchListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnTextSearchProgress (p0);
		}
#pragma warning restore 0169

		IntPtr id_onTextSearchProgress_I;
		public void OnTextSearchProgress (int p0)
		{
			if (id_onTextSearchProgress_I == IntPtr.Zero)
				id_onTextSearchProgress_I = JNIEnv.GetMethodID (class_ref, "onTextSearchProgress", "(I)V");
			JNIEnv.CallVoidMethod (Handle, id_onTextSearchProgress_I, new JValue (p0));
		}

		static Delegate cb_onTextSearchStart;
#pragma warning disable 0169
		static Delegate GetOnTextSearchStartHandler ()
		{
			if (cb_onTextSearchStart == null)
				cb_onTextSearchStart = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnTextSearchStart);
			return cb_onTextSearchStart;
		}

		/// <summary>
		/// Start callback from Java. It carries no arguments, so only the listener lookup is
		/// needed.
		/// </summary>
		static void n_OnTextSearchStart (IntPtr jnienv, IntPtr native__this)
		{
			global::pdftron.PDF.PDFViewCtrl.ITextSearchListener __this = global::Java.Lang.Object.GetObject<global::pdftron.PDF.PDFViewCtrl.ITextSearchListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnTextSearchStart ();
		}
#pragma warning restore 0169

		IntPtr id_onTextSearchStart;
		public void OnTextSearchStart ()
		{
			if (id_onTextSearchStart == IntPtr.Zero)
				id_onTextSearchStart = JNIEnv.GetMethodID (class_ref, "onTextSearchStart", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onTextSearchStart);
		}

		/// <summary>
		/// Resolved once when the type initializes. Validate checks every incoming handle against
		/// it.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("pdftron/PDF/PDFViewCtrl$TextSearchListener");
	}

	/// <summary>
	/// Carries the int given to OnTextSearchEnd to .NET event handlers, unchanged.
	/// </summary>
	public class TextSearchEndEventArgs : global::System.EventArgs
	{

		public TextSearchEndEventArgs (int p0)
		{
			this.p0 = p0;
		}

		int p0;
		public int P0 {
			get { return p0; }
		}
	}

	/// <summary>
	/// Carries the int given to OnTextSearchProgress to .NET event handlers, unchanged.
	/// </summary>
	public class TextSearchProgressEventArgs : global::System.EventArgs
	{

		public TextSearchProgressEventArgs (int p0)
		{
			this.p0 = p0;
		}

		int p0;
		public int P0 {
			get { return p0; }
		}
	}

	/// <summary>
	/// Java-visible listener whose three callbacks raise .NET events. The Register name is the Java
	/// class that is instantiated for it.
	/// </summary>
	[global::Android.Runtime.Register ("mono/pdftron/PDF/PDFViewCtrl_TextSearchListenerImplementor")]
	internal sealed class ITextSearchListenerImplementor : global::Java.Lang.Object, global::pdftron.PDF.PDFViewCtrl.ITextSearchListener {
		object sender;

		/// <summary>
		/// StartCreateInstance creates the Java peer through its no-argument constructor, and the
		/// base constructor takes ownership of that local reference. FinishCreateInstance then
		/// completes the Java construction once the managed base is set up.
		/// </summary>
		public ITextSearchListenerImplementor (object sender) : base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/pdftron/PDF/PDFViewCtrl_TextSearchListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			// Passed as the sender to every handler, so subscribers see the object that owns this
			// listener rather than the listener itself.
			this.sender = sender;
		}


		#pragma warning disable 0169
		public EventHandler<global::pdftron.PDF.PDFViewCtrl.TextSearchEndEventArgs> OnTextSearchEndHandler;
		public void OnTextSearchEnd (int p0)
		{
			// The field is copied into a local first. A handler removed on another thread between
			// the null check and the call therefore cannot lead to a call through null.
			EventHandler<global::pdftron.PDF.PDFViewCtrl.TextSearchEndEventArgs> __h = OnTextSearchEndHandler;
			if (__h != null)
				__h (sender, new global::pdftron.PDF.PDFViewCtrl.TextSearchEndEventArgs (p0));
		}

		#pragma warning restore 0169

		#pragma warning disable 0169
		public EventHandler<global::pdftron.PDF.PDFViewCtrl.TextSearchProgressEventArgs> OnTextSearchProgressHandler;
		public void OnTextSearchProgress (int p0)
		{
			EventHandler<global::pdftron.PDF.PDFViewCtrl.TextSearchProgressEventArgs> __h = OnTextSearchProgressHandler;
			if (__h != null)
				__h (sender, new global::pdftron.PDF.PDFViewCtrl.TextSearchProgressEventArgs (p0));
		}

		#pragma warning restore 0169

		#pragma warning disable 0169
		/// <summary>
		/// The start event has no payload, so its handlers receive a fresh empty EventArgs.
		/// </summary>
		public EventHandler OnTextSearchStartHandler;
		public void OnTextSearchStart ()
		{
			EventHandler __h = OnTextSearchStartHandler;
			if (__h != null)
				__h (sender, new EventArgs ());
		}

		#pragma warning restore 0169
		/// <summary>
		/// Returns true only when all three handler fields are null, which lets a caller tell that
		/// the listener no longer serves any subscriber.
		/// </summary>
		internal static bool __IsEmpty (ITextSearchListenerImplementor value)
		{
			return value.OnTextSearchEndHandler == null && value.OnTextSearchProgressHandler == null && value.OnTextSearchStartHandler == null;
		}
	}
	/// <summary>
	/// Wraps the thumbnail listener the same way the text search invoker does. Its single callback
	/// takes an int, an int array and two more ints.
	/// </summary>
	[global::Android.Runtime.Register ("pdftron/PDF/PDFViewCtrl$ThumbAsyncListener", DoNotGenerateAcw=true)]
	internal class IThumbAsyncListenerInvoker : global::Java.Lang.Object, global::pdftron.PDF.PDFViewCtrl.IThumbAsyncListener {
		IntPtr class_ref;

		public static global::pdftron.PDF.PDFViewCtrl.IThumbAsyncListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::pdftron.PDF.PDFViewCtrl.IThumbAsyncListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", 
						JNIEnv.GetClassNameFromInstance (handle), "pdftron.PDF.PDFViewCtrl.ThumbAsyncListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IThumbAsyncListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IThumbAsyncListenerInvoker); }
		}

		static Delegate cb_onThumbReceived_IarrayIII;
#pragma warning disable 0169
		static Delegate GetOnThumbReceived_IarrayIIIHandler ()
		{
			if (cb_onThumbReceived_IarrayIII == null)
				cb_onThumbReceived_IarrayIII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr, int, int>) n_OnThumbReceived_IarrayIII);
			return cb_onThumbReceived_IarrayIII;
		}

		/// <summary>
		/// Copies the Java array into a managed array and runs the managed listener. It then copies
		/// the managed contents back, so changes the listener makes to the array reach the Java
		/// caller. A null array skips the copy back.
		/// </summary>
		static void n_OnThumbReceived_IarrayIII (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, int p2, int p3)
		{
			global::pdftron.PDF.PDFViewCtrl.IThumbAsyncListener __this = global::Java.Lang.Object.GetObject<global::pdftron.PDF.PDFViewCtrl.IThumbAsyncListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			int[] p1 = (int[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (int));
			__this.OnThumbReceived (p0, p1, p2, p3);
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
		}
#pragma warning restore 0169

		IntPtr id_onThumbReceived_IarrayIII;
		/// <summary>
		/// Works in the opposite direction. NewArray sends a Java copy of p1, and after the call
		/// that copy is written back into p1, so changes made on the Java side show up in the
		/// caller's array. The local reference is then freed. Both steps are skipped when p1 is
		/// null.
		/// </summary>
		public void OnThumbReceived (int p0, int[] p1, int p2, int p3)
		{
			if (id_onThumbReceived_IarrayIII == IntPtr.Zero)
				id_onThumbReceived_IarrayIII = JNIEnv.GetMethodID (class_ref, "onThumbReceived", "(I[III)V");
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			JNIEnv.CallVoidMethod (Handle, id_onThumbReceived_IarrayIII, new JValue (p0), new JValue (native_p1), new JValue (p2), new JValue (p3));
			if (p1 != null) {
				JNIEnv.CopyArray (native_p1, p1);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		static IntPtr java_class_ref = JNIEnv.FindClass ("pdftron/PDF/PDFViewCtrl$ThumbAsyncListener");
	}

	/// <summary>
	/// Holds the four callback values. P1 is the same array that was passed in, not a copy, so a
	/// handler sees the caller's array and may change it.
	/// </summary>
	public class ThumbAsyncEventArgs : global::System.EventArgs
	{

		public ThumbAsyncEventArgs (int p0, int[] p1, int p2, int p3)
		{
			this.p0 = p0;
			this.p1 = p1;
			this.p2 = p2;
			this.p3 = p3;
		}

		int p0;
		public int P0 {
			get { return p0; }
		}

		int[] p1;
		public int[] P1 {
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
	}

	/// <summary>
	/// Java-visible thumbnail listener that raises Handler once for each received thumbnail, with
	/// the stored sender.
	/// </summary>
	[global::Android.Runtime.Register ("mono/pdftron/PDF/PDFViewCtrl_ThumbAsyncListenerImplementor")]
	internal sealed class IThumbAsyncListenerImplementor : global::Java.Lang.Object, global::pdftron.PDF.PDFViewCtrl.IThumbAsyncListener {
		object sender;

		public IThumbAsyncListenerImplementor (object sender) : base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/pdftron/PDF/PDFViewCtrl_ThumbAsyncListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}


		#pragma warning disable 0169
		public EventHandler<global::pdftron.PDF.PDFViewCtrl.ThumbAsyncEventArgs> Handler;
		public void OnThumbReceived (int p0, int[] p1, int p2, int p3)
		{
			EventHandler<global::pdftron.PDF.PDFViewCtrl.ThumbAsyncEventArgs> __h = Handler;
			if (__h != null)
				__h (sender, new global::pdftron.PDF.PDFViewCtrl.ThumbAsyncEventArgs (p0, p1, p2, p3));
		}

		#pragma warning restore 0169
		/// <summary>
		/// Returns true when no handler is attached.
		/// </summary>
		internal static bool __IsEmpty (IThumbAsyncListenerImplementor value)
		{
			return value.Handler == null;
		}
	}
	[global::Android.Runtime.Register ("pdftron/PDF/PDFViewCtrl$ToolManager", DoNotGenerateAcw=true)]
	internal partial class IToolManagerInvoker : global::Java.Lang.Object, global::pdftron.PDF.PDFViewCtrl.IToolManager {
		/// <summary>
		/// Global reference to the runtime class of the wrapped tool manager. ThresholdClass
		/// returns it, and each forwarding method looks up its method ID on it.
		/// </summary>
		IntPtr class_ref;

		public static global::pdftron.PDF.PDFViewCtrl.IToolManager GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::pdftron.PDF.PDFViewCtrl.IToolManager> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", 
						JNIEnv.GetClassNameFromInstance (handle), "pdftron.PDF.PDFViewCtrl.ToolManager"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IToolManagerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IToolManagerInvoker); }
		}

		static Delegate cb_onClose;
#pragma warning disable 0169
		static Delegate GetOnCloseHandler ()
		{
			if (cb_onClose == null)
				cb_onClose = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnClose);
			return cb_onClose;
		}

		/// <summary>
		/// Called from Java for onClose and forwarded to the managed tool manager.
		/// </summary>
		static void n_OnClose (IntPtr jnienv, IntPtr native__this)
		{
			global::pdftron.PDF.PDFViewCtrl.IToolManager __this = global::Java.Lang.Object.GetObject<global::pdftron.PDF.PDFViewCtrl.IToolManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnClose ();
		}
#pragma warning restore 0169

		IntPtr id_onClose;
		public void OnClose ()
		{
			if (id_onClose == IntPtr.Zero)
				id_onClose = JNIEnv.GetMethodID (class_ref, "onClose", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onClose);
		}

		static Delegate cb_onConfigurationChanged_Landroid_content_res_Configuration_;
#pragma warning disable 0169
		static Delegate GetOnConfigurationChanged_Landroid_content_res_Configuration_Handler ()
		{
			if (cb_onConfigurationChanged_Landroid_content_res_Configuration_ == null)
				cb_onConfigurationChanged_Landroid_content_res_Configuration_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnConfigurationChanged_Landroid_content_res_Configuration_);
			return cb_onConfigurationChanged_Landroid_content_res_Configuration_;
		}

		/// <summary>
		/// Wraps the Configuration handle as a managed object without taking ownership, then
		/// forwards it.
		/// </summary>
		static void n_OnConfigurationChanged_Landroid_content_res_Configuration_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::pdftron.PDF.PDFViewCtrl.IToolManager __this = global::Java.Lang.Object.GetObject<global::pdftron.PDF.PDFViewCtrl.IToolManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Res.Configuration p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Res.Configuration> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnConfigurationChanged (p0);
		}
#pragma warning restore 0169

		IntPtr id_onConfigurationChanged_Landroid_content_res_Configuration_;
		public void OnConfigurationChanged (global::Android.Content.Res.Configuration p0)
		{
			if (id_onConfigurationChanged_Landroid_content_res_Configuration_ == IntPtr.Zero)
				id_onConfigurationChanged_Landroid_content_res_Configuration_ = JNIEnv.GetMethodID (class_ref, "onConfigurationChanged", "(Landroid/content/res/Configuration;)V");
			// JValue passes the managed Configuration's underlying Java handle as the call
			// argument.
			JNIEnv.CallVoidMethod (Handle, id_onConfigurationChanged_Landroid_content_res_Configuration_, new JValue (p0));
		}

		static Delegate cb_onControlReady;
#pragma warning disable 0169
		static Delegate GetOnControlReadyHandler ()
		{
			if (cb_onControlReady == null)
				cb_onControlReady = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnControlReady);
			return cb_onControlReady;
		}

		static void n_OnControlReady (IntPtr jnienv, IntPtr native__this)
		{
			global::pdftron.PDF.PDFViewCtrl.IToolManager __this = global::Java.Lang.Object.GetObject<global::pdftron.PDF.PDFViewCtrl.IToolManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnControlReady ();
		}
#pragma warning restore 0169

		IntPtr id_onControlReady;
		public void OnControlReady ()
		{
			if (id_onControlReady == IntPtr.Zero)
				id_onControlReady = JNIEnv.GetMethodID (class_ref, "onControlReady", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onControlReady);
		}

		static Delegate cb_onCustomEvent_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetOnCustomEvent_Ljava_lang_Object_Handler ()
		{
			if (cb_onCustomEvent_Ljava_lang_Object_ == null)
				cb_onCustomEvent_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnCustomEvent_Ljava_lang_Object_);
			return cb_onCustomEvent_Ljava_lang_Object_;
		}

		/// <summary>
		/// The argument is wrapped as a plain Java object, and any interpretation of its concrete
		/// type is left to the listener.
		/// </summary>
		static void n_OnCustomEvent_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::pdftron.PDF.PDFViewCtrl.IToolManager __this = global::Java.Lang.Object.GetObject<global::pdftron.PDF.PDFViewCtrl.IToolManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnCustomEvent (p0);
		}
#pragma warning restore 0169

		IntPtr id_onCustomEvent_Ljava_lang_Object_;
		public void OnCustomEvent (global::Java.Lang.Object p0)
		{
			if (id_onCustomEvent_Ljava_lang_Object_ == IntPtr.Zero)
				id_onCustomEvent_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "onCustomEvent", "(Ljava/lang/Object;)V");
			JNIEnv.CallVoidMethod (Handle, id_onCustomEvent_Ljava_lang_Object_, new JValue (p0));
		}

		static Delegate cb_onDocumentDownloadEvent_IIIILjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnDocumentDownloadEvent_IIIILjava_lang_String_Handler ()
		{
			if (cb_onDocumentDownloadEvent_IIIILjava_lang_String_ == null)
				cb_onDocumentDownloadEvent_IIIILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int, int, IntPtr>) n_OnDocumentDownloadEvent_IIIILjava_lang_String_);
			return cb_onDocumentDownloadEvent_IIIILjava_lang_String_;
		}

		/// <summary>
		/// Converts the Java string to a managed string without releasing the caller's reference.
		/// </summary>
		static void n_OnDocumentDownloadEvent_IIIILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2, int p3, IntPtr native_p4)
		{
			global::pdftron.PDF.PDFViewCtrl.IToolManager __this = global::Java.Lang.Object.GetObject<global::pdftron.PDF.PDFViewCtrl.IToolManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p4 = JNIEnv.GetString (native_p4, JniHandleOwnership.DoNotTransfer);
			__this.OnDocumentDownloadEvent (p0, p1, p2, p3, p4);
		}
#pragma warning restore 0169

		IntPtr id_onDocumentDownloadEvent_IIIILjava_lang_String_;
		public void OnDocumentDownloadEvent (int p0, int p1, int p2, int p3, string p4)
		{
			if (id_onDocumentDownloadEvent_IIIILjava_lang_String_ == IntPtr.Zero)
				id_onDocumentDownloadEvent_IIIILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onDocumentDownloadEvent", "(IIIILjava/lang/String;)V");
			// NewString makes a local Java string reference for the call. It is deleted afterwards
			// so that repeated download events do not fill the JNI local reference table.
			IntPtr native_p4 = JNIEnv.NewString (p4);
			JNIEnv.CallVoidMethod (Handle, id_onDocumentDownloadEvent_IIIILjava_lang_String_, new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3), new JValue (native_p4));
			JNIEnv.DeleteLocalRef (native_p4);
		}

		static Delegate cb_onDoubleTap_Landroid_view_MotionEvent_;
		/// <summary>
		/// Cached connector delegate for onDoubleTap. Its delegate type returns bool, matching the
		/// boolean result of the Java method.
		/// </summary>
		static Delegate GetOnDoubleTap_Landroid_view_MotionEvent_Handler ()
		{
			if (cb_onDoubleTap_Landroid_view_MotionEvent_ == null)
				cb_onDoubleTap_Landroid_view_MotionEvent_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_OnDoubleTap_Landroid_view_MotionEvent_);
			return cb_onDoubleTap_Landroid_view_MotionEvent_;
		}

	}
    }
}
