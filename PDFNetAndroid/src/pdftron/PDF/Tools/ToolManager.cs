/*
 * Exposes a Java tool-manager class to managed Android code. Each Java method becomes a virtual C#
 * member that calls through JNI, and each also has a static connector that lets Java call back
 * into a managed override. Every Java listener interface appears three ways: as a C# interface, as
 * an invoker that wraps a Java-side implementation, and as a sealed implementor that Java holds
 * and that raises C# events. The AnnotationModification, Move, ScaleBegin, SingleTapConfirmed, Up
 * and ToolChanged events create their implementor on first use, install it through the matching
 * Java setter, and clear that setter once no handlers remain. Method IDs for the direct call path
 * and all connector delegates are looked up on first use and then kept in fields.
 */
using System;
using Android.Runtime;

namespace pdftron.PDF.Tools {
	// Metadata.xml XPath class reference: path="/api/package[@name='pdftron.PDF.Tools']/class[@name='ToolManager']"
	[global::Android.Runtime.Register ("pdftron/PDF/Tools/ToolManager", DoNotGenerateAcw=true)]
	public class ToolManager : global::Java.Lang.Object, PDFViewCtrl.IToolManager {
		// event AnnotationModification
		#region Event AnnotationModification (ToolManager.AnnotationModificationListener)
		// Metadata.xml XPath interface reference: path="/api/package[@name='pdftron.PDF.Tools']/class[@name='ToolManager']/interface[@name='AnnotationModificationListener']"
		[global::Android.Runtime.Register ("pdftron/PDF/Tools/ToolManager$AnnotationModificationListener", "", "pdftron.PDF.Tools.ToolManager/IAnnotationModificationListenerInvoker")]
		public interface IAnnotationModificationListener : global::Android.Runtime.IJavaObject, System.IDisposable {
			
			// Metadata.xml XPath method reference: path="/api/package[@name='pdftron.PDF.Tools']/class[@name='ToolManager']/interface[@name='AnnotationModificationListener']/method[@name='annotationAdded' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[global::Android.Runtime.Register ("annotationAdded", "(Z)V", "GetAnnotationAdded_ZHandler:pdftron.PDF.Tools.ToolManager/IAnnotationModificationListenerInvoker, PdfTronTools")]
			void AnnotationAdded (bool p0);
		}

		/// <summary>
		/// Wraps a Java object that implements the annotation-modification listener interface, so
		/// managed code can call it like any IAnnotationModificationListener.
		/// Java.Lang.Object.GetObject builds one of these when such an object reaches managed code
		/// without a managed peer. Its static connector also serves managed classes that implement
		/// the interface, because the interface's Register attribute points
		/// GetAnnotationAdded_ZHandler at this type.
		/// </summary>
		[global::Android.Runtime.Register ("pdftron/PDF/Tools/ToolManager$AnnotationModificationListener", DoNotGenerateAcw=true)]
		internal class IAnnotationModificationListenerInvoker : global::Java.Lang.Object, IAnnotationModificationListener {
			
			/// <summary>
			/// Global reference to the listener interface's Java class, resolved when this type is
			/// first initialized. Validate compares every incoming handle against it, and nothing
			/// in this class releases it.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("pdftron/PDF/Tools/ToolManager$AnnotationModificationListener");

			/// <summary>
			/// Global reference to the wrapped object's own runtime class, which may be any Java
			/// class that implements the interface. Method IDs are resolved against it, and Dispose
			/// releases it.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Validate runs inside the base-constructor argument list, before the handle is
			/// stored. An object of the wrong Java type therefore fails with InvalidCastException
			/// before any wrapper exists.
			/// </summary>
			public IAnnotationModificationListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference that is valid only for the current
				// native frame. It is promoted to a global reference for class_ref, and the local
				// one is deleted at once so it does not hold a slot in the local reference table.
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Hides the inherited GetObject so the result is typed as the interface. Finding an
			/// existing peer or creating a new wrapper is left to Java.Lang.Object.GetObject, which
			/// honours the ownership passed in transfer.
			/// </summary>
			public static new IAnnotationModificationListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IAnnotationModificationListener> (handle, transfer);
			}

			/// <summary>
			/// Returns the handle unchanged when JNI reports that it is an instance of the listener
			/// interface. Otherwise it throws, and the message names the instance's actual Java
			/// class. It is static because it runs before the instance is constructed.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "pdftron.PDF.Tools.ToolManager.AnnotationModificationListener"));
				return handle;
			}

			/// <summary>
			/// Deletes the class reference and sets the field to zero. A repeated Dispose then
			/// skips the delete instead of releasing the same global reference twice. The base call
			/// disposes the object handle itself.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
			/// which managed type this wrapper stands for. For an invoker these are the wrapped
			/// object's runtime class and the invoker type itself.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return this.class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IAnnotationModificationListenerInvoker); }
			}

			/// <summary>
			/// Cache for the connector delegate. It is null until GetAnnotationAdded_ZHandler first
			/// runs, and the same delegate is returned on every later request.
			/// </summary>
			static Delegate cb_annotationAdded_Z;
			/// <summary>
			/// Connector named in the interface's Register attribute. The runtime asks for it when
			/// it binds the Java method annotationAdded, signature (Z)V, to a managed
			/// implementation. JNINativeWrapper.CreateDelegate wraps n_AnnotationAdded_Z so that
			/// native code can call it.
			/// </summary>
			static Delegate GetAnnotationAdded_ZHandler ()
			{
				if (cb_annotationAdded_Z == null)
					cb_annotationAdded_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_AnnotationAdded_Z);
				return cb_annotationAdded_Z;
			}

			/// <summary>
			/// Entry point from Java. It finds the managed object behind native__this with
			/// DoNotTransfer, because that reference still belongs to the calling JNI frame. It
			/// then passes the boolean unchanged to that object's AnnotationAdded.
			/// </summary>
			static void n_AnnotationAdded_Z (IntPtr jnienv, IntPtr native__this, bool p0)
			{
				global::pdftron.PDF.Tools.ToolManager.IAnnotationModificationListener __this = global::Java.Lang.Object.GetObject<global::pdftron.PDF.Tools.ToolManager.IAnnotationModificationListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.AnnotationAdded (p0);
			}

			/// <summary>
			/// Method ID cache, where zero means the ID has not been looked up yet. It is an
			/// instance field because it is resolved against class_ref, which can be a different
			/// class for each wrapped object.
			/// </summary>
			IntPtr id_annotationAdded_Z;
			/// <summary>
			/// Calls annotationAdded on the wrapped Java object, with the boolean packed in a
			/// JValue. The call is virtual, so the implementing Java class's own method runs.
			/// </summary>
			public unsafe void AnnotationAdded (bool p0)
			{
				if (id_annotationAdded_Z == IntPtr.Zero)
					id_annotationAdded_Z = JNIEnv.GetMethodID (class_ref, "annotationAdded", "(Z)V");
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_annotationAdded_Z, new JValue (p0));
			}
		}

		/// <summary>
		/// Java-visible listener that Java holds and calls; the managed side raises each call as
		/// the AnnotationModification event. It is sealed and internal, so code reaches it only
		/// through the event accessors and the factory method.
		/// </summary>
		[global::Android.Runtime.Register ("mono/pdftron/PDF/Tools/ToolManager_AnnotationModificationListenerImplementor")]
		internal sealed class IAnnotationModificationListenerImplementor : global::Java.Lang.Object, IAnnotationModificationListener {
			/// <summary>
			/// Passed as the sender to every handler. The factory method supplies the owning
			/// ToolManager here.
			/// </summary>
			object sender;

			public IAnnotationModificationListenerImplementor (object sender)
				: base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/pdftron/PDF/Tools/ToolManager_AnnotationModificationListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				// The base constructor has already allocated the Java object from the registered
				// class name and taken over its local reference. FinishCreateInstance now runs the
				// no-argument Java constructor with the managed peer already linked, and only
				// after that is sender stored.
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}

			/// <summary>
			/// Multicast delegate that the event accessors extend and shrink. Null means there are
			/// no subscribers, and that is what __IsEmpty tests.
			/// </summary>
			public EventHandler<AnnotationModificationEventArgs> Handler;

			/// <summary>
			/// Reads Handler once into a local, so the delegate that is tested is the same one that
			/// is invoked, even if a handler is removed between the two steps. With no subscribers
			/// the call from Java does nothing. Otherwise every subscriber receives the same
			/// arguments object, built from the boolean.
			/// </summary>
			public void AnnotationAdded (bool p0)
			{
				var _h = Handler;
				if (_h != null)
					_h (sender, new AnnotationModificationEventArgs (p0));
			}

			/// <summary>
			/// Handed to EventHelper.RemoveEventHandler. It returns true once the last handler is
			/// gone, which tells EventHelper to clear the Java listener through the property
			/// setter.
			/// </summary>
			internal static bool __IsEmpty (IAnnotationModificationListenerImplementor value)
			{
				return value.Handler == null;
			}
		}
		
		/// <summary>
		/// Carries the single boolean received from annotationAdded. P0 returns it exactly as Java
		/// passed it, and the class offers no way to change it afterwards.
		/// </summary>
		public class AnnotationModificationEventArgs : global::System.EventArgs {
			public AnnotationModificationEventArgs (bool p0)
			{
				this.p0 = p0;
			}
			
			bool p0;
			public bool P0 {
				get { return p0; }
			}
		}

		/// <summary>
		/// Weak reference to the current annotation-modification implementor. EventHelper reuses
		/// its target while that object is still alive. Otherwise it creates a fresh implementor
		/// through __CreateIAnnotationModificationListenerImplementor.
		/// </summary>
		WeakReference weak_implementor___SetAnnotationModificationListener;

		/// <summary>
		/// Adding a handler first reuses the live implementor or creates a new one. A newly created
		/// implementor is installed through the AnnotationModificationListener setter, and then the
		/// handler is appended to the implementor's Handler field. Assigning
		/// AnnotationModificationListener directly goes through the same Java setter that this
		/// event uses.
		/// </summary>
		public event EventHandler<AnnotationModificationEventArgs> AnnotationModification {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::pdftron.PDF.Tools.ToolManager.IAnnotationModificationListener, global::pdftron.PDF.Tools.ToolManager.IAnnotationModificationListenerImplementor> (
						ref weak_implementor___SetAnnotationModificationListener,
						__CreateIAnnotationModificationListenerImplementor,
						(__v) => AnnotationModificationListener = __v,
						(__h) => __h.Handler += value);
			}
			// Removing a handler takes it off the implementor. Once __IsEmpty reports that no
			// handlers are left, the property is set to null, so Java stops holding a listener
			// that would raise nothing.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::pdftron.PDF.Tools.ToolManager.IAnnotationModificationListener, global::pdftron.PDF.Tools.ToolManager.IAnnotationModificationListenerImplementor> (
						ref weak_implementor___SetAnnotationModificationListener,
						global::pdftron.PDF.Tools.ToolManager.IAnnotationModificationListenerImplementor.__IsEmpty,
						(__v) => AnnotationModificationListener = null,
						(__h) => __h.Handler -= value);
			}
		}

		/// <summary>
		/// Factory handed to EventHelper. Passing this makes the ToolManager the sender seen by
		/// every AnnotationModification handler.
		/// </summary>
		private global::pdftron.PDF.Tools.ToolManager.IAnnotationModificationListenerImplementor __CreateIAnnotationModificationListenerImplementor ()
		{
			return new global::pdftron.PDF.Tools.ToolManager.IAnnotationModificationListenerImplementor (this);
		}
		#endregion
		
		
		/// <summary>
		/// Integer constants bound to the Java fields that have the registered names. The
		/// twenty-one constants in this block take each value from 1 to 21 exactly once, so no two
		/// names share a value. Because they are C# const fields, their values are copied into
		/// calling code at build time.
		/// </summary>
		[global::Android.Runtime.Register ("e_annot_edit")]
		public const int EAnnotEdit = (int) 2;
		
		[global::Android.Runtime.Register ("e_annot_edit_line")]
		public const int EAnnotEditLine = (int) 13;
		
		[global::Android.Runtime.Register ("e_arrow_create")]
		public const int EArrowCreate = (int) 4;
		
		[global::Android.Runtime.Register ("e_digital_signature")]
		public const int EDigitalSignature = (int) 15;
		
		[global::Android.Runtime.Register ("e_form_fill")]
		public const int EFormFill = (int) 11;
		
		[global::Android.Runtime.Register ("e_ink_create")]
		public const int EInkCreate = (int) 7;
		
		[global::Android.Runtime.Register ("e_ink_eraser")]
		public const int EInkEraser = (int) 21;
		
		[global::Android.Runtime.Register ("e_line_create")]
		public const int ELineCreate = (int) 3;
		
		[global::Android.Runtime.Register ("e_link_action")]
		public const int ELinkAction = (int) 9;
		
		[global::Android.Runtime.Register ("e_oval_create")]
		public const int EOvalCreate = (int) 6;
		
		[global::Android.Runtime.Register ("e_pan")]
		public const int EPan = (int) 1;
		
		[global::Android.Runtime.Register ("e_rect_create")]
		public const int ERectCreate = (int) 5;
		
		[global::Android.Runtime.Register ("e_rich_media")]
		public const int ERichMedia = (int) 14;
		
		[global::Android.Runtime.Register ("e_signature")]
		public const int ESignature = (int) 16;
		
		[global::Android.Runtime.Register ("e_text_annot_create")]
		public const int ETextAnnotCreate = (int) 8;
		
		[global::Android.Runtime.Register ("e_text_create")]
		public const int ETextCreate = (int) 12;
		
		[global::Android.Runtime.Register ("e_text_highlight")]
		public const int ETextHighlight = (int) 18;
		
		[global::Android.Runtime.Register ("e_text_select")]
		public const int ETextSelect = (int) 10;
		
		[global::Android.Runtime.Register ("e_text_squiggly")]
		public const int ETextSquiggly = (int) 19;
		
		[global::Android.Runtime.Register ("e_text_strikeout")]
		public const int ETextStrikeout = (int) 20;
		
		[global::Android.Runtime.Register ("e_text_underline")]
		public const int ETextUnderline = (int) 17;

		/// <summary>
		/// Cache for the global reference to the Java ToolManager class. It stays zero until
		/// class_ref is first read.
		/// </summary>
		internal static IntPtr java_class_handle;
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Security", "CA1810:InitializeReferenceTypeStaticFieldsInline")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Portability", "CA1901:PInvokeDeclarationsShouldBePortable")]
		internal static IntPtr class_ref {
			// FindClass receives the cache field by reference, so only the first read performs a
			// class lookup and later reads return the stored reference. Every method-ID lookup in
			// this class starts from this reference.
			get {
				return JNIEnv.FindClass ("pdftron/PDF/Tools/ToolManager", ref java_class_handle);
			}
		}

		/// <summary>
		/// Together with ThresholdType, this marks the boundary between the bound Java class and
		/// managed subclasses. When GetType differs from ThresholdType, the members below call the
		/// Java ToolManager implementation non-virtually through this class instead of dispatching
		/// virtually.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType in every bound member. Equality means the object is a plain
		/// ToolManager. Inequality means a managed subclass, whose overrides must not be re-entered
		/// when they call their base members.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (ToolManager); }
		}

		/// <summary>
		/// Used when a Java ToolManager reaches managed code without a peer, and by subclasses. It
		/// adopts the given handle with the given ownership and creates nothing in Java.
		/// </summary>
		protected ToolManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Constructor ID for the direct path, looked up once and then cached. Subclass
		/// construction uses the type-based StartCreateInstance overload instead and never reads
		/// this field.
		/// </summary>
		static IntPtr id_ctor_Lpdftron_PDF_PDFViewCtrl_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='pdftron.PDF.Tools']/class[@name='ToolManager']/constructor[@name='ToolManager' and count(parameter)=1 and parameter[1][@type='pdftron.PDF.PDFViewCtrl']]"
		[Register (".ctor", "(Lpdftron/PDF/PDFViewCtrl;)V", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Security", "CA1810:InitializeReferenceTypeStaticFieldsInline")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Portability", "CA1901:PInvokeDeclarationsShouldBePortable")]
		public ToolManager (PDFViewCtrl p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle at this point means the Java object already exists and this managed
			// instance has been attached to it. The constructor then calls DisposeUnlessReferenced
			// and returns without making a second Java object.
			if (Handle != IntPtr.Zero) {
				DisposeUnlessReferenced ();
				return;
			}

			try {
				// A managed subclass needs a Java object of its own Java callable wrapper class,
				// so the instance is created from GetType rather than from the ToolManager class.
				// Otherwise Java calls on the object could not reach the subclass's overrides. For
				// example, for class Mine : ToolManager, GetType returns Mine, which is not equal
				// to ThresholdType, so this branch runs.
				if (GetType () != ThresholdType) {
					// StartCreateInstance allocates the Java object. SetHandle then links it to
					// this peer and takes over the local reference. Only after that does
					// FinishCreateInstance run the Java constructor with the PDFViewCtrl, so any
					// callback made during construction already finds the managed peer.
					SetHandle (JNIEnv.StartCreateInstance (GetType (), "(Lpdftron/PDF/PDFViewCtrl;)V", new JValue (p0)), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Lpdftron/PDF/PDFViewCtrl;)V", new JValue (p0));
					return;
				}
				// Direct path for a plain ToolManager. It resolves the constructor that takes a
				// PDFViewCtrl once, then allocates, links and constructs in the same three steps
				// as the subclass path.
				if (id_ctor_Lpdftron_PDF_PDFViewCtrl_ == IntPtr.Zero)
					id_ctor_Lpdftron_PDF_PDFViewCtrl_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lpdftron/PDF/PDFViewCtrl;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Lpdftron_PDF_PDFViewCtrl_, new JValue (p0)),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lpdftron_PDF_PDFViewCtrl_, new JValue (p0));
			} finally {
			}
		}

		/// <summary>
		/// Connector delegates for ToolManager members are static and built on first request. The
		/// runtime asks for them through the names in the Register attributes when a managed
		/// subclass overrides a member, so that Java calls on that subclass's object land in the
		/// matching n_ method.
		/// </summary>
		static Delegate cb_getAnnotationModificationListener;
		static Delegate GetGetAnnotationModificationListenerHandler ()
		{
			if (cb_getAnnotationModificationListener == null)
				cb_getAnnotationModificationListener = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAnnotationModificationListener);
			return cb_getAnnotationModificationListener;
		}

		/// <summary>
		/// Java-to-managed path for the getter. It finds the managed ToolManager behind
		/// native__this and reads the property, which a subclass may have overridden. It returns a
		/// new local reference, and the calling Java frame then owns that reference.
		/// </summary>
		static IntPtr n_GetAnnotationModificationListener (IntPtr jnienv, IntPtr native__this)
		{
			global::pdftron.PDF.Tools.ToolManager __this = global::Java.Lang.Object.GetObject<global::pdftron.PDF.Tools.ToolManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AnnotationModificationListener);
		}

		/// <summary>
		/// Connector for the listener setter, built on first request and shared by every
		/// ToolManager subclass instance.
		/// </summary>
		static Delegate cb_setAnnotationModificationListener_Lpdftron_PDF_Tools_ToolManager_AnnotationModificationListener_;
		static Delegate GetSetAnnotationModificationListener_Lpdftron_PDF_Tools_ToolManager_AnnotationModificationListener_Handler ()
		{
			if (cb_setAnnotationModificationListener_Lpdftron_PDF_Tools_ToolManager_AnnotationModificationListener_ == null)
				cb_setAnnotationModificationListener_Lpdftron_PDF_Tools_ToolManager_AnnotationModificationListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAnnotationModificationListener_Lpdftron_PDF_Tools_ToolManager_AnnotationModificationListener_);
			return cb_setAnnotationModificationListener_Lpdftron_PDF_Tools_ToolManager_AnnotationModificationListener_;
		}

		/// <summary>
		/// Wraps the incoming listener handle without taking ownership. If that Java object has no
		/// managed peer, GetObject builds an IAnnotationModificationListenerInvoker for it. The
		/// value then goes through the property setter, which a subclass may override.
		/// </summary>
		static void n_SetAnnotationModificationListener_Lpdftron_PDF_Tools_ToolManager_AnnotationModificationListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::pdftron.PDF.Tools.ToolManager __this = global::Java.Lang.Object.GetObject<global::pdftron.PDF.Tools.ToolManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::pdftron.PDF.Tools.ToolManager.IAnnotationModificationListener p0 = global::Java.Lang.Object.GetObject<global::pdftron.PDF.Tools.ToolManager.IAnnotationModificationListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AnnotationModificationListener = p0;
		}

