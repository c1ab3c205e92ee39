/*
 * Binds Java classes to managed code over JNI: an analytics adapter with a static instance, a
 * signature picker dialog, and the dialog's nested drawing view and listener interface. A managed
 * call looks up the Java method ID, keeps it in a static field for later calls, and invokes the
 * Java method on the object's Handle, wrapping any returned reference as a managed object. Calls
 * coming from Java enter through static n_ methods. Their delegates are built lazily by the
 * Get...Handler methods named in the Register attributes. Each n_ method turns raw JNI pointers
 * into managed objects and forwards to the managed member. The listener interface has an invoker,
 * which wraps a Java implementation, and an implementor, which lets a managed event handler act as
 * a Java listener.
 */
namespace pdftron.PDF.Utils
{
	using System;
	using System.Text;
	using System.Collections.Generic;

	using Android;
	using Android.OS;
	using Android.Text.Method;
	using Android.Runtime;
	using Android.Views;
	using Android.Widget;
	using Android.Media;
	using Android.Views.Animations;
	using Android.Graphics.Drawables;
	using Android.Locations;
	using Android.Hardware;
	using Android.Content;
	using Android.Content.Res;
	using Android.Text;
	using Android.Webkit;
	using Android.Database;
	using Android.Graphics;
	using Android.Util;
	using Android.Provider;
	using Java.Nio;
	using Java.Lang;
	using Java.Text;
	using Java.Interop;
	using pdftron.PDF.Utils;

	[global::Android.Runtime.Register ("pdftron/PDF/Utils/AnalyticsHandlerAdapter", DoNotGenerateAcw=true)]
	public partial class AnalyticsHandlerAdapter : global::Java.Lang.Object {

		/// <summary>
		/// Cache that JNIEnv.FindClass fills through its ref parameter on the first read of
		/// class_ref; later reads reuse it instead of searching for the class again.
		/// </summary>
		internal static IntPtr java_class_handle;

		/// <summary>
		/// Wraps a Java object that already exists; transfer says whether this wrapper takes over
		/// the given reference or leaves it with the caller.
		/// </summary>
		protected AnalyticsHandlerAdapter (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Method ID of the Java no-argument constructor, looked up the first time an exact
		/// AnalyticsHandlerAdapter is created and reused after that.
		/// </summary>
		static IntPtr id_ctor;

		[global::Android.Runtime.Register (".ctor", "()V", "")] 
		public AnalyticsHandlerAdapter ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means a Java peer exists, so creating a second Java
			// object here would orphan the first one.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass must be created from its own type, so that the Java class
				// created for that subclass is the one instantiated and its overrides route back
				// into managed code; the cached id_ctor would create a plain
				// AnalyticsHandlerAdapter instead.
				if (GetType () != typeof (AnalyticsHandlerAdapter)) {
					// TransferLocalRef hands the new local reference to this wrapper, which then
					// owns its release.
					SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// The constructor ID is looked up once and reused, because GetMethodID is a JNI
				// lookup by name and signature.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}


		/// <summary>
		/// Resolves the Java class by its JNI name and caches the result in java_class_handle;
		/// every method-ID lookup in this class goes through it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("pdftron/PDF/Utils/AnalyticsHandlerAdapter", ref java_class_handle);
			}
		}

		/// <summary>
		/// Used together with ThresholdType to decide whether a Java call may dispatch virtually or
		/// must be non-virtual.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (AnalyticsHandlerAdapter); }
		}