#pragma warning disable 1591
		/// <summary>
		/// Reads and writes the listener held by the Java ToolManager. The AnnotationModification
		/// event calls this same setter when it installs or clears its implementor.
		/// </summary>
		public virtual unsafe global::pdftron.PDF.Tools.ToolManager.IAnnotationModificationListener AnnotationModificationListener {
#pragma warning restore 1591
			[Register ("getAnnotationModificationListener", "()Lpdftron/PDF/Tools/ToolManager$AnnotationModificationListener;", "GetGetAnnotationModificationListenerHandler")]
			get {
				// The method ID is cached on first use. A plain ToolManager calls the Java getter
				// virtually. A subclass calls it non-virtually against ThresholdClass, so an
				// override that calls base reaches the Java getter instead of landing in itself
				// again.
				if (id_getAnnotationModificationListener == IntPtr.Zero)
					id_getAnnotationModificationListener = JNIEnv.GetMethodID (class_ref, "getAnnotationModificationListener", "()Lpdftron/PDF/Tools/ToolManager$AnnotationModificationListener;");
				try {

					// GetObject with TransferLocalRef takes over the local reference that the call
					// returns, so neither branch deletes it explicitly. The non-virtual branch
					// looks its method ID up on every call instead of caching it.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::pdftron.PDF.Tools.ToolManager.IAnnotationModificationListener> (JNIEnv.CallObjectMethod (Handle, id_getAnnotationModificationListener), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::pdftron.PDF.Tools.ToolManager.IAnnotationModificationListener> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAnnotationModificationListener", "()Lpdftron/PDF/Tools/ToolManager$AnnotationModificationListener;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setAnnotationModificationListener", "(Lpdftron/PDF/Tools/ToolManager$AnnotationModificationListener;)V", "GetSetAnnotationModificationListener_Lpdftron_PDF_Tools_ToolManager_AnnotationModificationListener_Handler")]
			set {
				// ToLocalJniHandle makes a local reference for the value that lives only for this
				// call. The finally block deletes it whether the Java call returns normally or
				// throws.
				if (id_setAnnotationModificationListener_Lpdftron_PDF_Tools_ToolManager_AnnotationModificationListener_ == IntPtr.Zero)
					id_setAnnotationModificationListener_Lpdftron_PDF_Tools_ToolManager_AnnotationModificationListener_ = JNIEnv.GetMethodID (class_ref, "setAnnotationModificationListener", "(Lpdftron/PDF/Tools/ToolManager$AnnotationModificationListener;)V");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setAnnotationModificationListener_Lpdftron_PDF_Tools_ToolManager_AnnotationModificationListener_, new JValue (native_value));
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAnnotationModificationListener", "(Lpdftron/PDF/Tools/ToolManager$AnnotationModificationListener;)V"), new JValue (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Both IDs belong to the ToolManager class, so these fields are shared by all instances.
		/// Each stays zero until its accessor first runs.
		/// </summary>
		static IntPtr id_getAnnotationModificationListener;
		static IntPtr id_setAnnotationModificationListener_Lpdftron_PDF_Tools_ToolManager_AnnotationModificationListener_;
		/// <summary>
		/// Connector built on first request, so that a subclass which overrides PDFViewCtrl can
		/// answer Java's getPDFViewCtrl calls.
		/// </summary>
		static Delegate cb_getPDFViewCtrl;
		static Delegate GetGetPDFViewCtrlHandler ()
		{
			if (cb_getPDFViewCtrl == null)
				cb_getPDFViewCtrl = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPDFViewCtrl);
			return cb_getPDFViewCtrl;
		}

		/// <summary>
		/// Returns the override's result to Java as a new local reference, owned by the calling
		/// frame.
		/// </summary>
		static IntPtr n_GetPDFViewCtrl (IntPtr jnienv, IntPtr native__this)
		{
			global::pdftron.PDF.Tools.ToolManager __this = global::Java.Lang.Object.GetObject<global::pdftron.PDF.Tools.ToolManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.PDFViewCtrl);
		}

#pragma warning disable 1591
		/// <summary>
		/// Only getPDFViewCtrl is bound, so the property is read-only and there is no managed
		/// setter.
		/// </summary>
		public virtual unsafe PDFViewCtrl PDFViewCtrl {
#pragma warning restore 1591
			[Register ("getPDFViewCtrl", "()Lpdftron/PDF/PDFViewCtrl;", "GetGetPDFViewCtrlHandler")]
			get {
				// Uses the same virtual-versus-non-virtual choice as the other accessors.
				// GetObject adopts the returned local reference and reuses an existing managed
				// PDFViewCtrl peer when one is registered.
				if (id_getPDFViewCtrl == IntPtr.Zero)
					id_getPDFViewCtrl = JNIEnv.GetMethodID (class_ref, "getPDFViewCtrl", "()Lpdftron/PDF/PDFViewCtrl;");
				try {

					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<PDFViewCtrl> (JNIEnv.CallObjectMethod (Handle, id_getPDFViewCtrl), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<PDFViewCtrl> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPDFViewCtrl", "()Lpdftron/PDF/PDFViewCtrl;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static IntPtr id_getPDFViewCtrl;
		/// <summary>
		/// Connector pair for getTool and setTool. Each delegate is built only when the runtime
		/// requests it for a subclass.
		/// </summary>
		static Delegate cb_getTool;
		static Delegate GetGetToolHandler ()
		{
			if (cb_getTool == null)
				cb_getTool = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTool);
			return cb_getTool;
		}

		/// <summary>
		/// Reads the current tool through the property, which a subclass may override, and returns
		/// it to Java as a local reference.
		/// </summary>
		static IntPtr n_GetTool (IntPtr jnienv, IntPtr native__this)
		{
			global::pdftron.PDF.Tools.ToolManager __this = global::Java.Lang.Object.GetObject<global::pdftron.PDF.Tools.ToolManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Tool);
		}

		static Delegate cb_setTool_Lpdftron_PDF_Tools_ToolManager_Tool_;
		static Delegate GetSetTool_Lpdftron_PDF_Tools_ToolManager_Tool_Handler ()
		{
			if (cb_setTool_Lpdftron_PDF_Tools_ToolManager_Tool_ == null)
				cb_setTool_Lpdftron_PDF_Tools_ToolManager_Tool_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetTool_Lpdftron_PDF_Tools_ToolManager_Tool_);
			return cb_setTool_Lpdftron_PDF_Tools_ToolManager_Tool_;
		}

		/// <summary>
		/// Wraps the incoming tool handle without owning it. A tool implemented in Java with no
		/// managed peer arrives as an IToolInvoker.
		/// </summary>
		static void n_SetTool_Lpdftron_PDF_Tools_ToolManager_Tool_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::pdftron.PDF.Tools.ToolManager __this = global::Java.Lang.Object.GetObject<global::pdftron.PDF.Tools.ToolManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::pdftron.PDF.Tools.ToolManager.ITool p0 = global::Java.Lang.Object.GetObject<global::pdftron.PDF.Tools.ToolManager.ITool> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Tool = p0;
		}

#pragma warning disable 1591
		/// <summary>
		/// The tool currently held by the Java ToolManager. It is typed as ITool whether it was
		/// implemented in Java or in managed code.
		/// </summary>
		public virtual unsafe global::pdftron.PDF.Tools.ToolManager.ITool Tool {
#pragma warning restore 1591
			[Register ("getTool", "()Lpdftron/PDF/Tools/ToolManager$Tool;", "GetGetToolHandler")]
			get {
				// When the Java tool has no managed peer, GetObject wraps it in IToolInvoker,
				// which is the invoker named by ITool's Register attribute.
				if (id_getTool == IntPtr.Zero)
					id_getTool = JNIEnv.GetMethodID (class_ref, "getTool", "()Lpdftron/PDF/Tools/ToolManager$Tool;");
				try {

					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::pdftron.PDF.Tools.ToolManager.ITool> (JNIEnv.CallObjectMethod (Handle, id_getTool), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::pdftron.PDF.Tools.ToolManager.ITool> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTool", "()Lpdftron/PDF/Tools/ToolManager$Tool;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setTool", "(Lpdftron/PDF/Tools/ToolManager$Tool;)V", "GetSetTool_Lpdftron_PDF_Tools_ToolManager_Tool_Handler")]
			set {
				// The setter caches its method ID on first use. The finally block deletes the
				// tool's local reference once the Java call is over.
				if (id_setTool_Lpdftron_PDF_Tools_ToolManager_Tool_ == IntPtr.Zero)
					id_setTool_Lpdftron_PDF_Tools_ToolManager_Tool_ = JNIEnv.GetMethodID (class_ref, "setTool", "(Lpdftron/PDF/Tools/ToolManager$Tool;)V");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setTool_Lpdftron_PDF_Tools_ToolManager_Tool_, new JValue (native_value));
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTool", "(Lpdftron/PDF/Tools/ToolManager$Tool;)V"), new JValue (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static IntPtr id_getTool;
		static IntPtr id_setTool_Lpdftron_PDF_Tools_ToolManager_Tool_;
		/// <summary>
		/// Connector for createDefaultTool, through which a subclass can supply its own default by
		/// overriding CreateDefaultTool.
		/// </summary>
		static Delegate cb_createDefaultTool;
		static Delegate GetCreateDefaultToolHandler ()
		{
			if (cb_createDefaultTool == null)
				cb_createDefaultTool = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_CreateDefaultTool);
			return cb_createDefaultTool;
		}

		/// <summary>
		/// Calls CreateDefaultTool, which a subclass may override, and converts its result into a
		/// local reference. Java therefore receives the object that the override returned.
		/// </summary>
		static IntPtr n_CreateDefaultTool (IntPtr jnienv, IntPtr native__this)
		{
			global::pdftron.PDF.Tools.ToolManager __this = global::Java.Lang.Object.GetObject<global::pdftron.PDF.Tools.ToolManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CreateDefaultTool ());
		}

#pragma warning disable 1591
		// Metadata.xml XPath method reference: path="/api/package[@name='pdftron.PDF.Tools']/class[@name='ToolManager']/method[@name='createDefaultTool' and count(parameter)=0]"
		[Register ("createDefaultTool", "()Lpdftron/PDF/Tools/ToolManager$Tool;", "GetCreateDefaultToolHandler")]
		public virtual unsafe global::pdftron.PDF.Tools.ToolManager.ITool CreateDefaultTool ()
		{
			// Takes no arguments, so only the threshold choice matters. A plain ToolManager
			// dispatches virtually, while a subclass reaches the Java createDefaultTool directly.
			// GetObject adopts the result with TransferLocalRef.
			if (id_createDefaultTool == IntPtr.Zero)
				id_createDefaultTool = JNIEnv.GetMethodID (class_ref, "createDefaultTool", "()Lpdftron/PDF/Tools/ToolManager$Tool;");
			try {

				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::pdftron.PDF.Tools.ToolManager.ITool> (JNIEnv.CallObjectMethod (Handle, id_createDefaultTool), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::pdftron.PDF.Tools.ToolManager.ITool> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "createDefaultTool", "()Lpdftron/PDF/Tools/ToolManager$Tool;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
#pragma warning restore 1591

		static IntPtr id_createDefaultTool;
		static Delegate cb_createTool_ILpdftron_PDF_Tools_ToolManager_Tool_;
		/// <summary>
		/// Connector for createTool. Its delegate type carries the int as a plain value and the
		/// tool as a handle.
		/// </summary>
		static Delegate GetCreateTool_ILpdftron_PDF_Tools_ToolManager_Tool_Handler ()
		{
			if (cb_createTool_ILpdftron_PDF_Tools_ToolManager_Tool_ == null)
				cb_createTool_ILpdftron_PDF_Tools_ToolManager_Tool_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr, IntPtr>) n_CreateTool_ILpdftron_PDF_Tools_ToolManager_Tool_);
			return cb_createTool_ILpdftron_PDF_Tools_ToolManager_Tool_;
		}

		/// <summary>
		/// Passes the int unchanged and wraps the tool handle without owning it. It then returns
		/// the override's result to Java as a new local reference.
		/// </summary>
		static IntPtr n_CreateTool_ILpdftron_PDF_Tools_ToolManager_Tool_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::pdftron.PDF.Tools.ToolManager __this = global::Java.Lang.Object.GetObject<global::pdftron.PDF.Tools.ToolManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::pdftron.PDF.Tools.ToolManager.ITool p1 = global::Java.Lang.Object.GetObject<global::pdftron.PDF.Tools.ToolManager.ITool> (native_p1, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.CreateTool (p0, p1));
			return __ret;
		}

#pragma warning disable 1591
		// Metadata.xml XPath method reference: path="/api/package[@name='pdftron.PDF.Tools']/class[@name='ToolManager']/method[@name='createTool' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='pdftron.PDF.Tools.ToolManager.Tool']]"
		[Register ("createTool", "(ILpdftron/PDF/Tools/ToolManager$Tool;)Lpdftron/PDF/Tools/ToolManager$Tool;", "GetCreateTool_ILpdftron_PDF_Tools_ToolManager_Tool_Handler")]
		public virtual unsafe global::pdftron.PDF.Tools.ToolManager.ITool CreateTool (int p0, global::pdftron.PDF.Tools.ToolManager.ITool p1)
		{
			// The int goes to Java unchanged in a JValue, and only the tool needs a local
			// reference. A return from inside the try still runs the finally block, so that
			// reference is deleted on both branches.
			if (id_createTool_ILpdftron_PDF_Tools_ToolManager_Tool_ == IntPtr.Zero)
				id_createTool_ILpdftron_PDF_Tools_ToolManager_Tool_ = JNIEnv.GetMethodID (class_ref, "createTool", "(ILpdftron/PDF/Tools/ToolManager$Tool;)Lpdftron/PDF/Tools/ToolManager$Tool;");
			IntPtr native_p1 = JNIEnv.ToLocalJniHandle (p1);
			try {
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::pdftron.PDF.Tools.ToolManager.ITool> (JNIEnv.CallObjectMethod  (Handle, id_createTool_ILpdftron_PDF_Tools_ToolManager_Tool_, new JValue (p0), new JValue (native_p1)), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::pdftron.PDF.Tools.ToolManager.ITool> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "createTool", "(ILpdftron/PDF/Tools/ToolManager$Tool;)Lpdftron/PDF/Tools/ToolManager$Tool;"), new JValue (p0), new JValue (native_p1)), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}
#pragma warning restore 1591

		static IntPtr id_createTool_ILpdftron_PDF_Tools_ToolManager_Tool_;
		/// <summary>
		/// Connector for the onClose notification, which takes no arguments.
		/// </summary>
		static Delegate cb_onClose;
		static Delegate GetOnCloseHandler ()
		{
			if (cb_onClose == null)
				cb_onClose = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnClose);
			return cb_onClose;
		}

		/// <summary>
		/// Forwards Java's onClose to the managed ToolManager, where a subclass override may run.
		/// </summary>
		static void n_OnClose (IntPtr jnienv, IntPtr native__this)
		{
			global::pdftron.PDF.Tools.ToolManager __this = global::Java.Lang.Object.GetObject<global::pdftron.PDF.Tools.ToolManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnClose ();
		}

#pragma warning disable 1591
		[Register ("onClose",  "()V",  "GetOnCloseHandler")]
		public virtual unsafe void OnClose ()
#pragma warning restore 1591
		{
			// There are no arguments to convert or release. Only the cached method ID and the
			// virtual-or-non-virtual choice matter here.
			if (id_onClose == IntPtr.Zero)
				id_onClose = JNIEnv.GetMethodID (class_ref, "onClose", "()V");
			try {

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onClose);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onClose", "()V"));
			} finally {
			}
		}

		static IntPtr id_onClose;
		/// <summary>
		/// Connector for onConfigurationChanged. The configuration arrives as a raw handle.
		/// </summary>
		static Delegate cb_onConfigurationChanged_Landroid_content_res_Configuration_;
		static Delegate GetOnConfigurationChanged_Landroid_content_res_Configuration_Handler ()
		{
			if (cb_onConfigurationChanged_Landroid_content_res_Configuration_ == null)
				cb_onConfigurationChanged_Landroid_content_res_Configuration_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnConfigurationChanged_Landroid_content_res_Configuration_);
			return cb_onConfigurationChanged_Landroid_content_res_Configuration_;
		}

		/// <summary>
		/// Wraps the configuration handle as an Android Configuration without owning it, then
		/// forwards it.
		/// </summary>
		static void n_OnConfigurationChanged_Landroid_content_res_Configuration_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::pdftron.PDF.Tools.ToolManager __this = global::Java.Lang.Object.GetObject<global::pdftron.PDF.Tools.ToolManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Res.Configuration p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Res.Configuration> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnConfigurationChanged (p0);
		}

#pragma warning disable 1591
		// Metadata.xml XPath method reference: path="/api/package[@name='pdftron.PDF.Tools']/class[@name='ToolManager']/method[@name='onConfigurationChanged' and count(parameter)=1 and parameter[1][@type='android.content.res.Configuration']]"
		[Register ("onConfigurationChanged", "(Landroid/content/res/Configuration;)V", "GetOnConfigurationChanged_Landroid_content_res_Configuration_Handler")]
		public virtual unsafe void OnConfigurationChanged (global::Android.Content.Res.Configuration p0)
#pragma warning restore 1591
		{
			// The configuration is passed as a local reference, which the finally block deletes.
			// When a subclass calls base, the call reaches the Java onConfigurationChanged through
			// the non-virtual branch.
			if (id_onConfigurationChanged_Landroid_content_res_Configuration_ == IntPtr.Zero)
				id_onConfigurationChanged_Landroid_content_res_Configuration_ = JNIEnv.GetMethodID (class_ref, "onConfigurationChanged", "(Landroid/content/res/Configuration;)V");
			IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onConfigurationChanged_Landroid_content_res_Configuration_, new JValue (native_p0));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onConfigurationChanged", "(Landroid/content/res/Configuration;)V"), new JValue (native_p0));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_onConfigurationChanged_Landroid_content_res_Configuration_;
		/// <summary>
		/// Connector for onControlReady, another notification without arguments.
		/// </summary>
		static Delegate cb_onControlReady;
		static Delegate GetOnControlReadyHandler ()
		{
			if (cb_onControlReady == null)
				cb_onControlReady = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnControlReady);
			return cb_onControlReady;
		}

		/// <summary>
		/// Forwards to OnControlReady on the managed peer, so a subclass override runs.
		/// </summary>
		static void n_OnControlReady (IntPtr jnienv, IntPtr native__this)
		{
			global::pdftron.PDF.Tools.ToolManager __this = global::Java.Lang.Object.GetObject<global::pdftron.PDF.Tools.ToolManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnControlReady ();
		}

#pragma warning disable 1591
		[Register ("onControlReady",  "()V",  "GetOnControlReadyHandler")]
		public virtual unsafe void OnControlReady ()
#pragma warning restore 1591
		{
			// Same structure as OnClose: a cached ID, then a virtual call for a plain ToolManager
			// or a non-virtual call for a subclass.
			if (id_onControlReady == IntPtr.Zero)
				id_onControlReady = JNIEnv.GetMethodID (class_ref, "onControlReady", "()V");
			try {

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onControlReady);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onControlReady", "()V"));
			} finally {
			}
		}

		static IntPtr id_onControlReady;
		/// <summary>
		/// Connector for onCustomEvent, whose argument is typed only as a Java object.
		/// </summary>
		static Delegate cb_onCustomEvent_Ljava_lang_Object_;
		static Delegate GetOnCustomEvent_Ljava_lang_Object_Handler ()
		{
			if (cb_onCustomEvent_Ljava_lang_Object_ == null)
				cb_onCustomEvent_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnCustomEvent_Ljava_lang_Object_);
			return cb_onCustomEvent_Ljava_lang_Object_;
		}

		/// <summary>
		/// Any Java object is accepted here, because the argument is wrapped as Java.Lang.Object
		/// without taking ownership.
		/// </summary>
		static void n_OnCustomEvent_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::pdftron.PDF.Tools.ToolManager __this = global::Java.Lang.Object.GetObject<global::pdftron.PDF.Tools.ToolManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnCustomEvent (p0);
		}

#pragma warning disable 1591
		// Metadata.xml XPath method reference: path="/api/package[@name='pdftron.PDF.Tools']/class[@name='ToolManager']/method[@name='onCustomEvent' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("onCustomEvent", "(Ljava/lang/Object;)V", "GetOnCustomEvent_Ljava_lang_Object_Handler")]
		public virtual unsafe void OnCustomEvent (global::Java.Lang.Object p0)
#pragma warning restore 1591
		{
			// Any Java object can be passed. It crosses to Java as a local reference that the
			// finally block deletes.
			if (id_onCustomEvent_Ljava_lang_Object_ == IntPtr.Zero)
				id_onCustomEvent_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "onCustomEvent", "(Ljava/lang/Object;)V");
			IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onCustomEvent_Ljava_lang_Object_, new JValue (native_p0));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onCustomEvent", "(Ljava/lang/Object;)V"), new JValue (native_p0));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_onCustomEvent_Ljava_lang_Object_;
		/// <summary>
		/// Connector for onDocumentDownloadEvent, which takes four ints and a string.
		/// </summary>
		static Delegate cb_onDocumentDownloadEvent_IIIILjava_lang_String_;
		static Delegate GetOnDocumentDownloadEvent_IIIILjava_lang_String_Handler ()
		{
			if (cb_onDocumentDownloadEvent_IIIILjava_lang_String_ == null)
				cb_onDocumentDownloadEvent_IIIILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int, int, IntPtr>) n_OnDocumentDownloadEvent_IIIILjava_lang_String_);
			return cb_onDocumentDownloadEvent_IIIILjava_lang_String_;
		}

		/// <summary>
		/// GetString copies the Java string into a managed string and leaves the Java reference
		/// with its caller. The four ints pass through unchanged and in order.
		/// </summary>
		static void n_OnDocumentDownloadEvent_IIIILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2, int p3, IntPtr native_p4)
		{
			global::pdftron.PDF.Tools.ToolManager __this = global::Java.Lang.Object.GetObject<global::pdftron.PDF.Tools.ToolManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p4 = JNIEnv.GetString (native_p4, JniHandleOwnership.DoNotTransfer);
			__this.OnDocumentDownloadEvent (p0, p1, p2, p3, p4);
		}

#pragma warning disable 1591
		// Metadata.xml XPath method reference: path="/api/package[@name='pdftron.PDF.Tools']/class[@name='ToolManager']/method[@name='onDocumentDownloadEvent' and count(parameter)=5 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='java.lang.String']]"
		[Register ("onDocumentDownloadEvent", "(IIIILjava/lang/String;)V", "GetOnDocumentDownloadEvent_IIIILjava_lang_String_Handler")]
		public virtual unsafe void OnDocumentDownloadEvent (int p0, int p1, int p2, int p3, string p4)
#pragma warning restore 1591
		{
			// Sends the four ints unchanged and the string as a new Java string.
			if (id_onDocumentDownloadEvent_IIIILjava_lang_String_ == IntPtr.Zero)
				id_onDocumentDownloadEvent_IIIILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onDocumentDownloadEvent", "(IIIILjava/lang/String;)V");
			// NewString creates a local Java string from p4 for this call only. The finally block
			// deletes it after the call.
			IntPtr native_p4 = JNIEnv.NewString (p4);
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onDocumentDownloadEvent_IIIILjava_lang_String_, new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3), new JValue (native_p4));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onDocumentDownloadEvent", "(IIIILjava/lang/String;)V"), new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3), new JValue (native_p4));
			} finally {
				JNIEnv.DeleteLocalRef (native_p4);
			}
		}

		static IntPtr id_onDocumentDownloadEvent_IIIILjava_lang_String_;
		/// <summary>
		/// Connector for onDoubleTap. Its delegate returns a bool to Java.
		/// </summary>
		static Delegate cb_onDoubleTap_Landroid_view_MotionEvent_;
		static Delegate GetOnDoubleTap_Landroid_view_MotionEvent_Handler ()
		{
			if (cb_onDoubleTap_Landroid_view_MotionEvent_ == null)
				cb_onDoubleTap_Landroid_view_MotionEvent_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_OnDoubleTap_Landroid_view_MotionEvent_);
			return cb_onDoubleTap_Landroid_view_MotionEvent_;
		}

		/// <summary>
		/// Returns the managed override's bool straight to Java, so the override decides the value
		/// that Java sees.
		/// </summary>
		static bool n_OnDoubleTap_Landroid_view_MotionEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::pdftron.PDF.Tools.ToolManager __this = global::Java.Lang.Object.GetObject<global::pdftron.PDF.Tools.ToolManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.MotionEvent p0 = global::Java.Lang.Object.GetObject<global::Android.Views.MotionEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.OnDoubleTap (p0);
			return __ret;
		}

#pragma warning disable 1591
		[Register ("onDoubleTap",  "(Landroid/view/MotionEvent;)Z",  "GetOnDoubleTap_Landroid_view_MotionEvent_Handler")]
		public virtual unsafe bool OnDoubleTap (global::Android.Views.MotionEvent p0)
#pragma warning restore 1591
		{
			// CallBooleanMethod and its non-virtual counterpart return Java's result directly. The
			// finally block deletes the motion event's local reference after the value has been
			// obtained.
			if (id_onDoubleTap_Landroid_view_MotionEvent_ == IntPtr.Zero)
				id_onDoubleTap_Landroid_view_MotionEvent_ = JNIEnv.GetMethodID (class_ref, "onDoubleTap", "(Landroid/view/MotionEvent;)Z");
			IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
			try {
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (((global::Java.Lang.Object) this).Handle, id_onDoubleTap_Landroid_view_MotionEvent_, new JValue (native_p0));
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onDoubleTap", "(Landroid/view/MotionEvent;)Z"), new JValue (native_p0));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_onDoubleTap_Landroid_view_MotionEvent_;
		/// <summary>
		/// Connector for onDoubleTapEnd, which returns nothing.
		/// </summary>
		static Delegate cb_onDoubleTapEnd_Landroid_view_MotionEvent_;
		static Delegate GetOnDoubleTapEnd_Landroid_view_MotionEvent_Handler ()
		{
			if (cb_onDoubleTapEnd_Landroid_view_MotionEvent_ == null)
				cb_onDoubleTapEnd_Landroid_view_MotionEvent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnDoubleTapEnd_Landroid_view_MotionEvent_);
			return cb_onDoubleTapEnd_Landroid_view_MotionEvent_;
		}

		/// <summary>
		/// Wraps the motion event without owning it and forwards it.
		/// </summary>
		static void n_OnDoubleTapEnd_Landroid_view_MotionEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::pdftron.PDF.Tools.ToolManager __this = global::Java.Lang.Object.GetObject<global::pdftron.PDF.Tools.ToolManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.MotionEvent p0 = global::Java.Lang.Object.GetObject<global::Android.Views.MotionEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnDoubleTapEnd (p0);
		}

#pragma warning disable 1591
		// Metadata.xml XPath method reference: path="/api/package[@name='pdftron.PDF.Tools']/class[@name='ToolManager']/method[@name='onDoubleTapEnd' and count(parameter)=1 and parameter[1][@type='android.view.MotionEvent']]"
		[Register ("onDoubleTapEnd", "(Landroid/view/MotionEvent;)V", "GetOnDoubleTapEnd_Landroid_view_MotionEvent_Handler")]
		public virtual unsafe void OnDoubleTapEnd (global::Android.Views.MotionEvent p0)
#pragma warning restore 1591
		{
			// Same pattern as OnDoubleTap but without a result. One local reference is made for
			// the event and deleted in finally.
			if (id_onDoubleTapEnd_Landroid_view_MotionEvent_ == IntPtr.Zero)
				id_onDoubleTapEnd_Landroid_view_MotionEvent_ = JNIEnv.GetMethodID (class_ref, "onDoubleTapEnd", "(Landroid/view/MotionEvent;)V");
			IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onDoubleTapEnd_Landroid_view_MotionEvent_, new JValue (native_p0));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onDoubleTapEnd", "(Landroid/view/MotionEvent;)V"), new JValue (native_p0));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_onDoubleTapEnd_Landroid_view_MotionEvent_;
		/// <summary>
		/// Connector for onDown.
		/// </summary>
		static Delegate cb_onDown_Landroid_view_MotionEvent_;
		static Delegate GetOnDown_Landroid_view_MotionEvent_Handler ()
		{
			if (cb_onDown_Landroid_view_MotionEvent_ == null)
				cb_onDown_Landroid_view_MotionEvent_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_OnDown_Landroid_view_MotionEvent_);
			return cb_onDown_Landroid_view_MotionEvent_;
		}

		/// <summary>
		/// Forwards the wrapped motion event and returns the override's bool.
		/// </summary>
		static bool n_OnDown_Landroid_view_MotionEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::pdftron.PDF.Tools.ToolManager __this = global::Java.Lang.Object.GetObject<global::pdftron.PDF.Tools.ToolManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.MotionEvent p0 = global::Java.Lang.Object.GetObject<global::Android.Views.MotionEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.OnDown (p0);
			return __ret;
		}

#pragma warning disable 1591
		[Register ("onDown",  "(Landroid/view/MotionEvent;)Z",  "GetOnDown_Landroid_view_MotionEvent_Handler")]
		public virtual unsafe bool OnDown (global::Android.Views.MotionEvent p0)
#pragma warning restore 1591
		{
			// The result of onDown is returned from inside the try. The finally block still
			// deletes the event's local reference before control leaves the method.
			if (id_onDown_Landroid_view_MotionEvent_ == IntPtr.Zero)
				id_onDown_Landroid_view_MotionEvent_ = JNIEnv.GetMethodID (class_ref, "onDown", "(Landroid/view/MotionEvent;)Z");
			IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
			try {
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (((global::Java.Lang.Object) this).Handle, id_onDown_Landroid_view_MotionEvent_, new JValue (native_p0));
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onDown", "(Landroid/view/MotionEvent;)Z"), new JValue (native_p0));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_onDown_Landroid_view_MotionEvent_;
		/// <summary>
		/// Connector for onDraw, which receives a canvas and a matrix.
		/// </summary>
		static Delegate cb_onDraw_Landroid_graphics_Canvas_Landroid_graphics_Matrix_;
		static Delegate GetOnDraw_Landroid_graphics_Canvas_Landroid_graphics_Matrix_Handler ()
		{
			if (cb_onDraw_Landroid_graphics_Canvas_Landroid_graphics_Matrix_ == null)
				cb_onDraw_Landroid_graphics_Canvas_Landroid_graphics_Matrix_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnDraw_Landroid_graphics_Canvas_Landroid_graphics_Matrix_);
			return cb_onDraw_Landroid_graphics_Canvas_Landroid_graphics_Matrix_;
		}

		/// <summary>
		/// Wraps both handles as Canvas and Matrix without taking ownership, then forwards them.
		/// </summary>
		static void n_OnDraw_Landroid_graphics_Canvas_Landroid_graphics_Matrix_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::pdftron.PDF.Tools.ToolManager __this = global::Java.Lang.Object.GetObject<global::pdftron.PDF.Tools.ToolManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Canvas p0 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Canvas> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Matrix p1 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Matrix> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnDraw (p0, p1);
		}

#pragma warning disable 1591
		// Metadata.xml XPath method reference: path="/api/package[@name='pdftron.PDF.Tools']/class[@name='ToolManager']/method[@name='onDraw' and count(parameter)=2 and parameter[1][@type='android.graphics.Canvas'] and parameter[2][@type='android.graphics.Matrix']]"
		[Register ("onDraw", "(Landroid/graphics/Canvas;Landroid/graphics/Matrix;)V", "GetOnDraw_Landroid_graphics_Canvas_Landroid_graphics_Matrix_Handler")]
		public virtual unsafe void OnDraw (global::Android.Graphics.Canvas p0, global::Android.Graphics.Matrix p1)
#pragma warning restore 1591
		{
			// Two local references are made before the try block, and the single finally block
			// deletes both, in the order they were made.
			if (id_onDraw_Landroid_graphics_Canvas_Landroid_graphics_Matrix_ == IntPtr.Zero)
				id_onDraw_Landroid_graphics_Canvas_Landroid_graphics_Matrix_ = JNIEnv.GetMethodID (class_ref, "onDraw", "(Landroid/graphics/Canvas;Landroid/graphics/Matrix;)V");
			IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
			IntPtr native_p1 = JNIEnv.ToLocalJniHandle (p1);
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onDraw_Landroid_graphics_Canvas_Landroid_graphics_Matrix_, new JValue (native_p0), new JValue (native_p1));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onDraw", "(Landroid/graphics/Canvas;Landroid/graphics/Matrix;)V"), new JValue (native_p0), new JValue (native_p1));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		static IntPtr id_onDraw_Landroid_graphics_Canvas_Landroid_graphics_Matrix_;
		/// <summary>
		/// Connector for onFlingStop, which takes no arguments and returns a bool.
		/// </summary>
		static Delegate cb_onFlingStop;
		static Delegate GetOnFlingStopHandler ()
		{
			if (cb_onFlingStop == null)
				cb_onFlingStop = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_OnFlingStop);
			return cb_onFlingStop;
		}

		/// <summary>
		/// Returns the override's bool directly.
		/// </summary>
		static bool n_OnFlingStop (IntPtr jnienv, IntPtr native__this)
		{
			global::pdftron.PDF.Tools.ToolManager __this = global::Java.Lang.Object.GetObject<global::pdftron.PDF.Tools.ToolManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.OnFlingStop ();
		}

#pragma warning disable 1591
		[Register ("onFlingStop",  "()Z",  "GetOnFlingStopHandler")]
		public virtual unsafe bool OnFlingStop ()
#pragma warning restore 1591
		{
			// There are no argument references to release, so the bool from Java is returned
			// unchanged from inside the try.
			if (id_onFlingStop == IntPtr.Zero)
				id_onFlingStop = JNIEnv.GetMethodID (class_ref, "onFlingStop", "()Z");
			try {

				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_onFlingStop);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onFlingStop", "()Z"));
			} finally {
			}
		}

		static IntPtr id_onFlingStop;
		/// <summary>
		/// Connector for onLayout. Its delegate receives the boolean already converted to bool.
		/// </summary>
		static Delegate cb_onLayout_ZIIII;
		static Delegate GetOnLayout_ZIIIIHandler ()
		{
			if (cb_onLayout_ZIIII == null)
				cb_onLayout_ZIIII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool, int, int, int, int>) n_OnLayout_ZIIII);
			return cb_onLayout_ZIIII;
		}

		/// <summary>
		/// Forwards all five values unchanged.
		/// </summary>
		static void n_OnLayout_ZIIII (IntPtr jnienv, IntPtr native__this, bool p0, int p1, int p2, int p3, int p4)
		{
			global::pdftron.PDF.Tools.ToolManager __this = global::Java.Lang.Object.GetObject<global::pdftron.PDF.Tools.ToolManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnLayout (p0, p1, p2, p3, p4);
		}

#pragma warning disable 1591
		// Metadata.xml XPath method reference: path="/api/package[@name='pdftron.PDF.Tools']/class[@name='ToolManager']/method[@name='onLayout' and count(parameter)=5 and parameter[1][@type='boolean'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int']]"
		[Register ("onLayout", "(ZIIII)V", "GetOnLayout_ZIIIIHandler")]
		public virtual unsafe void OnLayout (bool p0, int p1, int p2, int p3, int p4)
#pragma warning restore 1591
		{
			// The boolean is sent as the int 1 or 0. For example, OnLayout(true, 0, 0, 800, 600)
			// passes 1, 0, 0, 800 and 600. No references are created, so nothing needs deleting.
			if (id_onLayout_ZIIII == IntPtr.Zero)
				id_onLayout_ZIIII = JNIEnv.GetMethodID (class_ref, "onLayout", "(ZIIII)V");
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onLayout_ZIIII, new JValue (p0 ? 1 : 0), new JValue (p1), new JValue (p2), new JValue (p3), new JValue (p4));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onLayout", "(ZIIII)V"), new JValue (p0 ? 1 : 0), new JValue (p1), new JValue (p2), new JValue (p3), new JValue (p4));
			} finally {
			}
		}

		static IntPtr id_onLayout_ZIIII;
		/// <summary>
		/// Connector for onLongPress.
		/// </summary>
		static Delegate cb_onLongPress_Landroid_view_MotionEvent_;
		static Delegate GetOnLongPress_Landroid_view_MotionEvent_Handler ()
		{
			if (cb_onLongPress_Landroid_view_MotionEvent_ == null)
				cb_onLongPress_Landroid_view_MotionEvent_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_OnLongPress_Landroid_view_MotionEvent_);
			return cb_onLongPress_Landroid_view_MotionEvent_;
		}

		/// <summary>
		/// Wraps the event and returns the override's bool.
		/// </summary>
		static bool n_OnLongPress_Landroid_view_MotionEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::pdftron.PDF.Tools.ToolManager __this = global::Java.Lang.Object.GetObject<global::pdftron.PDF.Tools.ToolManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.MotionEvent p0 = global::Java.Lang.Object.GetObject<global::Android.Views.MotionEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.OnLongPress (p0);
			return __ret;
		}

#pragma warning disable 1591
		[Register ("onLongPress",  "(Landroid/view/MotionEvent;)Z",  "GetOnLongPress_Landroid_view_MotionEvent_Handler")]
		public virtual unsafe bool OnLongPress (global::Android.Views.MotionEvent p0)
#pragma warning restore 1591
		{
			// One local reference is made for the event and released in finally after the bool is
			// obtained.
			if (id_onLongPress_Landroid_view_MotionEvent_ == IntPtr.Zero)
				id_onLongPress_Landroid_view_MotionEvent_ = JNIEnv.GetMethodID (class_ref, "onLongPress", "(Landroid/view/MotionEvent;)Z");
			IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
			try {
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (((global::Java.Lang.Object) this).Handle, id_onLongPress_Landroid_view_MotionEvent_, new JValue (native_p0));
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onLongPress", "(Landroid/view/MotionEvent;)Z"), new JValue (native_p0));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_onLongPress_Landroid_view_MotionEvent_;
		/// <summary>
		/// Connector for onMove, which takes two motion events and two floats.
		/// </summary>
		static Delegate cb_onMove_Landroid_view_MotionEvent_Landroid_view_MotionEvent_FF;
		static Delegate GetOnMove_Landroid_view_MotionEvent_Landroid_view_MotionEvent_FFHandler ()
		{
			if (cb_onMove_Landroid_view_MotionEvent_Landroid_view_MotionEvent_FF == null)
				cb_onMove_Landroid_view_MotionEvent_Landroid_view_MotionEvent_FF = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, float, float, bool>) n_OnMove_Landroid_view_MotionEvent_Landroid_view_MotionEvent_FF);
			return cb_onMove_Landroid_view_MotionEvent_Landroid_view_MotionEvent_FF;
		}

		/// <summary>
		/// Wraps both events without ownership. The floats arrive as plain values.
		/// </summary>
		static bool n_OnMove_Landroid_view_MotionEvent_Landroid_view_MotionEvent_FF (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, float p2, float p3)
		{
			global::pdftron.PDF.Tools.ToolManager __this = global::Java.Lang.Object.GetObject<global::pdftron.PDF.Tools.ToolManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.MotionEvent p0 = global::Java.Lang.Object.GetObject<global::Android.Views.MotionEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.MotionEvent p1 = global::Java.Lang.Object.GetObject<global::Android.Views.MotionEvent> (native_p1, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.OnMove (p0, p1, p2, p3);
			return __ret;
		}

#pragma warning disable 1591
		// Metadata.xml XPath method reference: path="/api/package[@name='pdftron.PDF.Tools']/class[@name='ToolManager']/method[@name='onMove' and count(parameter)=4 and parameter[1][@type='android.view.MotionEvent'] and parameter[2][@type='android.view.MotionEvent'] and parameter[3][@type='float'] and parameter[4][@type='float']]"
		[Register ("onMove", "(Landroid/view/MotionEvent;Landroid/view/MotionEvent;FF)Z", "GetOnMove_Landroid_view_MotionEvent_Landroid_view_MotionEvent_FFHandler")]
		public virtual unsafe bool OnMove (global::Android.Views.MotionEvent p0, global::Android.Views.MotionEvent p1, float p2, float p3)
#pragma warning restore 1591
		{
			// The two events need local references, and the finally block deletes both. The floats
			// go into JValues unchanged.
			if (id_onMove_Landroid_view_MotionEvent_Landroid_view_MotionEvent_FF == IntPtr.Zero)
				id_onMove_Landroid_view_MotionEvent_Landroid_view_MotionEvent_FF = JNIEnv.GetMethodID (class_ref, "onMove", "(Landroid/view/MotionEvent;Landroid/view/MotionEvent;FF)Z");
			IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
			IntPtr native_p1 = JNIEnv.ToLocalJniHandle (p1);
			try {
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (((global::Java.Lang.Object) this).Handle, id_onMove_Landroid_view_MotionEvent_Landroid_view_MotionEvent_FF, new JValue (native_p0), new JValue (native_p1), new JValue (p2), new JValue (p3));
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onMove", "(Landroid/view/MotionEvent;Landroid/view/MotionEvent;FF)Z"), new JValue (native_p0), new JValue (native_p1), new JValue (p2), new JValue (p3));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		static IntPtr id_onMove_Landroid_view_MotionEvent_Landroid_view_MotionEvent_FF;
		/// <summary>
		/// Connector for onPageTurning, which takes two ints.
		/// </summary>
		static Delegate cb_onPageTurning_II;
		static Delegate GetOnPageTurning_IIHandler ()
		{
			if (cb_onPageTurning_II == null)
				cb_onPageTurning_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_OnPageTurning_II);
			return cb_onPageTurning_II;
		}

		/// <summary>
		/// Forwards both ints in their order.
		/// </summary>
		static void n_OnPageTurning_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::pdftron.PDF.Tools.ToolManager __this = global::Java.Lang.Object.GetObject<global::pdftron.PDF.Tools.ToolManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnPageTurning (p0, p1);
		}

#pragma warning disable 1591
		// Metadata.xml XPath method reference: path="/api/package[@name='pdftron.PDF.Tools']/class[@name='ToolManager']/method[@name='onPageTurning' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("onPageTurning", "(II)V", "GetOnPageTurning_IIHandler")]
		public virtual unsafe void OnPageTurning (int p0, int p1)
#pragma warning restore 1591
		{
			// All arguments are values, so nothing is created that would need releasing.
			if (id_onPageTurning_II == IntPtr.Zero)
				id_onPageTurning_II = JNIEnv.GetMethodID (class_ref, "onPageTurning", "(II)V");
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onPageTurning_II, new JValue (p0), new JValue (p1));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onPageTurning", "(II)V"), new JValue (p0), new JValue (p1));
			} finally {
			}
		}

		static IntPtr id_onPageTurning_II;
		/// <summary>
		/// Connector for onPostSingleTapConfirmed.
		/// </summary>
		static Delegate cb_onPostSingleTapConfirmed;
		static Delegate GetOnPostSingleTapConfirmedHandler ()
		{
			if (cb_onPostSingleTapConfirmed == null)
				cb_onPostSingleTapConfirmed = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnPostSingleTapConfirmed);
			return cb_onPostSingleTapConfirmed;
		}

		/// <summary>
		/// Forwards the call to the managed peer.
		/// </summary>
		static void n_OnPostSingleTapConfirmed (IntPtr jnienv, IntPtr native__this)
		{
			global::pdftron.PDF.Tools.ToolManager __this = global::Java.Lang.Object.GetObject<global::pdftron.PDF.Tools.ToolManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnPostSingleTapConfirmed ();
		}

#pragma warning disable 1591
		[Register ("onPostSingleTapConfirmed",  "()V",  "GetOnPostSingleTapConfirmedHandler")]
		public virtual unsafe void OnPostSingleTapConfirmed ()
#pragma warning restore 1591
		{
			// A call without arguments: a cached ID, then virtual or non-virtual dispatch.
			if (id_onPostSingleTapConfirmed == IntPtr.Zero)
				id_onPostSingleTapConfirmed = JNIEnv.GetMethodID (class_ref, "onPostSingleTapConfirmed", "()V");
			try {

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onPostSingleTapConfirmed);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onPostSingleTapConfirmed", "()V"));
			} finally {
			}
		}

		static IntPtr id_onPostSingleTapConfirmed;
		/// <summary>
		/// Connector for onScale, which takes two floats.
		/// </summary>
		static Delegate cb_onScale_FF;
		static Delegate GetOnScale_FFHandler ()
		{
			if (cb_onScale_FF == null)
				cb_onScale_FF = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float, float, bool>) n_OnScale_FF);
			return cb_onScale_FF;
		}

		/// <summary>
		/// Returns the override's bool for the two floats.
		/// </summary>
		static bool n_OnScale_FF (IntPtr jnienv, IntPtr native__this, float p0, float p1)
		{
			global::pdftron.PDF.Tools.ToolManager __this = global::Java.Lang.Object.GetObject<global::pdftron.PDF.Tools.ToolManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.OnScale (p0, p1);
		}