		static IntPtr id_getInstance;
		/// <summary>
		/// Calls the static Java getInstance method and wraps its result. The ID is cached on first
		/// use, and the returned local reference is passed to the wrapper with TransferLocalRef.
		/// </summary>
		public static global::pdftron.PDF.Utils.AnalyticsHandlerAdapter Instance {
			[global::Android.Runtime.Register ("getInstance", "()Lpdftron/PDF/Utils/AnalyticsHandlerAdapter;", "GetGetInstanceHandler")]
			get {
		   		if (id_getInstance == IntPtr.Zero)
					id_getInstance = JNIEnv.GetStaticMethodID (class_ref, "getInstance", "()Lpdftron/PDF/Utils/AnalyticsHandlerAdapter;");
		   		try {
						return GetObject<global::pdftron.PDF.Utils.AnalyticsHandlerAdapter> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getInstance), JniHandleOwnership.TransferLocalRef);
		   		} finally {
		   		}
			}
		}

		/// <summary>
		/// Delegate for Java calls to addCrashExtraData, created on first request and kept so it is
		/// built once.
		/// </summary>
		static Delegate cb_addCrashExtraData_Ljava_lang_String_Ljava_lang_String_;
		/// <summary>
		/// Supplies the cached delegate, building it on first call; JNINativeWrapper.CreateDelegate
		/// wraps the target so that a managed exception raised inside it is handled by the Android
		/// runtime and does not unwind through the JNI frames.
		/// </summary>
		private static Delegate GetAddCrashExtraData_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_addCrashExtraData_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_addCrashExtraData_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddCrashExtraData_Ljava_lang_String_Ljava_lang_String_);
			return cb_addCrashExtraData_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point when Java calls addCrashExtraData on an object backed by managed code. It
		/// finds the managed wrapper for native__this, converts both Java strings, and forwards
		/// them to AddCrashExtraData.
		/// </summary>
		static void n_AddCrashExtraData_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::pdftron.PDF.Utils.AnalyticsHandlerAdapter __this = global::Java.Lang.Object.GetObject<global::pdftron.PDF.Utils.AnalyticsHandlerAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer leaves the argument references owned by the Java caller, so this
			// method must not free them.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.AddCrashExtraData (p0, p1);
		}

		static Delegate cb_sendEvent_Ljava_lang_String_;
		private static Delegate GetSendEvent_Ljava_lang_String_Handler ()
		{
			if (cb_sendEvent_Ljava_lang_String_ == null)
				cb_sendEvent_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SendEvent_Ljava_lang_String_);
			return cb_sendEvent_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point for Java's sendEvent: wraps native__this, converts the single string
		/// argument, and calls SendEvent on the managed object.
		/// </summary>
		static void n_SendEvent_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::pdftron.PDF.Utils.AnalyticsHandlerAdapter __this = global::Java.Lang.Object.GetObject<global::pdftron.PDF.Utils.AnalyticsHandlerAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SendEvent (p0);
		}

		static Delegate cb_sendException_Ljava_lang_Exception_;
		private static Delegate GetSendException_Ljava_lang_Exception_Handler ()
		{
			if (cb_sendException_Ljava_lang_Exception_ == null)
				cb_sendException_Ljava_lang_Exception_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SendException_Ljava_lang_Exception_);
			return cb_sendException_Ljava_lang_Exception_;
		}

		/// <summary>
		/// Entry point for Java's sendException: the exception argument is wrapped as a
		/// Java.Lang.Exception, leaving ownership of its reference with the caller, then passed to
		/// SendException.
		/// </summary>
		static void n_SendException_Ljava_lang_Exception_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::pdftron.PDF.Utils.AnalyticsHandlerAdapter __this = global::Java.Lang.Object.GetObject<global::pdftron.PDF.Utils.AnalyticsHandlerAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Exception p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Exception> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SendException (p0);
		}

		static IntPtr id_setInstance_Lpdftron_PDF_Utils_AnalyticsHandlerAdapter_;
		static IntPtr id_addCrashExtraData_Ljava_lang_String_Ljava_lang_String_;
		static IntPtr id_sendEvent_Ljava_lang_String_;
		static IntPtr id_sendException_Ljava_lang_Exception_;
	}

	[global::Android.Runtime.Register ("pdftron/PDF/Utils/SignaturePickerDialog", DoNotGenerateAcw=true)]
	public partial class SignaturePickerDialog : global::Android.App.AlertDialog {

		/// <summary>
		/// Class-handle cache for SignaturePickerDialog, filled on the first read of class_ref.
		/// </summary>
		internal static IntPtr java_class_handle;

		/// <summary>
		/// Wraps an existing Java SignaturePickerDialog; transfer decides who owns the given
		/// reference.
		/// </summary>
		protected SignaturePickerDialog (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor_Landroid_content_Context_;
		static IntPtr id_ctor_Landroid_content_Context_I;

		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("pdftron/PDF/Utils/SignaturePickerDialog", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (SignaturePickerDialog); }
		}

		/// <summary>
		/// Delegate for Java calls to getPaths, built once by GetGetPathsHandler.
		/// </summary>
		static Delegate cb_getPaths;
		private static Delegate GetGetPathsHandler ()
		{
			if (cb_getPaths == null)
				cb_getPaths = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPaths);
			return cb_getPaths;
		}

		/// <summary>
		/// Java-side entry for getPaths: reads the managed Paths property and returns it as a fresh
		/// local JNI reference, which the Java caller receives.
		/// </summary>
		static IntPtr n_GetPaths (IntPtr jnienv, IntPtr native__this)
		{
			global::pdftron.PDF.Utils.SignaturePickerDialog __this = global::Java.Lang.Object.GetObject<global::pdftron.PDF.Utils.SignaturePickerDialog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Paths);
		}

		static IntPtr id_getPaths;
		/// <summary>
		/// Returns the Java LinkedList produced by getPaths on the dialog, wrapped as a managed
		/// object.
		/// </summary>
		public virtual global::Java.Util.LinkedList Paths {
			[global::Android.Runtime.Register ("getPaths", "()Ljava/util/LinkedList;", "GetGetPathsHandler")]
			get {
		   		if (id_getPaths == IntPtr.Zero)
					id_getPaths = JNIEnv.GetMethodID (class_ref, "getPaths", "()Ljava/util/LinkedList;");
		   		try {
					// When the object is exactly this type, the call dispatches virtually. For a
					// managed subclass, the call is made non-virtual on ThresholdClass. Otherwise,
					// a subclass override that calls base.Paths would reach its own Java override
					// again and recurse without end.
					if (GetType () == ThresholdType)
						return GetObject<global::Java.Util.LinkedList> (JNIEnv.CallObjectMethod  (Handle, id_getPaths), JniHandleOwnership.TransferLocalRef);
				else
						return GetObject<global::Java.Util.LinkedList> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPaths", "()Ljava/util/LinkedList;")), JniHandleOwnership.TransferLocalRef);
		   		} finally {
		   		}
			}
		}

		static Delegate cb_getSignatureBoundingBox;
		private static Delegate GetGetSignatureBoundingBoxHandler ()
		{
			if (cb_getSignatureBoundingBox == null)
				cb_getSignatureBoundingBox = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSignatureBoundingBox);
			return cb_getSignatureBoundingBox;
		}

		/// <summary>
		/// Java-side entry for getSignatureBoundingBox: forwards to the managed
		/// SignatureBoundingBox property and returns a new local reference to the RectF.
		/// </summary>
		static IntPtr n_GetSignatureBoundingBox (IntPtr jnienv, IntPtr native__this)
		{
			global::pdftron.PDF.Utils.SignaturePickerDialog __this = global::Java.Lang.Object.GetObject<global::pdftron.PDF.Utils.SignaturePickerDialog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SignatureBoundingBox);
		}

		static IntPtr id_getSignatureBoundingBox;
		/// <summary>
		/// Returns the RectF from the Java getSignatureBoundingBox method; for subclasses it takes
		/// the same non-virtual route as Paths, with the method ID looked up on every call.
		/// </summary>
		public virtual global::Android.Graphics.RectF SignatureBoundingBox {
			[global::Android.Runtime.Register ("getSignatureBoundingBox", "()Landroid/graphics/RectF;", "GetGetSignatureBoundingBoxHandler")]
			get {
		   		if (id_getSignatureBoundingBox == IntPtr.Zero)
					id_getSignatureBoundingBox = JNIEnv.GetMethodID (class_ref, "getSignatureBoundingBox", "()Landroid/graphics/RectF;");
		   		try {
					if (GetType () == ThresholdType)
						return GetObject<global::Android.Graphics.RectF> (JNIEnv.CallObjectMethod  (Handle, id_getSignatureBoundingBox), JniHandleOwnership.TransferLocalRef);
				else
						return GetObject<global::Android.Graphics.RectF> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSignatureBoundingBox", "()Landroid/graphics/RectF;")), JniHandleOwnership.TransferLocalRef);
		   		} finally {
		   		}
			}
		}

		static Delegate cb_setMakeDefaultSignatureCheckboxVisible_Z;
		private static Delegate GetSetMakeDefaultSignatureCheckboxVisible_ZHandler ()
		{
			if (cb_setMakeDefaultSignatureCheckboxVisible_Z == null)
				cb_setMakeDefaultSignatureCheckboxVisible_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetMakeDefaultSignatureCheckboxVisible_Z);
			return cb_setMakeDefaultSignatureCheckboxVisible_Z;
		}

		/// <summary>
		/// Java-side entry for setMakeDefaultSignatureCheckboxVisible; the JNI boolean arrives as a
		/// bool and goes straight to the managed method without conversion.
		/// </summary>
		static void n_SetMakeDefaultSignatureCheckboxVisible_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::pdftron.PDF.Utils.SignaturePickerDialog __this = global::Java.Lang.Object.GetObject<global::pdftron.PDF.Utils.SignaturePickerDialog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetMakeDefaultSignatureCheckboxVisible (p0);
		}

		static IntPtr id_setMakeDefaultSignatureCheckboxVisible_Z;

		static Delegate cb_shouldOverwriteOldSignature;
		private static Delegate GetShouldOverwriteOldSignatureHandler ()
		{
			if (cb_shouldOverwriteOldSignature == null)
				cb_shouldOverwriteOldSignature = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_ShouldOverwriteOldSignature);
			return cb_shouldOverwriteOldSignature;
		}

		/// <summary>
		/// Java-side entry for shouldOverwriteOldSignature; returns the managed method's bool to
		/// Java.
		/// </summary>
		static bool n_ShouldOverwriteOldSignature (IntPtr jnienv, IntPtr native__this)
		{
			global::pdftron.PDF.Utils.SignaturePickerDialog __this = global::Java.Lang.Object.GetObject<global::pdftron.PDF.Utils.SignaturePickerDialog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ShouldOverwriteOldSignature ();
		}

		static IntPtr id_shouldOverwriteOldSignature;
		[global::Android.Runtime.Register ("shouldOverwriteOldSignature", "()Z", "GetShouldOverwriteOldSignatureHandler")]
		public virtual unsafe bool ShouldOverwriteOldSignature ()
		{
			if (id_shouldOverwriteOldSignature == IntPtr.Zero)
				id_shouldOverwriteOldSignature = JNIEnv.GetMethodID (class_ref, "shouldOverwriteOldSignature", "()Z");
			try {
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_shouldOverwriteOldSignature);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "shouldOverwriteOldSignature", "()Z"));
			} finally {
			}
		}
		
		[global::Android.Runtime.Register ("pdftron/PDF/Utils/SignaturePickerDialog$SignaturePickerDialogListener", DoNotGenerateAcw=true)]
		internal partial class ISignaturePickerDialogListenerInvoker : global::Java.Lang.Object, ISignaturePickerDialogListener {
			/// <summary>
			/// Global reference to the runtime class of the wrapped Java object; unlike the outer
			/// classes, it is held per instance.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Validate runs as the base constructor's argument, so a handle that does not
			/// implement the listener interface is rejected before any wrapper state is set up.
			/// </summary>
			public ISignaturePickerDialogListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// The object's class is turned into a global reference so it outlives the current
				// JNI frame. The temporary local reference is then deleted so it does not count
				// against the local reference table.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Hides the inherited GetObject so that callers receive the listener interface type
			/// rather than a plain Java object.
			/// </summary>
			public static new ISignaturePickerDialogListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<ISignaturePickerDialogListener> (handle, transfer);
			}

			/// <summary>
			/// Checks the handle against the interface class and throws InvalidCastException naming
			/// both types when the check fails; otherwise it returns the handle unchanged.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
								JNIEnv.GetClassNameFromInstance (handle), "pdftron.PDF.Utils.SignaturePickerDialog.SignaturePickerDialogListener"));
				return handle;
			}

			/// <summary>
			/// Releases the global class reference before the base disposal. Setting the field to
			/// zero afterwards means a second Dispose does not delete the same global reference
			/// twice.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Looked up once, when the type is initialized, and used by Validate for the instance
			/// check.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("pdftron/PDF/Utils/SignaturePickerDialog$SignaturePickerDialogListener");

			/// <summary>
			/// Returns this instance's own class, so non-virtual calls target the class the wrapped
			/// object actually has.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return this.class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (ISignaturePickerDialogListenerInvoker); }
			}

			static Delegate cb_signatureDone_Z;
			private static Delegate GetSignatureDone_ZHandler ()
			{
				if (cb_signatureDone_Z == null)
					cb_signatureDone_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SignatureDone_Z);
				return cb_signatureDone_Z;
			}

			/// <summary>
			/// Java-side entry for signatureDone: wraps native__this as the listener interface and
			/// forwards the flag to its SignatureDone.
			/// </summary>
			static void n_SignatureDone_Z (IntPtr jnienv, IntPtr native__this, bool p0)
			{
				global::pdftron.PDF.Utils.SignaturePickerDialog.ISignaturePickerDialogListener __this = global::Java.Lang.Object.GetObject<global::pdftron.PDF.Utils.SignaturePickerDialog.ISignaturePickerDialogListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.SignatureDone (p0);
			}

			IntPtr id_signatureDone_Z;
		}
		
		/// <summary>
		/// Carries the boolean passed to signatureDone to managed event handlers.
		/// </summary>
		public class SignaturePickerDialogEventArgs : global::System.EventArgs {

			public SignaturePickerDialogEventArgs (bool p0)
			{
				this.p0 = p0;
			}
			
			bool p0;
			public bool P0 {
				get { return p0; }
			}
		}
		
		/// <summary>
		/// Managed listener backed by a Java class registered under this name; Java calls to
		/// signatureDone on it arrive at SignatureDone below.
		/// </summary>
		[global::Android.Runtime.Register ("mono/pdftron/PDF/Utils/SignaturePickerDialog_SignaturePickerDialogListenerImplementor")]
		internal sealed class ISignaturePickerDialogListenerImplementor : global::Java.Lang.Object, ISignaturePickerDialogListener {

			/// <summary>
			/// Object passed as the sender of each raised event, fixed when the implementor is
			/// created.
			/// </summary>
			object sender;

			/// <summary>
			/// Creates the Java peer by class name with its no-argument constructor;
			/// FinishCreateInstance completes construction before sender is stored.
			/// </summary>
			public ISignaturePickerDialogListenerImplementor (object sender) : base (Android.Runtime.JNIEnv.StartCreateInstance ("mono/pdftron/PDF/Utils/SignaturePickerDialog_SignaturePickerDialogListenerImplementor", "()V"), JniHandleOwnership.TransferLocalRef)
			{
				Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
				this.sender = sender;
			}

#pragma warning disable 0169
			/// <summary>
			/// Public field that holds the subscribed handlers; a null value means nobody is
			/// listening, so events are dropped.
			/// </summary>
			public EventHandler<SignaturePickerDialogEventArgs> Handler;

			/// <summary>
			/// Copies Handler into a local first, so a handler removed on another thread between
			/// the null check and the call cannot cause a NullReferenceException. With p0 true,
			/// every subscriber receives event args whose P0 is true, with sender as the source.
			/// </summary>
			public void SignatureDone (bool p0)
			{
				var __h = Handler;
				if (__h != null)
					__h (sender, new SignaturePickerDialogEventArgs (p0));
			}

			/// <summary>
			/// Reports whether no handler is attached; value itself must not be null, or reading
			/// Handler throws.
			/// </summary>
			internal static bool __IsEmpty (ISignaturePickerDialogListenerImplementor value)
			{
				return value.Handler == null;
			}
#pragma warning restore 0169
		}

		/// <summary>
		/// The third argument names the invoker type, which is used to wrap a Java object that
		/// implements this interface.
		/// </summary>
		[global::Android.Runtime.Register ("pdftron/PDF/Utils/SignaturePickerDialog$SignaturePickerDialogListener", "", "pdftron.PDF.Utils.SignaturePickerDialog/ISignaturePickerDialogListenerInvoker")]
		public interface ISignaturePickerDialogListener : global::Android.Runtime.IJavaObject {
			
			/// <summary>
			/// This string names the static handler method, the invoker type and the assembly
			/// "MelriRa". Renaming any of them breaks the lookup when Java calls signatureDone.
			/// </summary>
			[global::Android.Runtime.Register ("signatureDone", "(Z)V", "GetSignatureDone_ZHandler:pdftron.PDF.Utils.SignaturePickerDialog/ISignaturePickerDialogListenerInvoker, MelriRa")]
			void SignatureDone (bool p0);

		}
		
		[global::Android.Runtime.Register ("pdftron/PDF/Utils/SignaturePickerDialog$SignatureView", DoNotGenerateAcw=true)]
		public class SignatureView : global::Android.Views.View {

			/// <summary>
			/// Class-handle cache for the nested SignatureView, filled on the first read of
			/// class_ref.
			/// </summary>
			internal static IntPtr java_class_handle;

			/// <summary>
			/// Wraps an existing Java SignatureView with the given reference ownership.
			/// </summary>
			protected SignatureView (IntPtr javaReference, JniHandleOwnership transfer)
				: base (javaReference, transfer)
			{
			}


			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("pdftron/PDF/Utils/SignaturePickerDialog$SignatureView", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (SignatureView); }
			}

			/// <summary>
			/// Delegate for Java calls to getBoundingBox, created once on demand.
			/// </summary>
			static Delegate cb_getBoundingBox;
			private static Delegate GetGetBoundingBoxHandler ()
			{
				if (cb_getBoundingBox == null)
					cb_getBoundingBox = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBoundingBox);
				return cb_getBoundingBox;
			}

			/// <summary>
			/// Java-side entry for getBoundingBox: reads the managed BoundingBox and hands Java a
			/// new local reference.
			/// </summary>
			static IntPtr n_GetBoundingBox (IntPtr jnienv, IntPtr native__this)
			{
				global::pdftron.PDF.Utils.SignaturePickerDialog.SignatureView __this = global::Java.Lang.Object.GetObject<global::pdftron.PDF.Utils.SignaturePickerDialog.SignatureView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.BoundingBox);
			}

			static IntPtr id_getBoundingBox;
			/// <summary>
			/// Calls the Java getBoundingBox method and wraps the RectF it returns, using a
			/// non-virtual call when invoked on a managed subclass.
			/// </summary>
			public virtual global::Android.Graphics.RectF BoundingBox {
				[global::Android.Runtime.Register ("getBoundingBox", "()Landroid/graphics/RectF;", "GetGetBoundingBoxHandler")]
				get {
		   			if (id_getBoundingBox == IntPtr.Zero)
						id_getBoundingBox = JNIEnv.GetMethodID (class_ref, "getBoundingBox", "()Landroid/graphics/RectF;");
		   			try {
						if (GetType () == ThresholdType)
							return GetObject<global::Android.Graphics.RectF> (JNIEnv.CallObjectMethod  (Handle, id_getBoundingBox), JniHandleOwnership.TransferLocalRef);
					else
							return GetObject<global::Android.Graphics.RectF> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBoundingBox", "()Landroid/graphics/RectF;")), JniHandleOwnership.TransferLocalRef);
		   			} finally {
		   			}
				}
			}

			static Delegate cb_getSignaturePaths;
			private static Delegate GetGetSignaturePathsHandler ()
			{
				if (cb_getSignaturePaths == null)
					cb_getSignaturePaths = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSignaturePaths);
				return cb_getSignaturePaths;
			}

			/// <summary>
			/// Java-side entry for getSignaturePaths: returns the managed SignaturePaths list as a
			/// local JNI reference.
			/// </summary>
			static IntPtr n_GetSignaturePaths (IntPtr jnienv, IntPtr native__this)
			{
				global::pdftron.PDF.Utils.SignaturePickerDialog.SignatureView __this = global::Java.Lang.Object.GetObject<global::pdftron.PDF.Utils.SignaturePickerDialog.SignatureView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SignaturePaths);
			}

			static IntPtr id_getSignaturePaths;
			/// <summary>
			/// Wraps the Java LinkedList from getSignaturePaths. The ID is cached on first use for
			/// exact instances; subclasses look it up on ThresholdClass on every call.
			/// </summary>
			public virtual global::Java.Util.LinkedList SignaturePaths {
				[global::Android.Runtime.Register ("getSignaturePaths", "()Ljava/util/LinkedList;", "GetGetSignaturePathsHandler")]
				get {
		   			if (id_getSignaturePaths == IntPtr.Zero)
						id_getSignaturePaths = JNIEnv.GetMethodID (class_ref, "getSignaturePaths", "()Ljava/util/LinkedList;");
		   			try {
						if (GetType () == ThresholdType)
							return GetObject<global::Java.Util.LinkedList> (JNIEnv.CallObjectMethod  (Handle, id_getSignaturePaths), JniHandleOwnership.TransferLocalRef);
					else
							return GetObject<global::Java.Util.LinkedList> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSignaturePaths", "()Ljava/util/LinkedList;")), JniHandleOwnership.TransferLocalRef);
		   			} finally {
		   			}
				}
			}

			static Delegate cb_clearResources;
			private static Delegate GetClearResourcesHandler ()
			{
				if (cb_clearResources == null)
					cb_clearResources = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ClearResources);
				return cb_clearResources;
			}

			/// <summary>
			/// Java-side entry for clearResources; forwards to the managed ClearResources method.
			/// </summary>
			static void n_ClearResources (IntPtr jnienv, IntPtr native__this)
			{
				global::pdftron.PDF.Utils.SignaturePickerDialog.SignatureView __this = global::Java.Lang.Object.GetObject<global::pdftron.PDF.Utils.SignaturePickerDialog.SignatureView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.ClearResources ();
			}

			static IntPtr id_clearResources;
			[global::Android.Runtime.Register ("clearResources", "()V", "GetClearResourcesHandler")]
			public virtual unsafe void ClearResources ()
			{
				if (id_clearResources == IntPtr.Zero)
					id_clearResources = JNIEnv.GetMethodID (class_ref, "clearResources", "()V");
				try {
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_clearResources);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "clearResources", "()V"));
				} finally {
				}
			}

			static Delegate cb_eraseSignature;
			private static Delegate GetEraseSignatureHandler ()
			{
				if (cb_eraseSignature == null)
					cb_eraseSignature = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_EraseSignature);
				return cb_eraseSignature;
			}

			/// <summary>
			/// Java-side entry for eraseSignature; forwards to the managed EraseSignature method.
			/// </summary>
			static void n_EraseSignature (IntPtr jnienv, IntPtr native__this)
			{
				global::pdftron.PDF.Utils.SignaturePickerDialog.SignatureView __this = global::Java.Lang.Object.GetObject<global::pdftron.PDF.Utils.SignaturePickerDialog.SignatureView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.EraseSignature ();
			}

			static IntPtr id_eraseSignature;
			[global::Android.Runtime.Register ("eraseSignature", "()V", "GetEraseSignatureHandler")]
			public virtual unsafe void EraseSignature ()
			{
				if (id_eraseSignature == IntPtr.Zero)
					id_eraseSignature = JNIEnv.GetMethodID (class_ref, "eraseSignature", "()V");
				try {
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_eraseSignature);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "eraseSignature", "()V"));
				} finally {
				}
			}
		}
	}
}