#pragma warning disable 1591
		[Register ("onScale",  "(FF)Z",  "GetOnScale_FFHandler")]
		public virtual unsafe bool OnScale (float p0, float p1)
#pragma warning restore 1591
		{
			// Unlike the members with object arguments, this one has no try block, because floats
			// need no local references.
			if (id_onScale_FF == IntPtr.Zero)
				id_onScale_FF = JNIEnv.GetMethodID (class_ref, "onScale", "(FF)Z");
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod  (((global::Java.Lang.Object) this).Handle, id_onScale_FF, new JValue (p0), new JValue (p1));
			else
				return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onScale", "(FF)Z"), new JValue (p0), new JValue (p1));
		}

		static IntPtr id_onScale_FF;
		/// <summary>
		/// Connector for onScaleBegin.
		/// </summary>
		static Delegate cb_onScaleBegin_FF;
		static Delegate GetOnScaleBegin_FFHandler ()
		{
			if (cb_onScaleBegin_FF == null)
				cb_onScaleBegin_FF = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float, float, bool>) n_OnScaleBegin_FF);
			return cb_onScaleBegin_FF;
		}

		static bool n_OnScaleBegin_FF (IntPtr jnienv, IntPtr native__this, float p0, float p1)
		{
			global::pdftron.PDF.Tools.ToolManager __this = global::Java.Lang.Object.GetObject<global::pdftron.PDF.Tools.ToolManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.OnScaleBegin (p0, p1);
		}

#pragma warning disable 1591
		// Metadata.xml XPath method reference: path="/api/package[@name='pdftron.PDF.Tools']/class[@name='ToolManager']/method[@name='onScaleBegin' and count(parameter)=2 and parameter[1][@type='float'] and parameter[2][@type='float']]"
		[Register ("onScaleBegin", "(FF)Z", "GetOnScaleBegin_FFHandler")]
		public virtual unsafe bool OnScaleBegin (float p0, float p1)
#pragma warning restore 1591
		{
			// Same shape as OnScale: two floats, a bool result and no references to release.
			if (id_onScaleBegin_FF == IntPtr.Zero)
				id_onScaleBegin_FF = JNIEnv.GetMethodID (class_ref, "onScaleBegin", "(FF)Z");
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod  (((global::Java.Lang.Object) this).Handle, id_onScaleBegin_FF, new JValue (p0), new JValue (p1));
			else
				return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onScaleBegin", "(FF)Z"), new JValue (p0), new JValue (p1));
		}

		static IntPtr id_onScaleBegin_FF;
		/// <summary>
		/// Connector for onScaleEnd.
		/// </summary>
		static Delegate cb_onScaleEnd_FF;
		static Delegate GetOnScaleEnd_FFHandler ()
		{
			if (cb_onScaleEnd_FF == null)
				cb_onScaleEnd_FF = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float, float, bool>) n_OnScaleEnd_FF);
			return cb_onScaleEnd_FF;
		}

		static bool n_OnScaleEnd_FF (IntPtr jnienv, IntPtr native__this, float p0, float p1)
		{
			global::pdftron.PDF.Tools.ToolManager __this = global::Java.Lang.Object.GetObject<global::pdftron.PDF.Tools.ToolManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.OnScaleEnd (p0, p1);
		}

#pragma warning disable 1591
		[Register ("onScaleEnd",  "(FF)Z",  "GetOnScaleEnd_FFHandler")]
		public virtual unsafe bool OnScaleEnd (float p0, float p1)
#pragma warning restore 1591
		{
			// Third of the scale methods, again with no try block because only floats are passed.
			if (id_onScaleEnd_FF == IntPtr.Zero)
				id_onScaleEnd_FF = JNIEnv.GetMethodID (class_ref, "onScaleEnd", "(FF)Z");
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod  (((global::Java.Lang.Object) this).Handle, id_onScaleEnd_FF, new JValue (p0), new JValue (p1));
			else
				return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onScaleEnd", "(FF)Z"), new JValue (p0), new JValue (p1));
		}

		static IntPtr id_onScaleEnd_FF;
		/// <summary>
		/// Connector for onScrollChanged, which takes four ints.
		/// </summary>
		static Delegate cb_onScrollChanged_IIII;
		static Delegate GetOnScrollChanged_IIIIHandler ()
		{
			if (cb_onScrollChanged_IIII == null)
				cb_onScrollChanged_IIII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int, int>) n_OnScrollChanged_IIII);
			return cb_onScrollChanged_IIII;
		}

		/// <summary>
		/// Forwards the four ints in order.
		/// </summary>
		static void n_OnScrollChanged_IIII (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2, int p3)
		{
			global::pdftron.PDF.Tools.ToolManager __this = global::Java.Lang.Object.GetObject<global::pdftron.PDF.Tools.ToolManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnScrollChanged (p0, p1, p2, p3);
		}

#pragma warning disable 1591
		[Register ("onScrollChanged",  "(IIII)V",  "GetOnScrollChanged_IIIIHandler")]
		public virtual unsafe void OnScrollChanged (int p0, int p1, int p2, int p3)
#pragma warning restore 1591
		{
			// Only ints are sent, so nothing is created that would need deleting.
			if (id_onScrollChanged_IIII == IntPtr.Zero)
				id_onScrollChanged_IIII = JNIEnv.GetMethodID (class_ref, "onScrollChanged", "(IIII)V");
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onScrollChanged_IIII, new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onScrollChanged", "(IIII)V"), new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3));
			} finally {
			}
		}

		static IntPtr id_onScrollChanged_IIII;
		/// <summary>
		/// Connector for onSetDoc.
		/// </summary>
		static Delegate cb_onSetDoc;
		static Delegate GetOnSetDocHandler ()
		{
			if (cb_onSetDoc == null)
				cb_onSetDoc = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnSetDoc);
			return cb_onSetDoc;
		}

		static void n_OnSetDoc (IntPtr jnienv, IntPtr native__this)
		{
			global::pdftron.PDF.Tools.ToolManager __this = global::Java.Lang.Object.GetObject<global::pdftron.PDF.Tools.ToolManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnSetDoc ();
		}

#pragma warning disable 1591
		[Register ("onSetDoc",  "()V",  "GetOnSetDocHandler")]
		public virtual unsafe void OnSetDoc ()
#pragma warning restore 1591
		{
			// A notification without arguments: a cached ID, then the threshold choice.
			if (id_onSetDoc == IntPtr.Zero)
				id_onSetDoc = JNIEnv.GetMethodID (class_ref, "onSetDoc", "()V");
			try {

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onSetDoc);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onSetDoc", "()V"));
			} finally {
			}
		}

		static IntPtr id_onSetDoc;
		/// <summary>
		/// Connector for onShowPress, which returns a bool.
		/// </summary>
		static Delegate cb_onShowPress_Landroid_view_MotionEvent_;
		static Delegate GetOnShowPress_Landroid_view_MotionEvent_Handler ()
		{
			if (cb_onShowPress_Landroid_view_MotionEvent_ == null)
				cb_onShowPress_Landroid_view_MotionEvent_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_OnShowPress_Landroid_view_MotionEvent_);
			return cb_onShowPress_Landroid_view_MotionEvent_;
		}

		static bool n_OnShowPress_Landroid_view_MotionEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::pdftron.PDF.Tools.ToolManager __this = global::Java.Lang.Object.GetObject<global::pdftron.PDF.Tools.ToolManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.MotionEvent p0 = global::Java.Lang.Object.GetObject<global::Android.Views.MotionEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.OnShowPress (p0);
			return __ret;
		}

#pragma warning disable 1591
		[Register ("onShowPress",  "(Landroid/view/MotionEvent;)Z",  "GetOnShowPress_Landroid_view_MotionEvent_Handler")]
		public virtual unsafe bool OnShowPress (global::Android.Views.MotionEvent p0)
#pragma warning restore 1591
		{
			// One local reference is made for the event and deleted in finally after the bool is
			// read.
			if (id_onShowPress_Landroid_view_MotionEvent_ == IntPtr.Zero)
				id_onShowPress_Landroid_view_MotionEvent_ = JNIEnv.GetMethodID (class_ref, "onShowPress", "(Landroid/view/MotionEvent;)Z");
			IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
			try {
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (((global::Java.Lang.Object) this).Handle, id_onShowPress_Landroid_view_MotionEvent_, new JValue (native_p0));
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onShowPress", "(Landroid/view/MotionEvent;)Z"), new JValue (native_p0));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_onShowPress_Landroid_view_MotionEvent_;
		/// <summary>
		/// Connector for onSingleTapConfirmed on ToolManager itself. The pre-listener invoker and
		/// the tool invoker each keep their own separate connector for the same Java method name.
		/// </summary>
		static Delegate cb_onSingleTapConfirmed_Landroid_view_MotionEvent_;
		static Delegate GetOnSingleTapConfirmed_Landroid_view_MotionEvent_Handler ()
		{
			if (cb_onSingleTapConfirmed_Landroid_view_MotionEvent_ == null)
				cb_onSingleTapConfirmed_Landroid_view_MotionEvent_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_OnSingleTapConfirmed_Landroid_view_MotionEvent_);
			return cb_onSingleTapConfirmed_Landroid_view_MotionEvent_;
		}

		static bool n_OnSingleTapConfirmed_Landroid_view_MotionEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::pdftron.PDF.Tools.ToolManager __this = global::Java.Lang.Object.GetObject<global::pdftron.PDF.Tools.ToolManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.MotionEvent p0 = global::Java.Lang.Object.GetObject<global::Android.Views.MotionEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.OnSingleTapConfirmed (p0);
			return __ret;
		}

#pragma warning disable 1591
		[Register ("onSingleTapConfirmed",  "(Landroid/view/MotionEvent;)Z",  "GetOnSingleTapConfirmed_Landroid_view_MotionEvent_Handler")]
		public virtual unsafe bool OnSingleTapConfirmed (global::Android.Views.MotionEvent p0)
#pragma warning restore 1591
		{
			// Calls onSingleTapConfirmed on the Java ToolManager. This is separate from the
			// SingleTapConfirmed event, which in this file is raised only by the pre-listener
			// implementor.
			if (id_onSingleTapConfirmed_Landroid_view_MotionEvent_ == IntPtr.Zero)
				id_onSingleTapConfirmed_Landroid_view_MotionEvent_ = JNIEnv.GetMethodID (class_ref, "onSingleTapConfirmed", "(Landroid/view/MotionEvent;)Z");
			IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
			try {
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (((global::Java.Lang.Object) this).Handle, id_onSingleTapConfirmed_Landroid_view_MotionEvent_, new JValue (native_p0));
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onSingleTapConfirmed", "(Landroid/view/MotionEvent;)Z"), new JValue (native_p0));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_onSingleTapConfirmed_Landroid_view_MotionEvent_;
		/// <summary>
		/// Connector for onSingleTapUp.
		/// </summary>
		static Delegate cb_onSingleTapUp_Landroid_view_MotionEvent_;
		static Delegate GetOnSingleTapUp_Landroid_view_MotionEvent_Handler ()
		{
			if (cb_onSingleTapUp_Landroid_view_MotionEvent_ == null)
				cb_onSingleTapUp_Landroid_view_MotionEvent_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_OnSingleTapUp_Landroid_view_MotionEvent_);
			return cb_onSingleTapUp_Landroid_view_MotionEvent_;
		}

		static bool n_OnSingleTapUp_Landroid_view_MotionEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::pdftron.PDF.Tools.ToolManager __this = global::Java.Lang.Object.GetObject<global::pdftron.PDF.Tools.ToolManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.MotionEvent p0 = global::Java.Lang.Object.GetObject<global::Android.Views.MotionEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.OnSingleTapUp (p0);
			return __ret;
		}

#pragma warning disable 1591
		[Register ("onSingleTapUp",  "(Landroid/view/MotionEvent;)Z",  "GetOnSingleTapUp_Landroid_view_MotionEvent_Handler")]
		public virtual unsafe bool OnSingleTapUp (global::Android.Views.MotionEvent p0)
#pragma warning restore 1591
		{
			// One local reference is made for the event and released in finally.
			if (id_onSingleTapUp_Landroid_view_MotionEvent_ == IntPtr.Zero)
				id_onSingleTapUp_Landroid_view_MotionEvent_ = JNIEnv.GetMethodID (class_ref, "onSingleTapUp", "(Landroid/view/MotionEvent;)Z");
			IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
			try {
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (((global::Java.Lang.Object) this).Handle, id_onSingleTapUp_Landroid_view_MotionEvent_, new JValue (native_p0));
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onSingleTapUp", "(Landroid/view/MotionEvent;)Z"), new JValue (native_p0));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_onSingleTapUp_Landroid_view_MotionEvent_;
		/// <summary>
		/// Connector for onUp, which takes a motion event and an int.
		/// </summary>
		static Delegate cb_onUp_Landroid_view_MotionEvent_I;
		static Delegate GetOnUp_Landroid_view_MotionEvent_IHandler ()
		{
			if (cb_onUp_Landroid_view_MotionEvent_I == null)
				cb_onUp_Landroid_view_MotionEvent_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, bool>) n_OnUp_Landroid_view_MotionEvent_I);
			return cb_onUp_Landroid_view_MotionEvent_I;
		}

		/// <summary>
		/// Wraps the event, passes the int unchanged and returns the override's bool.
		/// </summary>
		static bool n_OnUp_Landroid_view_MotionEvent_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::pdftron.PDF.Tools.ToolManager __this = global::Java.Lang.Object.GetObject<global::pdftron.PDF.Tools.ToolManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.MotionEvent p0 = global::Java.Lang.Object.GetObject<global::Android.Views.MotionEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.OnUp (p0, p1);
			return __ret;
		}

#pragma warning disable 1591
		[Register ("onUp",  "(Landroid/view/MotionEvent;I)Z",  "GetOnUp_Landroid_view_MotionEvent_IHandler")]
		public virtual unsafe bool OnUp (global::Android.Views.MotionEvent p0, int p1)
#pragma warning restore 1591
		{
			// Only the event needs a local reference; the int travels in a JValue.
			if (id_onUp_Landroid_view_MotionEvent_I == IntPtr.Zero)
				id_onUp_Landroid_view_MotionEvent_I = JNIEnv.GetMethodID (class_ref, "onUp", "(Landroid/view/MotionEvent;I)Z");
			IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
			try {
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (((global::Java.Lang.Object) this).Handle, id_onUp_Landroid_view_MotionEvent_I, new JValue (native_p0), new JValue (p1));
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onUp", "(Landroid/view/MotionEvent;I)Z"), new JValue (native_p0), new JValue (p1));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_onUp_Landroid_view_MotionEvent_I;
		/// <summary>
		/// Connector for setBuiltInPageNumberIndicatorVisible.
		/// </summary>
		static Delegate cb_setBuiltInPageNumberIndicatorVisible_Z;
		static Delegate GetSetBuiltInPageNumberIndicatorVisible_ZHandler ()
		{
			if (cb_setBuiltInPageNumberIndicatorVisible_Z == null)
				cb_setBuiltInPageNumberIndicatorVisible_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetBuiltInPageNumberIndicatorVisible_Z);
			return cb_setBuiltInPageNumberIndicatorVisible_Z;
		}

		/// <summary>
		/// Forwards the bool to the setter, which a subclass may override.
		/// </summary>
		static void n_SetBuiltInPageNumberIndicatorVisible_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::pdftron.PDF.Tools.ToolManager __this = global::Java.Lang.Object.GetObject<global::pdftron.PDF.Tools.ToolManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetBuiltInPageNumberIndicatorVisible (p0);
		}

#pragma warning disable 1591
		[Register ("setBuiltInPageNumberIndicatorVisible",  "(Z)V",  "GetSetBuiltInPageNumberIndicatorVisible_ZHandler")]
		public virtual unsafe void SetBuiltInPageNumberIndicatorVisible (bool p0)
#pragma warning restore 1591
		{
			// The bool is sent as an int: true becomes 1 and false becomes 0.
			if (id_setBuiltInPageNumberIndicatorVisible_Z == IntPtr.Zero)
				id_setBuiltInPageNumberIndicatorVisible_Z = JNIEnv.GetMethodID (class_ref, "setBuiltInPageNumberIndicatorVisible", "(Z)V");
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setBuiltInPageNumberIndicatorVisible_Z, new JValue (p0 ? 1 : 0));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setBuiltInPageNumberIndicatorVisible", "(Z)V"), new JValue (p0 ? 1 : 0));
			} finally {
			}
		}

		static IntPtr id_setBuiltInPageNumberIndicatorVisible_Z;
		/// <summary>
		/// Connector for setBuiltInPanModeToolbarEnable.
		/// </summary>
		static Delegate cb_setBuiltInPanModeToolbarEnable_Z;
		static Delegate GetSetBuiltInPanModeToolbarEnable_ZHandler ()
		{
			if (cb_setBuiltInPanModeToolbarEnable_Z == null)
				cb_setBuiltInPanModeToolbarEnable_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetBuiltInPanModeToolbarEnable_Z);
			return cb_setBuiltInPanModeToolbarEnable_Z;
		}

		static void n_SetBuiltInPanModeToolbarEnable_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::pdftron.PDF.Tools.ToolManager __this = global::Java.Lang.Object.GetObject<global::pdftron.PDF.Tools.ToolManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetBuiltInPanModeToolbarEnable (p0);
		}

#pragma warning disable 1591
		[Register ("setBuiltInPanModeToolbarEnable",  "(Z)V",  "GetSetBuiltInPanModeToolbarEnable_ZHandler")]
		public virtual unsafe void SetBuiltInPanModeToolbarEnable (bool p0)
#pragma warning restore 1591
		{
			// Same conversion as the indicator setter: true goes to Java as 1 and false as 0.
			if (id_setBuiltInPanModeToolbarEnable_Z == IntPtr.Zero)
				id_setBuiltInPanModeToolbarEnable_Z = JNIEnv.GetMethodID (class_ref, "setBuiltInPanModeToolbarEnable", "(Z)V");
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setBuiltInPanModeToolbarEnable_Z, new JValue (p0 ? 1 : 0));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setBuiltInPanModeToolbarEnable", "(Z)V"), new JValue (p0 ? 1 : 0));
			} finally {
			}
		}

		static IntPtr id_setBuiltInPanModeToolbarEnable_Z;
		/// <summary>
		/// Connector for setPreToolManagerListener.
		/// </summary>
		static Delegate cb_setPreToolManagerListener_Lpdftron_PDF_Tools_ToolManager_PreToolManagerListener_;
		static Delegate GetSetPreToolManagerListener_Lpdftron_PDF_Tools_ToolManager_PreToolManagerListener_Handler ()
		{
			if (cb_setPreToolManagerListener_Lpdftron_PDF_Tools_ToolManager_PreToolManagerListener_ == null)
				cb_setPreToolManagerListener_Lpdftron_PDF_Tools_ToolManager_PreToolManagerListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPreToolManagerListener_Lpdftron_PDF_Tools_ToolManager_PreToolManagerListener_);
			return cb_setPreToolManagerListener_Lpdftron_PDF_Tools_ToolManager_PreToolManagerListener_;
		}

		/// <summary>
		/// Wraps the listener without owning it. A Java implementation without a managed peer
		/// arrives as an IPreToolManagerListenerInvoker.
		/// </summary>
		static void n_SetPreToolManagerListener_Lpdftron_PDF_Tools_ToolManager_PreToolManagerListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::pdftron.PDF.Tools.ToolManager __this = global::Java.Lang.Object.GetObject<global::pdftron.PDF.Tools.ToolManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::pdftron.PDF.Tools.ToolManager.IPreToolManagerListener p0 = global::Java.Lang.Object.GetObject<global::pdftron.PDF.Tools.ToolManager.IPreToolManagerListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetPreToolManagerListener (p0);
		}

#pragma warning disable 1591
		[Register ("setPreToolManagerListener",  "(Lpdftron/PDF/Tools/ToolManager$PreToolManagerListener;)V",  "GetSetPreToolManagerListener_Lpdftron_PDF_Tools_ToolManager_PreToolManagerListener_Handler")]
		public virtual unsafe void SetPreToolManagerListener (global::pdftron.PDF.Tools.ToolManager.IPreToolManagerListener p0)
#pragma warning restore 1591
		{
			// No getter is bound for this listener, so managed code cannot read back what was set.
			// The Move, ScaleBegin, SingleTapConfirmed and Up events pass their shared implementor
			// to this method, and pass null once all of them have no handlers left.
			if (id_setPreToolManagerListener_Lpdftron_PDF_Tools_ToolManager_PreToolManagerListener_ == IntPtr.Zero)
				id_setPreToolManagerListener_Lpdftron_PDF_Tools_ToolManager_PreToolManagerListener_ = JNIEnv.GetMethodID (class_ref, "setPreToolManagerListener", "(Lpdftron/PDF/Tools/ToolManager$PreToolManagerListener;)V");
			IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_setPreToolManagerListener_Lpdftron_PDF_Tools_ToolManager_PreToolManagerListener_, new JValue (native_p0));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPreToolManagerListener", "(Lpdftron/PDF/Tools/ToolManager$PreToolManagerListener;)V"), new JValue (native_p0));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_setPreToolManagerListener_Lpdftron_PDF_Tools_ToolManager_PreToolManagerListener_;
		/// <summary>
		/// Connector for setToolChangedListener.
		/// </summary>
		static Delegate cb_setToolChangedListener_Lpdftron_PDF_Tools_ToolManager_ToolChangedListener_;
		static Delegate GetSetToolChangedListener_Lpdftron_PDF_Tools_ToolManager_ToolChangedListener_Handler ()
		{
			if (cb_setToolChangedListener_Lpdftron_PDF_Tools_ToolManager_ToolChangedListener_ == null)
				cb_setToolChangedListener_Lpdftron_PDF_Tools_ToolManager_ToolChangedListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetToolChangedListener_Lpdftron_PDF_Tools_ToolManager_ToolChangedListener_);
			return cb_setToolChangedListener_Lpdftron_PDF_Tools_ToolManager_ToolChangedListener_;
		}

		/// <summary>
		/// Wraps the listener without owning it before forwarding it.
		/// </summary>
		static void n_SetToolChangedListener_Lpdftron_PDF_Tools_ToolManager_ToolChangedListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::pdftron.PDF.Tools.ToolManager __this = global::Java.Lang.Object.GetObject<global::pdftron.PDF.Tools.ToolManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::pdftron.PDF.Tools.ToolManager.IToolChangedListener p0 = global::Java.Lang.Object.GetObject<global::pdftron.PDF.Tools.ToolManager.IToolChangedListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetToolChangedListener (p0);
		}

#pragma warning disable 1591
		[Register ("setToolChangedListener",  "(Lpdftron/PDF/Tools/ToolManager$ToolChangedListener;)V",  "GetSetToolChangedListener_Lpdftron_PDF_Tools_ToolManager_ToolChangedListener_Handler")]
		public virtual unsafe void SetToolChangedListener (global::pdftron.PDF.Tools.ToolManager.IToolChangedListener p0)
#pragma warning restore 1591
		{
			// The ToolChanged event installs and clears its implementor through this method, and
			// no getter is bound. A direct call and the event therefore both go through this one
			// Java setter.
			if (id_setToolChangedListener_Lpdftron_PDF_Tools_ToolManager_ToolChangedListener_ == IntPtr.Zero)
				id_setToolChangedListener_Lpdftron_PDF_Tools_ToolManager_ToolChangedListener_ = JNIEnv.GetMethodID (class_ref, "setToolChangedListener", "(Lpdftron/PDF/Tools/ToolManager$ToolChangedListener;)V");
			IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_setToolChangedListener_Lpdftron_PDF_Tools_ToolManager_ToolChangedListener_, new JValue (native_p0));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setToolChangedListener", "(Lpdftron/PDF/Tools/ToolManager$ToolChangedListener;)V"), new JValue (native_p0));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_setToolChangedListener_Lpdftron_PDF_Tools_ToolManager_ToolChangedListener_;
		
		// event Move
		#region Event Move (ToolManager.PreToolManagerListener)
		WeakReference weak_implementor_SetPreToolManagerListener;
		
		/// <summary>
		/// All four events in this region share weak_implementor_SetPreToolManagerListener, and so
		/// share one IPreToolManagerListenerImplementor. Adding a handler to any of them installs
		/// that implementor through SetPreToolManagerListener when none is alive, and later adds
		/// reuse it. Each event keeps its own handler field on the implementor, so Move handlers
		/// never see scale or tap calls.
		/// </summary>
		public event EventHandler<MoveEventArgs> Move {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::pdftron.PDF.Tools.ToolManager.IPreToolManagerListener, global::pdftron.PDF.Tools.ToolManager.IPreToolManagerListenerImplementor> (
						ref weak_implementor_SetPreToolManagerListener,
						__CreateIPreToolManagerListenerImplementor,
						SetPreToolManagerListener,
						(__h) => __h.OnMoveHandler += value);
			}
			// The removal lambda ignores its argument and passes null. It runs only when __IsEmpty
			// finds every handler field empty, so it clears the whole pre-listener rather than one
			// event.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::pdftron.PDF.Tools.ToolManager.IPreToolManagerListener, global::pdftron.PDF.Tools.ToolManager.IPreToolManagerListenerImplementor> (
						ref weak_implementor_SetPreToolManagerListener, 
						global::pdftron.PDF.Tools.ToolManager.IPreToolManagerListenerImplementor.__IsEmpty,
						(__v) => SetPreToolManagerListener (null),
						(__h) => __h.OnMoveHandler -= value);
			}
		}
		
		// event ScaleBegin
		public event EventHandler<ScaleBeginEventArgs> ScaleBegin {
			// Uses the same shared implementor as Move. This accessor touches only
			// OnScaleBeginHandler, so it changes only what onScaleBegin calls report back to Java.
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::pdftron.PDF.Tools.ToolManager.IPreToolManagerListener, global::pdftron.PDF.Tools.ToolManager.IPreToolManagerListenerImplementor> (
						ref weak_implementor_SetPreToolManagerListener,
						__CreateIPreToolManagerListenerImplementor,
						SetPreToolManagerListener,
						(__h) => __h.OnScaleBeginHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::pdftron.PDF.Tools.ToolManager.IPreToolManagerListener, global::pdftron.PDF.Tools.ToolManager.IPreToolManagerListenerImplementor> (
						ref weak_implementor_SetPreToolManagerListener, 
						global::pdftron.PDF.Tools.ToolManager.IPreToolManagerListenerImplementor.__IsEmpty,
						(__v) => SetPreToolManagerListener (null),
						(__h) => __h.OnScaleBeginHandler -= value);
			}
		}
		
		// event SingleTapConfirmed
		public event EventHandler<SingleTapConfirmedEventArgs> SingleTapConfirmed {
			// Handlers added here run inside the implementor's OnSingleTapConfirmed. Through
			// Handled, they decide the bool that Java receives for that call.
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::pdftron.PDF.Tools.ToolManager.IPreToolManagerListener, global::pdftron.PDF.Tools.ToolManager.IPreToolManagerListenerImplementor> (
						ref weak_implementor_SetPreToolManagerListener,
						__CreateIPreToolManagerListenerImplementor,
						SetPreToolManagerListener,
						(__h) => __h.OnSingleTapConfirmedHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::pdftron.PDF.Tools.ToolManager.IPreToolManagerListener, global::pdftron.PDF.Tools.ToolManager.IPreToolManagerListenerImplementor> (
						ref weak_implementor_SetPreToolManagerListener, 
						global::pdftron.PDF.Tools.ToolManager.IPreToolManagerListenerImplementor.__IsEmpty,
						(__v) => SetPreToolManagerListener (null),
						(__h) => __h.OnSingleTapConfirmedHandler -= value);
			}
		}
		
		// event Up
		public event EventHandler<UpEventArgs> Up {
			// Up handlers receive the motion event and the int from onUp. As with the other three
			// events, the first add installs the shared implementor if none is alive.
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::pdftron.PDF.Tools.ToolManager.IPreToolManagerListener, global::pdftron.PDF.Tools.ToolManager.IPreToolManagerListenerImplementor> (
						ref weak_implementor_SetPreToolManagerListener,
						__CreateIPreToolManagerListenerImplementor,
						SetPreToolManagerListener,
						(__h) => __h.OnUpHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::pdftron.PDF.Tools.ToolManager.IPreToolManagerListener, global::pdftron.PDF.Tools.ToolManager.IPreToolManagerListenerImplementor> (
						ref weak_implementor_SetPreToolManagerListener, 
						global::pdftron.PDF.Tools.ToolManager.IPreToolManagerListenerImplementor.__IsEmpty,
						(__v) => SetPreToolManagerListener (null),
						(__h) => __h.OnUpHandler -= value);
			}
		}
		
		/// <summary>
		/// Factory used by all four pre-listener events. The ToolManager becomes the sender for
		/// each of them.
		/// </summary>
		private global::pdftron.PDF.Tools.ToolManager.IPreToolManagerListenerImplementor __CreateIPreToolManagerListenerImplementor ()
		{
			return new global::pdftron.PDF.Tools.ToolManager.IPreToolManagerListenerImplementor (this);
		}
		
		// Metadata.xml XPath interface reference: path="/api/package[@name='pdftron.PDF.Tools']/class[@name='ToolManager']/interface[@name='PreToolManagerListener']"
		[Register ("pdftron/PDF/Tools/ToolManager$PreToolManagerListener", "", "pdftron.PDF.Tools.ToolManager/IPreToolManagerListenerInvoker")]
		public interface IPreToolManagerListener : global::Android.Runtime.IJavaObject, System.IDisposable {
			
			// Metadata.xml XPath method reference: path="/api/package[@name='pdftron.PDF.Tools']/class[@name='ToolManager']/interface[@name='PreToolManagerListener']/method[@name='onMove' and count(parameter)=4 and parameter[1][@type='android.view.MotionEvent'] and parameter[2][@type='android.view.MotionEvent'] and parameter[3][@type='float'] and parameter[4][@type='float']]"
			[global::Android.Runtime.Register ("onMove", "(Landroid/view/MotionEvent;Landroid/view/MotionEvent;FF)Z", "GetOnMove_Landroid_view_MotionEvent_Landroid_view_MotionEvent_FFHandler:pdftron.PDF.Tools.ToolManager/IPreToolManagerListenerInvoker, PdfTronTools")]
			bool OnMove (global::Android.Views.MotionEvent p0, global::Android.Views.MotionEvent p1, float p2, float p3);

			// Metadata.xml XPath method reference: path="/api/package[@name='pdftron.PDF.Tools']/class[@name='ToolManager']/interface[@name='PreToolManagerListener']/method[@name='onScaleBegin' and count(parameter)=2 and parameter[1][@type='float'] and parameter[2][@type='float']]"
			[global::Android.Runtime.Register ("onScaleBegin", "(FF)Z", "GetOnScaleBegin_FFHandler:pdftron.PDF.Tools.ToolManager/IPreToolManagerListenerInvoker, PdfTronTools")]
			bool OnScaleBegin (float p0, float p1);

			// Metadata.xml XPath method reference: path="/api/package[@name='pdftron.PDF.Tools']/class[@name='ToolManager']/interface[@name='PreToolManagerListener']/method[@name='onSingleTapConfirmed' and count(parameter)=1 and parameter[1][@type='android.view.MotionEvent']]"
			[global::Android.Runtime.Register ("onSingleTapConfirmed", "(Landroid/view/MotionEvent;)Z", "GetOnSingleTapConfirmed_Landroid_view_MotionEvent_Handler:pdftron.PDF.Tools.ToolManager/IPreToolManagerListenerInvoker, PdfTronTools")]
			bool OnSingleTapConfirmed (global::Android.Views.MotionEvent p0);

			// Metadata.xml XPath method reference: path="/api/package[@name='pdftron.PDF.Tools']/class[@name='ToolManager']/interface[@name='PreToolManagerListener']/method[@name='onUp' and count(parameter)=2 and parameter[1][@type='android.view.MotionEvent'] and parameter[2][@type='int']]"
			[global::Android.Runtime.Register ("onUp", "(Landroid/view/MotionEvent;I)Z", "GetOnUp_Landroid_view_MotionEvent_IHandler:pdftron.PDF.Tools.ToolManager/IPreToolManagerListenerInvoker, PdfTronTools")]
			bool OnUp (global::Android.Views.MotionEvent p0, int p1);
		}

		/// <summary>
		/// Wraps a Java implementation of the pre-listener interface for managed callers. It also
		/// hosts the connectors through which Java reaches managed implementations of
		/// IPreToolManagerListener.
		/// </summary>
		[global::Android.Runtime.Register ("pdftron/PDF/Tools/ToolManager$PreToolManagerListener", DoNotGenerateAcw=true)]
		internal class IPreToolManagerListenerInvoker : global::Java.Lang.Object, IPreToolManagerListener {
			
			/// <summary>
			/// Resolved at type initialization and used only by Validate.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("pdftron/PDF/Tools/ToolManager$PreToolManagerListener");

			/// <summary>
			/// Runtime class of the wrapped object, held as a global reference until Dispose.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Checks the type first. Then the object's class is promoted from a local to a global
			/// reference and the local reference is deleted, as in the other invokers.
			/// </summary>
			public IPreToolManagerListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Typed GetObject that returns the pre-listener interface.
			/// </summary>
			public static new IPreToolManagerListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IPreToolManagerListener> (handle, transfer);
			}

			/// <summary>
			/// Throws InvalidCastException, naming the actual Java class, when the handle does not
			/// implement the pre-listener interface.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "pdftron.PDF.Tools.ToolManager.PreToolManagerListener"));
				return handle;
			}

			/// <summary>
			/// Releases the class reference at most once and zeroes the field before the base
			/// disposal.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// The wrapped object's class serves as ThresholdClass, and the invoker type as
			/// ThresholdType.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return this.class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IPreToolManagerListenerInvoker); }
			}

			/// <summary>
			/// These delegate caches are separate from ToolManager's fields of the same names,
			/// because each nested class has its own static fields.
			/// </summary>
			static Delegate cb_onMove_Landroid_view_MotionEvent_Landroid_view_MotionEvent_FF;
			static Delegate GetOnMove_Landroid_view_MotionEvent_Landroid_view_MotionEvent_FFHandler ()
			{
				if (cb_onMove_Landroid_view_MotionEvent_Landroid_view_MotionEvent_FF == null)
					cb_onMove_Landroid_view_MotionEvent_Landroid_view_MotionEvent_FF = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, float, float, bool>) n_OnMove_Landroid_view_MotionEvent_Landroid_view_MotionEvent_FF);
				return cb_onMove_Landroid_view_MotionEvent_Landroid_view_MotionEvent_FF;
			}

			/// <summary>
			/// Wraps native__this as the managed pre-listener and wraps both events without
			/// ownership. It then returns that listener's bool to Java.
			/// </summary>
			static bool n_OnMove_Landroid_view_MotionEvent_Landroid_view_MotionEvent_FF (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, float p2, float p3)
			{
				global::pdftron.PDF.Tools.ToolManager.IPreToolManagerListener __this = global::Java.Lang.Object.GetObject<global::pdftron.PDF.Tools.ToolManager.IPreToolManagerListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Views.MotionEvent p0 = global::Java.Lang.Object.GetObject<global::Android.Views.MotionEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Android.Views.MotionEvent p1 = global::Java.Lang.Object.GetObject<global::Android.Views.MotionEvent> (native_p1, JniHandleOwnership.DoNotTransfer);
				bool __ret = __this.OnMove (p0, p1, p2, p3);
				return __ret;
			}

			/// <summary>
			/// Per-instance ID, resolved against class_ref.
			/// </summary>
			IntPtr id_onMove_Landroid_view_MotionEvent_Landroid_view_MotionEvent_FF;
			/// <summary>
			/// Creates two local references and stores the Java result in __ret, so that both
			/// references can be deleted before the result is returned.
			/// </summary>
			public unsafe bool OnMove (global::Android.Views.MotionEvent p0, global::Android.Views.MotionEvent p1, float p2, float p3)
			{
				if (id_onMove_Landroid_view_MotionEvent_Landroid_view_MotionEvent_FF == IntPtr.Zero)
					id_onMove_Landroid_view_MotionEvent_Landroid_view_MotionEvent_FF = JNIEnv.GetMethodID (class_ref, "onMove", "(Landroid/view/MotionEvent;Landroid/view/MotionEvent;FF)Z");
				IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
				IntPtr native_p1 = JNIEnv.ToLocalJniHandle (p1);
				bool __ret = JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_onMove_Landroid_view_MotionEvent_Landroid_view_MotionEvent_FF, new JValue (native_p0), new JValue (native_p1), new JValue (p2), new JValue (p3));
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				return __ret;
			}

			static Delegate cb_onScaleBegin_FF;
			static Delegate GetOnScaleBegin_FFHandler ()
			{
				if (cb_onScaleBegin_FF == null)
					cb_onScaleBegin_FF = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float, float, bool>) n_OnScaleBegin_FF);
				return cb_onScaleBegin_FF;
			}

			/// <summary>
			/// Forwards the two floats and returns the managed listener's answer.
			/// </summary>
			static bool n_OnScaleBegin_FF (IntPtr jnienv, IntPtr native__this, float p0, float p1)
			{
				global::pdftron.PDF.Tools.ToolManager.IPreToolManagerListener __this = global::Java.Lang.Object.GetObject<global::pdftron.PDF.Tools.ToolManager.IPreToolManagerListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.OnScaleBegin (p0, p1);
			}

			IntPtr id_onScaleBegin_FF;
			/// <summary>
			/// Only floats are passed, so the result is returned straight from the call.
			/// </summary>
			public unsafe bool OnScaleBegin (float p0, float p1)
			{
				if (id_onScaleBegin_FF == IntPtr.Zero)
					id_onScaleBegin_FF = JNIEnv.GetMethodID (class_ref, "onScaleBegin", "(FF)Z");
				return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_onScaleBegin_FF, new JValue (p0), new JValue (p1));
			}

			static Delegate cb_onSingleTapConfirmed_Landroid_view_MotionEvent_;
			static Delegate GetOnSingleTapConfirmed_Landroid_view_MotionEvent_Handler ()
			{
				if (cb_onSingleTapConfirmed_Landroid_view_MotionEvent_ == null)
					cb_onSingleTapConfirmed_Landroid_view_MotionEvent_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_OnSingleTapConfirmed_Landroid_view_MotionEvent_);
				return cb_onSingleTapConfirmed_Landroid_view_MotionEvent_;
			}

			/// <summary>
			/// Wraps the event and returns the managed listener's bool.
			/// </summary>
			static bool n_OnSingleTapConfirmed_Landroid_view_MotionEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::pdftron.PDF.Tools.ToolManager.IPreToolManagerListener __this = global::Java.Lang.Object.GetObject<global::pdftron.PDF.Tools.ToolManager.IPreToolManagerListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Views.MotionEvent p0 = global::Java.Lang.Object.GetObject<global::Android.Views.MotionEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
				bool __ret = __this.OnSingleTapConfirmed (p0);
				return __ret;
			}

			IntPtr id_onSingleTapConfirmed_Landroid_view_MotionEvent_;
			/// <summary>
			/// One local reference is made for the event and deleted after the call, before the
			/// result is returned.
			/// </summary>
			public unsafe bool OnSingleTapConfirmed (global::Android.Views.MotionEvent p0)
			{
				if (id_onSingleTapConfirmed_Landroid_view_MotionEvent_ == IntPtr.Zero)
					id_onSingleTapConfirmed_Landroid_view_MotionEvent_ = JNIEnv.GetMethodID (class_ref, "onSingleTapConfirmed", "(Landroid/view/MotionEvent;)Z");
				IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
				bool __ret = JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_onSingleTapConfirmed_Landroid_view_MotionEvent_, new JValue (native_p0));
				JNIEnv.DeleteLocalRef (native_p0);
				return __ret;
			}

			static Delegate cb_onUp_Landroid_view_MotionEvent_I;
			static Delegate GetOnUp_Landroid_view_MotionEvent_IHandler ()
			{
				if (cb_onUp_Landroid_view_MotionEvent_I == null)
					cb_onUp_Landroid_view_MotionEvent_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, bool>) n_OnUp_Landroid_view_MotionEvent_I);
				return cb_onUp_Landroid_view_MotionEvent_I;
			}

			/// <summary>
			/// Wraps the event, passes the int unchanged and returns the managed listener's bool.
			/// </summary>
			static bool n_OnUp_Landroid_view_MotionEvent_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
			{
				global::pdftron.PDF.Tools.ToolManager.IPreToolManagerListener __this = global::Java.Lang.Object.GetObject<global::pdftron.PDF.Tools.ToolManager.IPreToolManagerListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Views.MotionEvent p0 = global::Java.Lang.Object.GetObject<global::Android.Views.MotionEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
				bool __ret = __this.OnUp (p0, p1);
				return __ret;
			}

			IntPtr id_onUp_Landroid_view_MotionEvent_I;
			/// <summary>
			/// The event's local reference is deleted after the call; the int goes in a JValue.
			/// </summary>
			public unsafe bool OnUp (global::Android.Views.MotionEvent p0, int p1)
			{
				if (id_onUp_Landroid_view_MotionEvent_I == IntPtr.Zero)
					id_onUp_Landroid_view_MotionEvent_I = JNIEnv.GetMethodID (class_ref, "onUp", "(Landroid/view/MotionEvent;I)Z");
				IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
				bool __ret = JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_onUp_Landroid_view_MotionEvent_I, new JValue (native_p0), new JValue (p1));
				JNIEnv.DeleteLocalRef (native_p0);
				return __ret;
			}
		}

		/// <summary>
		/// Java-visible implementation of the pre-listener, shared by all four events. Its Java
		/// object comes from the registered class name and its no-argument constructor.
		/// </summary>
		[global::Android.Runtime.Register ("mono/pdftron/PDF/Tools/ToolManager_PreToolManagerListenerImplementor")]
		internal sealed class IPreToolManagerListenerImplementor : global::Java.Lang.Object, IPreToolManagerListener {
			/// <summary>
			/// Sender handed to every handler of all four events.
			/// </summary>
			object sender;

			/// <summary>
			/// Allocates the Java object, takes over its local reference and runs the Java
			/// constructor once the peer is linked. Only then does it store the sender.
			/// </summary>
			public IPreToolManagerListenerImplementor (object sender)
				: base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/pdftron/PDF/Tools/ToolManager_PreToolManagerListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}

			
			#pragma warning disable 0169
			/// <summary>
			/// Handlers for the Move event. The field is null when none are attached, which
			/// __IsEmpty also checks.
			/// </summary>
			public EventHandler<MoveEventArgs> OnMoveHandler;
			#pragma warning restore 0169
			/// <summary>
			/// Returns false without raising anything when no Move handler is attached, so Java
			/// sees the move as not consumed. Otherwise the arguments start with Handled set to
			/// true, every handler runs against that one object, and the final value of Handled is
			/// returned. For example, with two handlers where the second sets Handled to false, the
			/// call returns false; a handler that never touches Handled leaves it true.
			/// </summary>
			public bool OnMove (global::Android.Views.MotionEvent p0, global::Android.Views.MotionEvent p1, float p2, float p3)
			{
				var __h = OnMoveHandler;
				if (__h == null)
					return false;
				
				var __e = new MoveEventArgs (true, p0, p1, p2, p3);
				__h (sender, __e);

				return __e.Handled;
			}
			#pragma warning disable 0169
			/// <summary>
			/// Handlers for the ScaleBegin event.
			/// </summary>
			public EventHandler<ScaleBeginEventArgs> OnScaleBeginHandler;
			#pragma warning restore 0169
			/// <summary>
			/// Returns false when no ScaleBegin handler is attached. Otherwise the handlers see the
			/// two floats with Handled starting at true, and the final value of Handled goes back
			/// to Java.
			/// </summary>
			public bool OnScaleBegin (float p0, float p1)
			{
				var __h = OnScaleBeginHandler;
				if (__h == null)
					return false;
				
				var __e = new ScaleBeginEventArgs (true, p0, p1);
				__h (sender, __e);

				return __e.Handled;
			}
			#pragma warning disable 0169
			public EventHandler<SingleTapConfirmedEventArgs> OnSingleTapConfirmedHandler;
			#pragma warning restore 0169
			/// <summary>
			/// Same rule for single taps: false with no handler, and otherwise the value of Handled
			/// after all handlers have run, starting from true.
			/// </summary>
			public bool OnSingleTapConfirmed (global::Android.Views.MotionEvent p0)
			{
				var __h = OnSingleTapConfirmedHandler;
				if (__h == null)
					return false;
				
				var __e = new SingleTapConfirmedEventArgs (true, p0);
				__h (sender, __e);

				return __e.Handled;
			}
			#pragma warning disable 0169
			public EventHandler<UpEventArgs> OnUpHandler;
			#pragma warning restore 0169
			/// <summary>
			/// Up handlers see the event and the int. The return value follows the same Handled
			/// rule as OnMove.
			/// </summary>
			public bool OnUp (global::Android.Views.MotionEvent p0, int p1)
			{
				var __h = OnUpHandler;
				if (__h == null)
					return false;
				
				var __e = new UpEventArgs (true, p0, p1);
				__h (sender, __e);

				return __e.Handled;
			}
			
			/// <summary>
			/// True only when all four handler fields are null, so the shared Java listener is
			/// removed only when the last remaining handler of any of the four events goes. For
			/// example, with one Move handler and one Up handler, removing the Move handler leaves
			/// the listener in place.
			/// </summary>
			internal static bool __IsEmpty (IPreToolManagerListenerImplementor value)
			{
				return value.OnMoveHandler == null && value.OnScaleBeginHandler == null && value.OnSingleTapConfirmedHandler == null && value.OnUpHandler == null;
			}
		}
		
		/// <summary>
		/// Arguments for Move. The two motion events and two floats are read-only; Handled is the
		/// one writable value, and the implementor reads it back to answer Java.
		/// </summary>
		public class MoveEventArgs : global::System.EventArgs {
			public MoveEventArgs (bool handled, global::Android.Views.MotionEvent p0, global::Android.Views.MotionEvent p1, float p2, float p3)
			{
				this.handled = handled;
				this.p0 = p0;
				this.p1 = p1;
				this.p2 = p2;
				this.p3 = p3;
			}
			
			bool handled;
			/// <summary>
			/// Starts as true when the implementor raises the event. Setting it to false makes
			/// onMove report false to Java.
			/// </summary>
			public bool Handled {
				get { return handled; }
				set { handled = value; }
			}
			
			global::Android.Views.MotionEvent p0;
			public global::Android.Views.MotionEvent P0 {
				get { return p0; }
			}
			
			global::Android.Views.MotionEvent p1;
			public global::Android.Views.MotionEvent P1 {
				get { return p1; }
			}
			
			float p2;
			public float P2 {
				get { return p2; }
			}
			
			float p3;
			public float P3 {
				get { return p3; }
			}
		}
		
		/// <summary>
		/// Arguments for ScaleBegin: two read-only floats and a writable Handled.
		/// </summary>
		public class ScaleBeginEventArgs : global::System.EventArgs {
			public ScaleBeginEventArgs (bool handled, float p0, float p1)
			{
				this.handled = handled;
				this.p0 = p0;
				this.p1 = p1;
			}
			
			bool handled;
			/// <summary>
			/// Its final value is what onScaleBegin returns to Java.
			/// </summary>
			public bool Handled {
				get { return handled; }
				set { handled = value; }
			}
			
			float p0;
			public float P0 {
				get { return p0; }
			}
			
			float p1;
			public float P1 {
				get { return p1; }
			}
		}
		
		/// <summary>
		/// Arguments for SingleTapConfirmed: the motion event and a writable Handled.
		/// </summary>
		public class SingleTapConfirmedEventArgs : global::System.EventArgs {
			public SingleTapConfirmedEventArgs (bool handled, global::Android.Views.MotionEvent p0)
			{
				this.handled = handled;
				this.p0 = p0;
			}
			
			bool handled;
			public bool Handled {
				get { return handled; }
				set { handled = value; }
			}
			
			global::Android.Views.MotionEvent p0;
			public global::Android.Views.MotionEvent P0 {
				get { return p0; }
			}
		}
		
		/// <summary>
		/// Arguments for Up: the motion event, the int, and a writable Handled whose value is
		/// returned to Java.
		/// </summary>
		public class UpEventArgs : global::System.EventArgs {
			public UpEventArgs (bool handled, global::Android.Views.MotionEvent p0, int p1)
			{
				this.handled = handled;
				this.p0 = p0;
				this.p1 = p1;
			}
			
			bool handled;
			public bool Handled {
				get { return handled; }
				set { handled = value; }
			}
			
			global::Android.Views.MotionEvent p0;
			public global::Android.Views.MotionEvent P0 {
				get { return p0; }
			}
			
			int p1;
			public int P1 {
				get { return p1; }
			}
		}
		#endregion
		
		// event ToolChanged
		#region Event ToolChanged (ToolManager.ToolChangedListener)
		WeakReference weak_implementor_SetToolChangedListener;
		
		/// <summary>
		/// Uses its own weak reference and its own IToolChangedListenerImplementor, separate from
		/// the pre-listener events. The first add installs the implementor through
		/// SetToolChangedListener. After a remove leaves Handler null, SetToolChangedListener(null)
		/// clears it.
		/// </summary>
		public event EventHandler<ToolChangedEventArgs> ToolChanged {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::pdftron.PDF.Tools.ToolManager.IToolChangedListener, global::pdftron.PDF.Tools.ToolManager.IToolChangedListenerImplementor> (
						ref weak_implementor_SetToolChangedListener,
						__CreateIToolChangedListenerImplementor,
						SetToolChangedListener,
						(__h) => __h.Handler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::pdftron.PDF.Tools.ToolManager.IToolChangedListener, global::pdftron.PDF.Tools.ToolManager.IToolChangedListenerImplementor> (
						ref weak_implementor_SetToolChangedListener, 
						global::pdftron.PDF.Tools.ToolManager.IToolChangedListenerImplementor.__IsEmpty,
						(__v) => SetToolChangedListener (null),
						(__h) => __h.Handler -= value);
			}
		}
		
		/// <summary>
		/// Factory that makes the ToolManager the sender of ToolChanged.
		/// </summary>
		private global::pdftron.PDF.Tools.ToolManager.IToolChangedListenerImplementor __CreateIToolChangedListenerImplementor ()
		{
			return new global::pdftron.PDF.Tools.ToolManager.IToolChangedListenerImplementor (this);
		}
		
		// Metadata.xml XPath interface reference: path="/api/package[@name='pdftron.PDF.Tools']/class[@name='ToolManager']/interface[@name='Tool']"
		[Register ("pdftron/PDF/Tools/ToolManager$Tool", "", "pdftron.PDF.Tools.ToolManager/IToolInvoker")]
		public interface ITool : global::Android.Runtime.IJavaObject, System.IDisposable {
			
			// Metadata.xml XPath method reference: path="/api/package[@name='pdftron.PDF.Tools']/class[@name='ToolManager']/interface[@name='Tool']/method[@name='getMode' and count(parameter)=0]"
			int Mode {
				// The Register entries in ITool name IToolInvoker's connector methods. When a
				// managed class implements ITool and Java calls one of these methods, the call
				// therefore enters through the matching static n_ method of IToolInvoker and is
				// forwarded to the managed implementation.
				[global::Android.Runtime.Register ("getMode", "()I", "GetGetModeHandler:pdftron.PDF.Tools.ToolManager/IToolInvoker, PdfTronTools")] get;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='pdftron.PDF.Tools']/class[@name='ToolManager']/interface[@name='Tool']/method[@name='getNextToolMode' and count(parameter)=0]"
			int NextToolMode {
				// Getter-only like Mode. Java's getNextToolMode on a managed ITool enters through
				// IToolInvoker.n_GetNextToolMode.
				[global::Android.Runtime.Register ("getNextToolMode", "()I", "GetGetNextToolModeHandler:pdftron.PDF.Tools.ToolManager/IToolInvoker, PdfTronTools")] get;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='pdftron.PDF.Tools']/class[@name='ToolManager']/interface[@name='Tool']/method[@name='onClose' and count(parameter)=0]"
			[global::Android.Runtime.Register ("onClose", "()V", "GetOnCloseHandler:pdftron.PDF.Tools.ToolManager/IToolInvoker, PdfTronTools")]
			void OnClose ();

			// Metadata.xml XPath method reference: path="/api/package[@name='pdftron.PDF.Tools']/class[@name='ToolManager']/interface[@name='Tool']/method[@name='onConfigurationChanged' and count(parameter)=1 and parameter[1][@type='android.content.res.Configuration']]"
			[global::Android.Runtime.Register ("onConfigurationChanged", "(Landroid/content/res/Configuration;)V", "GetOnConfigurationChanged_Landroid_content_res_Configuration_Handler:pdftron.PDF.Tools.ToolManager/IToolInvoker, PdfTronTools")]
			void OnConfigurationChanged (global::Android.Content.Res.Configuration p0);

			// Metadata.xml XPath method reference: path="/api/package[@name='pdftron.PDF.Tools']/class[@name='ToolManager']/interface[@name='Tool']/method[@name='onCustomEvent' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
			[global::Android.Runtime.Register ("onCustomEvent", "(Ljava/lang/Object;)V", "GetOnCustomEvent_Ljava_lang_Object_Handler:pdftron.PDF.Tools.ToolManager/IToolInvoker, PdfTronTools")]
			void OnCustomEvent (global::Java.Lang.Object p0);

			// Metadata.xml XPath method reference: path="/api/package[@name='pdftron.PDF.Tools']/class[@name='ToolManager']/interface[@name='Tool']/method[@name='onDocumentDownloadEvent' and count(parameter)=5 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("onDocumentDownloadEvent", "(IIIILjava/lang/String;)V", "GetOnDocumentDownloadEvent_IIIILjava_lang_String_Handler:pdftron.PDF.Tools.ToolManager/IToolInvoker, PdfTronTools")]
			void OnDocumentDownloadEvent (int p0, int p1, int p2, int p3, string p4);

			// Metadata.xml XPath method reference: path="/api/package[@name='pdftron.PDF.Tools']/class[@name='ToolManager']/interface[@name='Tool']/method[@name='onDoubleTap' and count(parameter)=1 and parameter[1][@type='android.view.MotionEvent']]"
			[global::Android.Runtime.Register ("onDoubleTap", "(Landroid/view/MotionEvent;)Z", "GetOnDoubleTap_Landroid_view_MotionEvent_Handler:pdftron.PDF.Tools.ToolManager/IToolInvoker, PdfTronTools")]
			bool OnDoubleTap (global::Android.Views.MotionEvent p0);

			// Metadata.xml XPath method reference: path="/api/package[@name='pdftron.PDF.Tools']/class[@name='ToolManager']/interface[@name='Tool']/method[@name='onDoubleTapEnd' and count(parameter)=1 and parameter[1][@type='android.view.MotionEvent']]"
			[global::Android.Runtime.Register ("onDoubleTapEnd", "(Landroid/view/MotionEvent;)V", "GetOnDoubleTapEnd_Landroid_view_MotionEvent_Handler:pdftron.PDF.Tools.ToolManager/IToolInvoker, PdfTronTools")]
			void OnDoubleTapEnd (global::Android.Views.MotionEvent p0);

			// Metadata.xml XPath method reference: path="/api/package[@name='pdftron.PDF.Tools']/class[@name='ToolManager']/interface[@name='Tool']/method[@name='onDown' and count(parameter)=1 and parameter[1][@type='android.view.MotionEvent']]"
			[global::Android.Runtime.Register ("onDown", "(Landroid/view/MotionEvent;)Z", "GetOnDown_Landroid_view_MotionEvent_Handler:pdftron.PDF.Tools.ToolManager/IToolInvoker, PdfTronTools")]
			bool OnDown (global::Android.Views.MotionEvent p0);

			// Metadata.xml XPath method reference: path="/api/package[@name='pdftron.PDF.Tools']/class[@name='ToolManager']/interface[@name='Tool']/method[@name='onDraw' and count(parameter)=2 and parameter[1][@type='android.graphics.Canvas'] and parameter[2][@type='android.graphics.Matrix']]"
			[global::Android.Runtime.Register ("onDraw", "(Landroid/graphics/Canvas;Landroid/graphics/Matrix;)V", "GetOnDraw_Landroid_graphics_Canvas_Landroid_graphics_Matrix_Handler:pdftron.PDF.Tools.ToolManager/IToolInvoker, PdfTronTools")]
			void OnDraw (global::Android.Graphics.Canvas p0, global::Android.Graphics.Matrix p1);

			// Metadata.xml XPath method reference: path="/api/package[@name='pdftron.PDF.Tools']/class[@name='ToolManager']/interface[@name='Tool']/method[@name='onFlingStop' and count(parameter)=0]"
			[global::Android.Runtime.Register ("onFlingStop", "()Z", "GetOnFlingStopHandler:pdftron.PDF.Tools.ToolManager/IToolInvoker, PdfTronTools")]
			bool OnFlingStop ();

			// Metadata.xml XPath method reference: path="/api/package[@name='pdftron.PDF.Tools']/class[@name='ToolManager']/interface[@name='Tool']/method[@name='onLayout' and count(parameter)=5 and parameter[1][@type='boolean'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int']]"
			[global::Android.Runtime.Register ("onLayout", "(ZIIII)V", "GetOnLayout_ZIIIIHandler:pdftron.PDF.Tools.ToolManager/IToolInvoker, PdfTronTools")]
			void OnLayout (bool p0, int p1, int p2, int p3, int p4);

			// Metadata.xml XPath method reference: path="/api/package[@name='pdftron.PDF.Tools']/class[@name='ToolManager']/interface[@name='Tool']/method[@name='onLongPress' and count(parameter)=1 and parameter[1][@type='android.view.MotionEvent']]"
			[global::Android.Runtime.Register ("onLongPress", "(Landroid/view/MotionEvent;)Z", "GetOnLongPress_Landroid_view_MotionEvent_Handler:pdftron.PDF.Tools.ToolManager/IToolInvoker, PdfTronTools")]
			bool OnLongPress (global::Android.Views.MotionEvent p0);

			// Metadata.xml XPath method reference: path="/api/package[@name='pdftron.PDF.Tools']/class[@name='ToolManager']/interface[@name='Tool']/method[@name='onMove' and count(parameter)=4 and parameter[1][@type='android.view.MotionEvent'] and parameter[2][@type='android.view.MotionEvent'] and parameter[3][@type='float'] and parameter[4][@type='float']]"
			[global::Android.Runtime.Register ("onMove", "(Landroid/view/MotionEvent;Landroid/view/MotionEvent;FF)Z", "GetOnMove_Landroid_view_MotionEvent_Landroid_view_MotionEvent_FFHandler:pdftron.PDF.Tools.ToolManager/IToolInvoker, PdfTronTools")]
			bool OnMove (global::Android.Views.MotionEvent p0, global::Android.Views.MotionEvent p1, float p2, float p3);

			// Metadata.xml XPath method reference: path="/api/package[@name='pdftron.PDF.Tools']/class[@name='ToolManager']/interface[@name='Tool']/method[@name='onPageTurning' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
			[global::Android.Runtime.Register ("onPageTurning", "(II)V", "GetOnPageTurning_IIHandler:pdftron.PDF.Tools.ToolManager/IToolInvoker, PdfTronTools")]
			void OnPageTurning (int p0, int p1);

			// Metadata.xml XPath method reference: path="/api/package[@name='pdftron.PDF.Tools']/class[@name='ToolManager']/interface[@name='Tool']/method[@name='onPostSingleTapConfirmed' and count(parameter)=0]"
			[global::Android.Runtime.Register ("onPostSingleTapConfirmed", "()V", "GetOnPostSingleTapConfirmedHandler:pdftron.PDF.Tools.ToolManager/IToolInvoker, PdfTronTools")]
			void OnPostSingleTapConfirmed ();

			// Metadata.xml XPath method reference: path="/api/package[@name='pdftron.PDF.Tools']/class[@name='ToolManager']/interface[@name='Tool']/method[@name='onScale' and count(parameter)=2 and parameter[1][@type='float'] and parameter[2][@type='float']]"
			[global::Android.Runtime.Register ("onScale", "(FF)Z", "GetOnScale_FFHandler:pdftron.PDF.Tools.ToolManager/IToolInvoker, PdfTronTools")]
			bool OnScale (float p0, float p1);

			// Metadata.xml XPath method reference: path="/api/package[@name='pdftron.PDF.Tools']/class[@name='ToolManager']/interface[@name='Tool']/method[@name='onScaleBegin' and count(parameter)=2 and parameter[1][@type='float'] and parameter[2][@type='float']]"
			[global::Android.Runtime.Register ("onScaleBegin", "(FF)Z", "GetOnScaleBegin_FFHandler:pdftron.PDF.Tools.ToolManager/IToolInvoker, PdfTronTools")]
			bool OnScaleBegin (float p0, float p1);

			// Metadata.xml XPath method reference: path="/api/package[@name='pdftron.PDF.Tools']/class[@name='ToolManager']/interface[@name='Tool']/method[@name='onScaleEnd' and count(parameter)=2 and parameter[1][@type='float'] and parameter[2][@type='float']]"
			[global::Android.Runtime.Register ("onScaleEnd", "(FF)Z", "GetOnScaleEnd_FFHandler:pdftron.PDF.Tools.ToolManager/IToolInvoker, PdfTronTools")]
			bool OnScaleEnd (float p0, float p1);

			// Metadata.xml XPath method reference: path="/api/package[@name='pdftron.PDF.Tools']/class[@name='ToolManager']/interface[@name='Tool']/method[@name='onScrollChanged' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
			[global::Android.Runtime.Register ("onScrollChanged", "(IIII)V", "GetOnScrollChanged_IIIIHandler:pdftron.PDF.Tools.ToolManager/IToolInvoker, PdfTronTools")]
			void OnScrollChanged (int p0, int p1, int p2, int p3);

			// Metadata.xml XPath method reference: path="/api/package[@name='pdftron.PDF.Tools']/class[@name='ToolManager']/interface[@name='Tool']/method[@name='onSetDoc' and count(parameter)=0]"
			[global::Android.Runtime.Register ("onSetDoc", "()V", "GetOnSetDocHandler:pdftron.PDF.Tools.ToolManager/IToolInvoker, PdfTronTools")]
			void OnSetDoc ();

			// Metadata.xml XPath method reference: path="/api/package[@name='pdftron.PDF.Tools']/class[@name='ToolManager']/interface[@name='Tool']/method[@name='onShowPress' and count(parameter)=1 and parameter[1][@type='android.view.MotionEvent']]"
			[global::Android.Runtime.Register ("onShowPress", "(Landroid/view/MotionEvent;)Z", "GetOnShowPress_Landroid_view_MotionEvent_Handler:pdftron.PDF.Tools.ToolManager/IToolInvoker, PdfTronTools")]
			bool OnShowPress (global::Android.Views.MotionEvent p0);

			// Metadata.xml XPath method reference: path="/api/package[@name='pdftron.PDF.Tools']/class[@name='ToolManager']/interface[@name='Tool']/method[@name='onSingleTapConfirmed' and count(parameter)=1 and parameter[1][@type='android.view.MotionEvent']]"
			[global::Android.Runtime.Register ("onSingleTapConfirmed", "(Landroid/view/MotionEvent;)Z", "GetOnSingleTapConfirmed_Landroid_view_MotionEvent_Handler:pdftron.PDF.Tools.ToolManager/IToolInvoker, PdfTronTools")]
			bool OnSingleTapConfirmed (global::Android.Views.MotionEvent p0);

			// Metadata.xml XPath method reference: path="/api/package[@name='pdftron.PDF.Tools']/class[@name='ToolManager']/interface[@name='Tool']/method[@name='onSingleTapUp' and count(parameter)=1 and parameter[1][@type='android.view.MotionEvent']]"
			[global::Android.Runtime.Register ("onSingleTapUp", "(Landroid/view/MotionEvent;)Z", "GetOnSingleTapUp_Landroid_view_MotionEvent_Handler:pdftron.PDF.Tools.ToolManager/IToolInvoker, PdfTronTools")]
			bool OnSingleTapUp (global::Android.Views.MotionEvent p0);

			// Metadata.xml XPath method reference: path="/api/package[@name='pdftron.PDF.Tools']/class[@name='ToolManager']/interface[@name='Tool']/method[@name='onUp' and count(parameter)=2 and parameter[1][@type='android.view.MotionEvent'] and parameter[2][@type='int']]"
			[global::Android.Runtime.Register ("onUp", "(Landroid/view/MotionEvent;I)Z", "GetOnUp_Landroid_view_MotionEvent_IHandler:pdftron.PDF.Tools.ToolManager/IToolInvoker, PdfTronTools")]
			bool OnUp (global::Android.Views.MotionEvent p0, int p1);
		}

		/// <summary>
		/// Wraps a Java tool so managed code can call every ITool member on it. ToolManager.Tool
		/// and the tool methods return this type when the Java tool has no managed peer. Its static
		/// connectors are also the entry points for managed ITool implementations.
		/// </summary>
		[global::Android.Runtime.Register ("pdftron/PDF/Tools/ToolManager$Tool", DoNotGenerateAcw=true)]
		internal class IToolInvoker : global::Java.Lang.Object, ITool {
			
			/// <summary>
			/// Resolved when the type is first initialized; Validate checks handles against it.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("pdftron/PDF/Tools/ToolManager$Tool");

			/// <summary>
			/// Global reference to the wrapped tool's runtime class. All method IDs below are
			/// resolved against it.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Checks the type, then keeps the tool's class as a global reference and drops the
			/// local one.
			/// </summary>
			public IToolInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Typed GetObject that returns ITool.
			/// </summary>
			public static new ITool GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<ITool> (handle, transfer);
			}

			/// <summary>
			/// Rejects any handle that is not a tool, throwing InvalidCastException with the actual
			/// class name.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "pdftron.PDF.Tools.ToolManager.Tool"));
				return handle;
			}

			/// <summary>
			/// Deletes the class reference at most once and zeroes the field, then disposes the
			/// base.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// The tool's own class serves as the threshold class, and the invoker type as the
			/// threshold type.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return this.class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IToolInvoker); }
			}

			/// <summary>
			/// Connector cache for getMode. Unlike the ToolManager connectors, these serve managed
			/// classes that implement ITool.
			/// </summary>
			static Delegate cb_getMode;
			static Delegate GetGetModeHandler ()
			{
				if (cb_getMode == null)
					cb_getMode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetMode);
				return cb_getMode;
			}

			/// <summary>
			/// Returns the managed tool's Mode to Java as a plain int.
			/// </summary>
			static int n_GetMode (IntPtr jnienv, IntPtr native__this)
			{
				global::pdftron.PDF.Tools.ToolManager.ITool __this = global::Java.Lang.Object.GetObject<global::pdftron.PDF.Tools.ToolManager.ITool> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.Mode;
			}

			/// <summary>
			/// Per-instance ID, because each wrapped tool may be a different Java class.
			/// </summary>
			IntPtr id_getMode;
			/// <summary>
			/// Calls getMode virtually on the wrapped tool and returns the int exactly as Java
			/// produced it.
			/// </summary>
			public unsafe int Mode {
				get {
					if (id_getMode == IntPtr.Zero)
						id_getMode = JNIEnv.GetMethodID (class_ref, "getMode", "()I");
					return JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_getMode);
				}
			}

			static Delegate cb_getNextToolMode;
			static Delegate GetGetNextToolModeHandler ()
			{
				if (cb_getNextToolMode == null)
					cb_getNextToolMode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetNextToolMode);
				return cb_getNextToolMode;
			}

			static int n_GetNextToolMode (IntPtr jnienv, IntPtr native__this)
			{
				global::pdftron.PDF.Tools.ToolManager.ITool __this = global::Java.Lang.Object.GetObject<global::pdftron.PDF.Tools.ToolManager.ITool> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.NextToolMode;
			}

			IntPtr id_getNextToolMode;
			/// <summary>
			/// Same as Mode but for getNextToolMode: a cached ID, a virtual call, and the int
			/// returned unchanged.
			/// </summary>
			public unsafe int NextToolMode {
				get {
					if (id_getNextToolMode == IntPtr.Zero)
						id_getNextToolMode = JNIEnv.GetMethodID (class_ref, "getNextToolMode", "()I");
					return JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_getNextToolMode);
				}
			}

			static Delegate cb_onClose;
			static Delegate GetOnCloseHandler ()
			{
				if (cb_onClose == null)
					cb_onClose = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnClose);
				return cb_onClose;
			}

			static void n_OnClose (IntPtr jnienv, IntPtr native__this)
			{
				global::pdftron.PDF.Tools.ToolManager.ITool __this = global::Java.Lang.Object.GetObject<global::pdftron.PDF.Tools.ToolManager.ITool> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnClose ();
			}

			IntPtr id_onClose;
			/// <summary>
			/// A virtual call into the tool without arguments. The invoker has no threshold branch;
			/// every call it makes is virtual on the wrapped object.
			/// </summary>
			public unsafe void OnClose ()
			{
				if (id_onClose == IntPtr.Zero)
					id_onClose = JNIEnv.GetMethodID (class_ref, "onClose", "()V");
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onClose);
			}

			static Delegate cb_onConfigurationChanged_Landroid_content_res_Configuration_;
			static Delegate GetOnConfigurationChanged_Landroid_content_res_Configuration_Handler ()
			{
				if (cb_onConfigurationChanged_Landroid_content_res_Configuration_ == null)
					cb_onConfigurationChanged_Landroid_content_res_Configuration_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnConfigurationChanged_Landroid_content_res_Configuration_);
				return cb_onConfigurationChanged_Landroid_content_res_Configuration_;
			}

			static void n_OnConfigurationChanged_Landroid_content_res_Configuration_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::pdftron.PDF.Tools.ToolManager.ITool __this = global::Java.Lang.Object.GetObject<global::pdftron.PDF.Tools.ToolManager.ITool> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Content.Res.Configuration p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Res.Configuration> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnConfigurationChanged (p0);
			}

			IntPtr id_onConfigurationChanged_Landroid_content_res_Configuration_;
			/// <summary>
			/// The configuration's local reference is deleted once the call returns.
			/// </summary>
			public unsafe void OnConfigurationChanged (global::Android.Content.Res.Configuration p0)
			{
				if (id_onConfigurationChanged_Landroid_content_res_Configuration_ == IntPtr.Zero)
					id_onConfigurationChanged_Landroid_content_res_Configuration_ = JNIEnv.GetMethodID (class_ref, "onConfigurationChanged", "(Landroid/content/res/Configuration;)V");
				IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onConfigurationChanged_Landroid_content_res_Configuration_, new JValue (native_p0));
				JNIEnv.DeleteLocalRef (native_p0);
			}

			static Delegate cb_onCustomEvent_Ljava_lang_Object_;
			static Delegate GetOnCustomEvent_Ljava_lang_Object_Handler ()
			{
				if (cb_onCustomEvent_Ljava_lang_Object_ == null)
					cb_onCustomEvent_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnCustomEvent_Ljava_lang_Object_);
				return cb_onCustomEvent_Ljava_lang_Object_;
			}

			static void n_OnCustomEvent_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::pdftron.PDF.Tools.ToolManager.ITool __this = global::Java.Lang.Object.GetObject<global::pdftron.PDF.Tools.ToolManager.ITool> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnCustomEvent (p0);
			}

			IntPtr id_onCustomEvent_Ljava_lang_Object_;
			/// <summary>
			/// Any Java object can be passed, and its local reference is deleted after the call.
			/// </summary>
			public unsafe void OnCustomEvent (global::Java.Lang.Object p0)
			{
				if (id_onCustomEvent_Ljava_lang_Object_ == IntPtr.Zero)
					id_onCustomEvent_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "onCustomEvent", "(Ljava/lang/Object;)V");
				IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onCustomEvent_Ljava_lang_Object_, new JValue (native_p0));
				JNIEnv.DeleteLocalRef (native_p0);
			}

			static Delegate cb_onDocumentDownloadEvent_IIIILjava_lang_String_;
			static Delegate GetOnDocumentDownloadEvent_IIIILjava_lang_String_Handler ()
			{
				if (cb_onDocumentDownloadEvent_IIIILjava_lang_String_ == null)
					cb_onDocumentDownloadEvent_IIIILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int, int, IntPtr>) n_OnDocumentDownloadEvent_IIIILjava_lang_String_);
				return cb_onDocumentDownloadEvent_IIIILjava_lang_String_;
			}

			/// <summary>
			/// Copies the Java string into a managed string without taking its reference, then
			/// forwards all five values.
			/// </summary>
			static void n_OnDocumentDownloadEvent_IIIILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2, int p3, IntPtr native_p4)
			{
				global::pdftron.PDF.Tools.ToolManager.ITool __this = global::Java.Lang.Object.GetObject<global::pdftron.PDF.Tools.ToolManager.ITool> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p4 = JNIEnv.GetString (native_p4, JniHandleOwnership.DoNotTransfer);
				__this.OnDocumentDownloadEvent (p0, p1, p2, p3, p4);
			}

			IntPtr id_onDocumentDownloadEvent_IIIILjava_lang_String_;
			/// <summary>
			/// Creates a local Java string for p4 and deletes it after the ints and the string have
			/// been sent.
			/// </summary>
			public unsafe void OnDocumentDownloadEvent (int p0, int p1, int p2, int p3, string p4)
			{
				if (id_onDocumentDownloadEvent_IIIILjava_lang_String_ == IntPtr.Zero)
					id_onDocumentDownloadEvent_IIIILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onDocumentDownloadEvent", "(IIIILjava/lang/String;)V");
				IntPtr native_p4 = JNIEnv.NewString (p4);
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onDocumentDownloadEvent_IIIILjava_lang_String_, new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3), new JValue (native_p4));
				JNIEnv.DeleteLocalRef (native_p4);
			}

			static Delegate cb_onDoubleTap_Landroid_view_MotionEvent_;
			static Delegate GetOnDoubleTap_Landroid_view_MotionEvent_Handler ()
			{
				if (cb_onDoubleTap_Landroid_view_MotionEvent_ == null)
					cb_onDoubleTap_Landroid_view_MotionEvent_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_OnDoubleTap_Landroid_view_MotionEvent_);
				return cb_onDoubleTap_Landroid_view_MotionEvent_;
			}

			static bool n_OnDoubleTap_Landroid_view_MotionEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::pdftron.PDF.Tools.ToolManager.ITool __this = global::Java.Lang.Object.GetObject<global::pdftron.PDF.Tools.ToolManager.ITool> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Views.MotionEvent p0 = global::Java.Lang.Object.GetObject<global::Android.Views.MotionEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
				bool __ret = __this.OnDoubleTap (p0);
				return __ret;
			}

			IntPtr id_onDoubleTap_Landroid_view_MotionEvent_;
			/// <summary>
			/// Returns the tool's bool after deleting the event's local reference.
			/// </summary>
			public unsafe bool OnDoubleTap (global::Android.Views.MotionEvent p0)
			{
				if (id_onDoubleTap_Landroid_view_MotionEvent_ == IntPtr.Zero)
					id_onDoubleTap_Landroid_view_MotionEvent_ = JNIEnv.GetMethodID (class_ref, "onDoubleTap", "(Landroid/view/MotionEvent;)Z");
				IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
				bool __ret = JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_onDoubleTap_Landroid_view_MotionEvent_, new JValue (native_p0));
				JNIEnv.DeleteLocalRef (native_p0);
				return __ret;
			}

			static Delegate cb_onDoubleTapEnd_Landroid_view_MotionEvent_;
			static Delegate GetOnDoubleTapEnd_Landroid_view_MotionEvent_Handler ()
			{
				if (cb_onDoubleTapEnd_Landroid_view_MotionEvent_ == null)
					cb_onDoubleTapEnd_Landroid_view_MotionEvent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnDoubleTapEnd_Landroid_view_MotionEvent_);
				return cb_onDoubleTapEnd_Landroid_view_MotionEvent_;
			}

			static void n_OnDoubleTapEnd_Landroid_view_MotionEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::pdftron.PDF.Tools.ToolManager.ITool __this = global::Java.Lang.Object.GetObject<global::pdftron.PDF.Tools.ToolManager.ITool> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Views.MotionEvent p0 = global::Java.Lang.Object.GetObject<global::Android.Views.MotionEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnDoubleTapEnd (p0);
			}

			IntPtr id_onDoubleTapEnd_Landroid_view_MotionEvent_;
			/// <summary>
			/// Sends the event and deletes its reference; there is no result.
			/// </summary>
			public unsafe void OnDoubleTapEnd (global::Android.Views.MotionEvent p0)
			{
				if (id_onDoubleTapEnd_Landroid_view_MotionEvent_ == IntPtr.Zero)
					id_onDoubleTapEnd_Landroid_view_MotionEvent_ = JNIEnv.GetMethodID (class_ref, "onDoubleTapEnd", "(Landroid/view/MotionEvent;)V");
				IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onDoubleTapEnd_Landroid_view_MotionEvent_, new JValue (native_p0));
				JNIEnv.DeleteLocalRef (native_p0);
			}

			static Delegate cb_onDown_Landroid_view_MotionEvent_;
			static Delegate GetOnDown_Landroid_view_MotionEvent_Handler ()
			{
				if (cb_onDown_Landroid_view_MotionEvent_ == null)
					cb_onDown_Landroid_view_MotionEvent_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_OnDown_Landroid_view_MotionEvent_);
				return cb_onDown_Landroid_view_MotionEvent_;
			}

			static bool n_OnDown_Landroid_view_MotionEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::pdftron.PDF.Tools.ToolManager.ITool __this = global::Java.Lang.Object.GetObject<global::pdftron.PDF.Tools.ToolManager.ITool> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Views.MotionEvent p0 = global::Java.Lang.Object.GetObject<global::Android.Views.MotionEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
				bool __ret = __this.OnDown (p0);
				return __ret;
			}

			IntPtr id_onDown_Landroid_view_MotionEvent_;
			/// <summary>
			/// Same as OnDoubleTap but for onDown. The result is kept in __ret so the reference can
			/// be deleted first.
			/// </summary>
			public unsafe bool OnDown (global::Android.Views.MotionEvent p0)
			{
				if (id_onDown_Landroid_view_MotionEvent_ == IntPtr.Zero)
					id_onDown_Landroid_view_MotionEvent_ = JNIEnv.GetMethodID (class_ref, "onDown", "(Landroid/view/MotionEvent;)Z");
				IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
				bool __ret = JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_onDown_Landroid_view_MotionEvent_, new JValue (native_p0));
				JNIEnv.DeleteLocalRef (native_p0);
				return __ret;
			}

			static Delegate cb_onDraw_Landroid_graphics_Canvas_Landroid_graphics_Matrix_;
			static Delegate GetOnDraw_Landroid_graphics_Canvas_Landroid_graphics_Matrix_Handler ()
			{
				if (cb_onDraw_Landroid_graphics_Canvas_Landroid_graphics_Matrix_ == null)
					cb_onDraw_Landroid_graphics_Canvas_Landroid_graphics_Matrix_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnDraw_Landroid_graphics_Canvas_Landroid_graphics_Matrix_);
				return cb_onDraw_Landroid_graphics_Canvas_Landroid_graphics_Matrix_;
			}

			static void n_OnDraw_Landroid_graphics_Canvas_Landroid_graphics_Matrix_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				global::pdftron.PDF.Tools.ToolManager.ITool __this = global::Java.Lang.Object.GetObject<global::pdftron.PDF.Tools.ToolManager.ITool> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Graphics.Canvas p0 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Canvas> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Android.Graphics.Matrix p1 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Matrix> (native_p1, JniHandleOwnership.DoNotTransfer);
				__this.OnDraw (p0, p1);
			}

			IntPtr id_onDraw_Landroid_graphics_Canvas_Landroid_graphics_Matrix_;
			/// <summary>
			/// Makes two local references, for the canvas and the matrix, and deletes each after
			/// the call.
			/// </summary>
			public unsafe void OnDraw (global::Android.Graphics.Canvas p0, global::Android.Graphics.Matrix p1)
			{
				if (id_onDraw_Landroid_graphics_Canvas_Landroid_graphics_Matrix_ == IntPtr.Zero)
					id_onDraw_Landroid_graphics_Canvas_Landroid_graphics_Matrix_ = JNIEnv.GetMethodID (class_ref, "onDraw", "(Landroid/graphics/Canvas;Landroid/graphics/Matrix;)V");
				IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
				IntPtr native_p1 = JNIEnv.ToLocalJniHandle (p1);
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onDraw_Landroid_graphics_Canvas_Landroid_graphics_Matrix_, new JValue (native_p0), new JValue (native_p1));
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}

			static Delegate cb_onFlingStop;
			static Delegate GetOnFlingStopHandler ()
			{
				if (cb_onFlingStop == null)
					cb_onFlingStop = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_OnFlingStop);
				return cb_onFlingStop;
			}

			static bool n_OnFlingStop (IntPtr jnienv, IntPtr native__this)
			{
				global::pdftron.PDF.Tools.ToolManager.ITool __this = global::Java.Lang.Object.GetObject<global::pdftron.PDF.Tools.ToolManager.ITool> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.OnFlingStop ();
			}

			IntPtr id_onFlingStop;
			/// <summary>
			/// Takes no arguments, and the tool's bool is returned directly.
			/// </summary>
			public unsafe bool OnFlingStop ()
			{
				if (id_onFlingStop == IntPtr.Zero)
					id_onFlingStop = JNIEnv.GetMethodID (class_ref, "onFlingStop", "()Z");
				return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_onFlingStop);
			}

			static Delegate cb_onLayout_ZIIII;
			static Delegate GetOnLayout_ZIIIIHandler ()
			{
				if (cb_onLayout_ZIIII == null)
					cb_onLayout_ZIIII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool, int, int, int, int>) n_OnLayout_ZIIII);
				return cb_onLayout_ZIIII;
			}

			static void n_OnLayout_ZIIII (IntPtr jnienv, IntPtr native__this, bool p0, int p1, int p2, int p3, int p4)
			{
				global::pdftron.PDF.Tools.ToolManager.ITool __this = global::Java.Lang.Object.GetObject<global::pdftron.PDF.Tools.ToolManager.ITool> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnLayout (p0, p1, p2, p3, p4);
			}

			IntPtr id_onLayout_ZIIII;
			/// <summary>
			/// The boolean goes into a JValue directly, together with the four ints. Nothing needs
			/// deleting.
			/// </summary>
			public unsafe void OnLayout (bool p0, int p1, int p2, int p3, int p4)
			{
				if (id_onLayout_ZIIII == IntPtr.Zero)
					id_onLayout_ZIIII = JNIEnv.GetMethodID (class_ref, "onLayout", "(ZIIII)V");
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onLayout_ZIIII, new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3), new JValue (p4));
			}

			static Delegate cb_onLongPress_Landroid_view_MotionEvent_;
			static Delegate GetOnLongPress_Landroid_view_MotionEvent_Handler ()
			{
				if (cb_onLongPress_Landroid_view_MotionEvent_ == null)
					cb_onLongPress_Landroid_view_MotionEvent_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_OnLongPress_Landroid_view_MotionEvent_);
				return cb_onLongPress_Landroid_view_MotionEvent_;
			}

			static bool n_OnLongPress_Landroid_view_MotionEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::pdftron.PDF.Tools.ToolManager.ITool __this = global::Java.Lang.Object.GetObject<global::pdftron.PDF.Tools.ToolManager.ITool> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Views.MotionEvent p0 = global::Java.Lang.Object.GetObject<global::Android.Views.MotionEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
				bool __ret = __this.OnLongPress (p0);
				return __ret;
			}

			IntPtr id_onLongPress_Landroid_view_MotionEvent_;
			/// <summary>
			/// The result is kept until the event's reference has been deleted, then returned.
			/// </summary>
			public unsafe bool OnLongPress (global::Android.Views.MotionEvent p0)
			{
				if (id_onLongPress_Landroid_view_MotionEvent_ == IntPtr.Zero)
					id_onLongPress_Landroid_view_MotionEvent_ = JNIEnv.GetMethodID (class_ref, "onLongPress", "(Landroid/view/MotionEvent;)Z");
				IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
				bool __ret = JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_onLongPress_Landroid_view_MotionEvent_, new JValue (native_p0));
				JNIEnv.DeleteLocalRef (native_p0);
				return __ret;
			}

			static Delegate cb_onMove_Landroid_view_MotionEvent_Landroid_view_MotionEvent_FF;
			static Delegate GetOnMove_Landroid_view_MotionEvent_Landroid_view_MotionEvent_FFHandler ()
			{
				if (cb_onMove_Landroid_view_MotionEvent_Landroid_view_MotionEvent_FF == null)
					cb_onMove_Landroid_view_MotionEvent_Landroid_view_MotionEvent_FF = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, float, float, bool>) n_OnMove_Landroid_view_MotionEvent_Landroid_view_MotionEvent_FF);
				return cb_onMove_Landroid_view_MotionEvent_Landroid_view_MotionEvent_FF;
			}

			static bool n_OnMove_Landroid_view_MotionEvent_Landroid_view_MotionEvent_FF (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, float p2, float p3)
			{
				global::pdftron.PDF.Tools.ToolManager.ITool __this = global::Java.Lang.Object.GetObject<global::pdftron.PDF.Tools.ToolManager.ITool> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Views.MotionEvent p0 = global::Java.Lang.Object.GetObject<global::Android.Views.MotionEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Android.Views.MotionEvent p1 = global::Java.Lang.Object.GetObject<global::Android.Views.MotionEvent> (native_p1, JniHandleOwnership.DoNotTransfer);
				bool __ret = __this.OnMove (p0, p1, p2, p3);
				return __ret;
			}

			IntPtr id_onMove_Landroid_view_MotionEvent_Landroid_view_MotionEvent_FF;
			/// <summary>
			/// Both motion events get local references that are deleted after the call. The floats
			/// travel as values.
			/// </summary>
			public unsafe bool OnMove (global::Android.Views.MotionEvent p0, global::Android.Views.MotionEvent p1, float p2, float p3)
			{
				if (id_onMove_Landroid_view_MotionEvent_Landroid_view_MotionEvent_FF == IntPtr.Zero)
					id_onMove_Landroid_view_MotionEvent_Landroid_view_MotionEvent_FF = JNIEnv.GetMethodID (class_ref, "onMove", "(Landroid/view/MotionEvent;Landroid/view/MotionEvent;FF)Z");
				IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
				IntPtr native_p1 = JNIEnv.ToLocalJniHandle (p1);
				bool __ret = JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_onMove_Landroid_view_MotionEvent_Landroid_view_MotionEvent_FF, new JValue (native_p0), new JValue (native_p1), new JValue (p2), new JValue (p3));
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				return __ret;
			}

			static Delegate cb_onPageTurning_II;
			static Delegate GetOnPageTurning_IIHandler ()
			{
				if (cb_onPageTurning_II == null)
					cb_onPageTurning_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_OnPageTurning_II);
				return cb_onPageTurning_II;
			}

			static void n_OnPageTurning_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
			{
				global::pdftron.PDF.Tools.ToolManager.ITool __this = global::Java.Lang.Object.GetObject<global::pdftron.PDF.Tools.ToolManager.ITool> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnPageTurning (p0, p1);
			}

			IntPtr id_onPageTurning_II;
			/// <summary>
			/// Two ints and no references.
			/// </summary>
			public unsafe void OnPageTurning (int p0, int p1)
			{
				if (id_onPageTurning_II == IntPtr.Zero)
					id_onPageTurning_II = JNIEnv.GetMethodID (class_ref, "onPageTurning", "(II)V");
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onPageTurning_II, new JValue (p0), new JValue (p1));
			}

			static Delegate cb_onPostSingleTapConfirmed;
			static Delegate GetOnPostSingleTapConfirmedHandler ()
			{
				if (cb_onPostSingleTapConfirmed == null)
					cb_onPostSingleTapConfirmed = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnPostSingleTapConfirmed);
				return cb_onPostSingleTapConfirmed;
			}

			static void n_OnPostSingleTapConfirmed (IntPtr jnienv, IntPtr native__this)
			{
				global::pdftron.PDF.Tools.ToolManager.ITool __this = global::Java.Lang.Object.GetObject<global::pdftron.PDF.Tools.ToolManager.ITool> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnPostSingleTapConfirmed ();
			}

			IntPtr id_onPostSingleTapConfirmed;
			/// <summary>
			/// Notification to the tool without arguments.
			/// </summary>
			public unsafe void OnPostSingleTapConfirmed ()
			{
				if (id_onPostSingleTapConfirmed == IntPtr.Zero)
					id_onPostSingleTapConfirmed = JNIEnv.GetMethodID (class_ref, "onPostSingleTapConfirmed", "()V");
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onPostSingleTapConfirmed);
			}

			static Delegate cb_onScale_FF;
			static Delegate GetOnScale_FFHandler ()
			{
				if (cb_onScale_FF == null)
					cb_onScale_FF = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float, float, bool>) n_OnScale_FF);
				return cb_onScale_FF;
			}

			static bool n_OnScale_FF (IntPtr jnienv, IntPtr native__this, float p0, float p1)
			{
				global::pdftron.PDF.Tools.ToolManager.ITool __this = global::Java.Lang.Object.GetObject<global::pdftron.PDF.Tools.ToolManager.ITool> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.OnScale (p0, p1);
			}

			IntPtr id_onScale_FF;
			/// <summary>
			/// Only floats are passed, so the bool is returned straight from the call.
			/// </summary>
			public unsafe bool OnScale (float p0, float p1)
			{
				if (id_onScale_FF == IntPtr.Zero)
					id_onScale_FF = JNIEnv.GetMethodID (class_ref, "onScale", "(FF)Z");
				return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_onScale_FF, new JValue (p0), new JValue (p1));
			}

			static Delegate cb_onScaleBegin_FF;
			static Delegate GetOnScaleBegin_FFHandler ()
			{
				if (cb_onScaleBegin_FF == null)
					cb_onScaleBegin_FF = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float, float, bool>) n_OnScaleBegin_FF);
				return cb_onScaleBegin_FF;
			}

			static bool n_OnScaleBegin_FF (IntPtr jnienv, IntPtr native__this, float p0, float p1)
			{
				global::pdftron.PDF.Tools.ToolManager.ITool __this = global::Java.Lang.Object.GetObject<global::pdftron.PDF.Tools.ToolManager.ITool> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.OnScaleBegin (p0, p1);
			}

			IntPtr id_onScaleBegin_FF;
			/// <summary>
			/// Same as OnScale, for onScaleBegin.
			/// </summary>
			public unsafe bool OnScaleBegin (float p0, float p1)
			{
				if (id_onScaleBegin_FF == IntPtr.Zero)
					id_onScaleBegin_FF = JNIEnv.GetMethodID (class_ref, "onScaleBegin", "(FF)Z");
				return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_onScaleBegin_FF, new JValue (p0), new JValue (p1));
			}

			static Delegate cb_onScaleEnd_FF;
			static Delegate GetOnScaleEnd_FFHandler ()
			{
				if (cb_onScaleEnd_FF == null)
					cb_onScaleEnd_FF = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float, float, bool>) n_OnScaleEnd_FF);
				return cb_onScaleEnd_FF;
			}

			static bool n_OnScaleEnd_FF (IntPtr jnienv, IntPtr native__this, float p0, float p1)
			{
				global::pdftron.PDF.Tools.ToolManager.ITool __this = global::Java.Lang.Object.GetObject<global::pdftron.PDF.Tools.ToolManager.ITool> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.OnScaleEnd (p0, p1);
			}

			IntPtr id_onScaleEnd_FF;
			/// <summary>
			/// Same as OnScale, for onScaleEnd.
			/// </summary>
			public unsafe bool OnScaleEnd (float p0, float p1)
			{
				if (id_onScaleEnd_FF == IntPtr.Zero)
					id_onScaleEnd_FF = JNIEnv.GetMethodID (class_ref, "onScaleEnd", "(FF)Z");
				return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_onScaleEnd_FF, new JValue (p0), new JValue (p1));
			}

			static Delegate cb_onScrollChanged_IIII;
			static Delegate GetOnScrollChanged_IIIIHandler ()
			{
				if (cb_onScrollChanged_IIII == null)
					cb_onScrollChanged_IIII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int, int>) n_OnScrollChanged_IIII);
				return cb_onScrollChanged_IIII;
			}

			static void n_OnScrollChanged_IIII (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2, int p3)
			{
				global::pdftron.PDF.Tools.ToolManager.ITool __this = global::Java.Lang.Object.GetObject<global::pdftron.PDF.Tools.ToolManager.ITool> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnScrollChanged (p0, p1, p2, p3);
			}

			IntPtr id_onScrollChanged_IIII;
			/// <summary>
			/// Sends the four ints unchanged.
			/// </summary>
			public unsafe void OnScrollChanged (int p0, int p1, int p2, int p3)
			{
				if (id_onScrollChanged_IIII == IntPtr.Zero)
					id_onScrollChanged_IIII = JNIEnv.GetMethodID (class_ref, "onScrollChanged", "(IIII)V");
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onScrollChanged_IIII, new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3));
			}

			static Delegate cb_onSetDoc;
			static Delegate GetOnSetDocHandler ()
			{
				if (cb_onSetDoc == null)
					cb_onSetDoc = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnSetDoc);
				return cb_onSetDoc;
			}

			static void n_OnSetDoc (IntPtr jnienv, IntPtr native__this)
			{
				global::pdftron.PDF.Tools.ToolManager.ITool __this = global::Java.Lang.Object.GetObject<global::pdftron.PDF.Tools.ToolManager.ITool> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnSetDoc ();
			}

			IntPtr id_onSetDoc;
			/// <summary>
			/// Call to onSetDoc without arguments; there is nothing to convert.
			/// </summary>
			public unsafe void OnSetDoc ()
			{
				if (id_onSetDoc == IntPtr.Zero)
					id_onSetDoc = JNIEnv.GetMethodID (class_ref, "onSetDoc", "()V");
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onSetDoc);
			}

			static Delegate cb_onShowPress_Landroid_view_MotionEvent_;
			static Delegate GetOnShowPress_Landroid_view_MotionEvent_Handler ()
			{
				if (cb_onShowPress_Landroid_view_MotionEvent_ == null)
					cb_onShowPress_Landroid_view_MotionEvent_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_OnShowPress_Landroid_view_MotionEvent_);
				return cb_onShowPress_Landroid_view_MotionEvent_;
			}

			static bool n_OnShowPress_Landroid_view_MotionEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::pdftron.PDF.Tools.ToolManager.ITool __this = global::Java.Lang.Object.GetObject<global::pdftron.PDF.Tools.ToolManager.ITool> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Views.MotionEvent p0 = global::Java.Lang.Object.GetObject<global::Android.Views.MotionEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
				bool __ret = __this.OnShowPress (p0);
				return __ret;
			}

			IntPtr id_onShowPress_Landroid_view_MotionEvent_;
			/// <summary>
			/// The event's reference is deleted before the tool's bool is returned.
			/// </summary>
			public unsafe bool OnShowPress (global::Android.Views.MotionEvent p0)
			{
				if (id_onShowPress_Landroid_view_MotionEvent_ == IntPtr.Zero)
					id_onShowPress_Landroid_view_MotionEvent_ = JNIEnv.GetMethodID (class_ref, "onShowPress", "(Landroid/view/MotionEvent;)Z");
				IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
				bool __ret = JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_onShowPress_Landroid_view_MotionEvent_, new JValue (native_p0));
				JNIEnv.DeleteLocalRef (native_p0);
				return __ret;
			}

			static Delegate cb_onSingleTapConfirmed_Landroid_view_MotionEvent_;
			static Delegate GetOnSingleTapConfirmed_Landroid_view_MotionEvent_Handler ()
			{
				if (cb_onSingleTapConfirmed_Landroid_view_MotionEvent_ == null)
					cb_onSingleTapConfirmed_Landroid_view_MotionEvent_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_OnSingleTapConfirmed_Landroid_view_MotionEvent_);
				return cb_onSingleTapConfirmed_Landroid_view_MotionEvent_;
			}

			static bool n_OnSingleTapConfirmed_Landroid_view_MotionEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::pdftron.PDF.Tools.ToolManager.ITool __this = global::Java.Lang.Object.GetObject<global::pdftron.PDF.Tools.ToolManager.ITool> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Views.MotionEvent p0 = global::Java.Lang.Object.GetObject<global::Android.Views.MotionEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
				bool __ret = __this.OnSingleTapConfirmed (p0);
				return __ret;
			}

			IntPtr id_onSingleTapConfirmed_Landroid_view_MotionEvent_;
			/// <summary>
			/// Same structure as OnShowPress, for onSingleTapConfirmed.
			/// </summary>
			public unsafe bool OnSingleTapConfirmed (global::Android.Views.MotionEvent p0)
			{
				if (id_onSingleTapConfirmed_Landroid_view_MotionEvent_ == IntPtr.Zero)
					id_onSingleTapConfirmed_Landroid_view_MotionEvent_ = JNIEnv.GetMethodID (class_ref, "onSingleTapConfirmed", "(Landroid/view/MotionEvent;)Z");
				IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
				bool __ret = JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_onSingleTapConfirmed_Landroid_view_MotionEvent_, new JValue (native_p0));
				JNIEnv.DeleteLocalRef (native_p0);
				return __ret;
			}

			static Delegate cb_onSingleTapUp_Landroid_view_MotionEvent_;
			static Delegate GetOnSingleTapUp_Landroid_view_MotionEvent_Handler ()
			{
				if (cb_onSingleTapUp_Landroid_view_MotionEvent_ == null)
					cb_onSingleTapUp_Landroid_view_MotionEvent_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_OnSingleTapUp_Landroid_view_MotionEvent_);
				return cb_onSingleTapUp_Landroid_view_MotionEvent_;
			}

			static bool n_OnSingleTapUp_Landroid_view_MotionEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::pdftron.PDF.Tools.ToolManager.ITool __this = global::Java.Lang.Object.GetObject<global::pdftron.PDF.Tools.ToolManager.ITool> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Views.MotionEvent p0 = global::Java.Lang.Object.GetObject<global::Android.Views.MotionEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
				bool __ret = __this.OnSingleTapUp (p0);
				return __ret;
			}

			IntPtr id_onSingleTapUp_Landroid_view_MotionEvent_;
			/// <summary>
			/// Same structure as OnShowPress, for onSingleTapUp.
			/// </summary>
			public unsafe bool OnSingleTapUp (global::Android.Views.MotionEvent p0)
			{
				if (id_onSingleTapUp_Landroid_view_MotionEvent_ == IntPtr.Zero)
					id_onSingleTapUp_Landroid_view_MotionEvent_ = JNIEnv.GetMethodID (class_ref, "onSingleTapUp", "(Landroid/view/MotionEvent;)Z");
				IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
				bool __ret = JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_onSingleTapUp_Landroid_view_MotionEvent_, new JValue (native_p0));
				JNIEnv.DeleteLocalRef (native_p0);
				return __ret;
			}

			static Delegate cb_onUp_Landroid_view_MotionEvent_I;
			static Delegate GetOnUp_Landroid_view_MotionEvent_IHandler ()
			{
				if (cb_onUp_Landroid_view_MotionEvent_I == null)
					cb_onUp_Landroid_view_MotionEvent_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, bool>) n_OnUp_Landroid_view_MotionEvent_I);
				return cb_onUp_Landroid_view_MotionEvent_I;
			}

			/// <summary>
			/// Java-to-managed path for onUp on a managed tool. It wraps the event, passes the int
			/// and returns the bool.
			/// </summary>
			static bool n_OnUp_Landroid_view_MotionEvent_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
			{
				global::pdftron.PDF.Tools.ToolManager.ITool __this = global::Java.Lang.Object.GetObject<global::pdftron.PDF.Tools.ToolManager.ITool> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Views.MotionEvent p0 = global::Java.Lang.Object.GetObject<global::Android.Views.MotionEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
				bool __ret = __this.OnUp (p0, p1);
				return __ret;
			}

			IntPtr id_onUp_Landroid_view_MotionEvent_I;
			/// <summary>
			/// Sends the event reference and the int, deletes the reference and returns the result.
			/// </summary>
			public unsafe bool OnUp (global::Android.Views.MotionEvent p0, int p1)
			{
				if (id_onUp_Landroid_view_MotionEvent_I == IntPtr.Zero)
					id_onUp_Landroid_view_MotionEvent_I = JNIEnv.GetMethodID (class_ref, "onUp", "(Landroid/view/MotionEvent;I)Z");
				IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
				bool __ret = JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_onUp_Landroid_view_MotionEvent_I, new JValue (native_p0), new JValue (p1));
				JNIEnv.DeleteLocalRef (native_p0);
				return __ret;
			}
		}

		/// <summary>
		/// Listener interface with one method that takes two tools. Java reaches managed
		/// implementations through IToolChangedListenerInvoker's connector.
		/// </summary>
		[global::Android.Runtime.Register ("pdftron/PDF/Tools/ToolManager$ToolChangedListener", "", "pdftron.PDF.Tools.ToolManager/IToolChangedListenerInvoker")]
		public interface IToolChangedListener : global::Android.Runtime.IJavaObject, System.IDisposable {
			
			// Metadata.xml XPath method reference: path="/api/package[@name='pdftron.PDF.Tools']/class[@name='ToolManager']/interface[@name='ToolChangedListener']/method[@name='toolChanged' and count(parameter)=2 and parameter[1][@type='pdftron.PDF.Tools.ToolManager.Tool'] and parameter[2][@type='pdftron.PDF.Tools.ToolManager.Tool']]"
			[global::Android.Runtime.Register ("toolChanged", "(Lpdftron/PDF/Tools/ToolManager$Tool;Lpdftron/PDF/Tools/ToolManager$Tool;)V", "GetToolChanged_Lpdftron_PDF_Tools_ToolManager_Tool_Lpdftron_PDF_Tools_ToolManager_Tool_Handler:pdftron.PDF.Tools.ToolManager/IToolChangedListenerInvoker, PdfTronTools")]
			void ToolChanged (global::pdftron.PDF.Tools.ToolManager.ITool p0, global::pdftron.PDF.Tools.ToolManager.ITool p1);
		}

		/// <summary>
		/// Wraps a Java tool-changed listener for managed callers. Its construction, validation and
		/// disposal work the same way as in the other invokers.
		/// </summary>
		[global::Android.Runtime.Register ("pdftron/PDF/Tools/ToolManager$ToolChangedListener", DoNotGenerateAcw=true)]
		internal class IToolChangedListenerInvoker : global::Java.Lang.Object, IToolChangedListener {
			
			/// <summary>
			/// Resolved once at type initialization, for use by Validate.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("pdftron/PDF/Tools/ToolManager$ToolChangedListener");

			IntPtr class_ref;

			/// <summary>
			/// Checks the type, then keeps the listener's class as a global reference.
			/// </summary>
			public IToolChangedListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			public static new IToolChangedListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IToolChangedListener> (handle, transfer);
			}

			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "pdftron.PDF.Tools.ToolManager.ToolChangedListener"));
				return handle;
			}

			/// <summary>
			/// Releases the class reference at most once before the base disposal.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			protected override IntPtr ThresholdClass {
				get { return this.class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IToolChangedListenerInvoker); }
			}

			/// <summary>
			/// Connector cache for toolChanged.
			/// </summary>
			static Delegate cb_toolChanged_Lpdftron_PDF_Tools_ToolManager_Tool_Lpdftron_PDF_Tools_ToolManager_Tool_;
			static Delegate GetToolChanged_Lpdftron_PDF_Tools_ToolManager_Tool_Lpdftron_PDF_Tools_ToolManager_Tool_Handler ()
			{
				if (cb_toolChanged_Lpdftron_PDF_Tools_ToolManager_Tool_Lpdftron_PDF_Tools_ToolManager_Tool_ == null)
					cb_toolChanged_Lpdftron_PDF_Tools_ToolManager_Tool_Lpdftron_PDF_Tools_ToolManager_Tool_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_ToolChanged_Lpdftron_PDF_Tools_ToolManager_Tool_Lpdftron_PDF_Tools_ToolManager_Tool_);
				return cb_toolChanged_Lpdftron_PDF_Tools_ToolManager_Tool_Lpdftron_PDF_Tools_ToolManager_Tool_;
			}

			/// <summary>
			/// Wraps both tool handles without owning them; either one may come back as an
			/// IToolInvoker. Both are forwarded in order.
			/// </summary>
			static void n_ToolChanged_Lpdftron_PDF_Tools_ToolManager_Tool_Lpdftron_PDF_Tools_ToolManager_Tool_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				global::pdftron.PDF.Tools.ToolManager.IToolChangedListener __this = global::Java.Lang.Object.GetObject<global::pdftron.PDF.Tools.ToolManager.IToolChangedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::pdftron.PDF.Tools.ToolManager.ITool p0 = global::Java.Lang.Object.GetObject<global::pdftron.PDF.Tools.ToolManager.ITool> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::pdftron.PDF.Tools.ToolManager.ITool p1 = global::Java.Lang.Object.GetObject<global::pdftron.PDF.Tools.ToolManager.ITool> (native_p1, JniHandleOwnership.DoNotTransfer);
				__this.ToolChanged (p0, p1);
			}

			IntPtr id_toolChanged_Lpdftron_PDF_Tools_ToolManager_Tool_Lpdftron_PDF_Tools_ToolManager_Tool_;
			/// <summary>
			/// Makes two local references for the tools and deletes both after the call.
			/// </summary>
			public unsafe void ToolChanged (global::pdftron.PDF.Tools.ToolManager.ITool p0, global::pdftron.PDF.Tools.ToolManager.ITool p1)
			{
				if (id_toolChanged_Lpdftron_PDF_Tools_ToolManager_Tool_Lpdftron_PDF_Tools_ToolManager_Tool_ == IntPtr.Zero)
					id_toolChanged_Lpdftron_PDF_Tools_ToolManager_Tool_Lpdftron_PDF_Tools_ToolManager_Tool_ = JNIEnv.GetMethodID (class_ref, "toolChanged", "(Lpdftron/PDF/Tools/ToolManager$Tool;Lpdftron/PDF/Tools/ToolManager$Tool;)V");
				IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
				IntPtr native_p1 = JNIEnv.ToLocalJniHandle (p1);
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_toolChanged_Lpdftron_PDF_Tools_ToolManager_Tool_Lpdftron_PDF_Tools_ToolManager_Tool_, new JValue (native_p0), new JValue (native_p1));
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Java-visible tool-changed listener that raises ToolChanged. It is constructed the same
		/// way as the other implementors.
		/// </summary>
		[global::Android.Runtime.Register ("mono/pdftron/PDF/Tools/ToolManager_ToolChangedListenerImplementor")]
		internal sealed class IToolChangedListenerImplementor : global::Java.Lang.Object, IToolChangedListener {
			object sender;

			/// <summary>
			/// Allocation, adoption of the local reference and Java construction all happen before
			/// sender is stored.
			/// </summary>
			public IToolChangedListenerImplementor (object sender)
				: base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/pdftron/PDF/Tools/ToolManager_ToolChangedListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}

			/// <summary>
			/// Handlers of ToolChanged. Null means there are none, which __IsEmpty reports.
			/// </summary>
			public EventHandler<ToolChangedEventArgs> Handler;

			/// <summary>
			/// There is no return value, so unlike the pre-listener events there is no Handled
			/// flag. With no handlers the call is ignored; otherwise every handler gets the same
			/// arguments object.
			/// </summary>
			public void ToolChanged (ITool p0, ITool p1)
			{
				var __h = Handler;
				if (__h != null)
					__h (sender, new ToolChangedEventArgs (p0, p1));
			}

			/// <summary>
			/// Returns true once Handler is null, which tells EventHelper to clear the Java
			/// listener.
			/// </summary>
			internal static bool __IsEmpty (IToolChangedListenerImplementor value)
			{
				return value.Handler == null;
			}
		}
		
		/// <summary>
		/// Carries the two tools in the order Java passed them: P0 is the first toolChanged
		/// argument and P1 the second.
		/// </summary>
		public class ToolChangedEventArgs : global::System.EventArgs {
			public ToolChangedEventArgs (ITool p0, ITool p1)
			{
				this.p0 = p0;
				this.p1 = p1;
			}
			
			ITool p0;
			public ITool P0 {
				get { return p0; }
			}
			
			ITool p1;
			public ITool P1 {
				get { return p1; }
			}
		}
		#endregion
	}
}
