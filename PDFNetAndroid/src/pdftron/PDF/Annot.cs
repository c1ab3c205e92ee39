/*
 * Lets C# code drive a Java Annot object and its nested BorderStyle object through JNI, and lets
 * C# subclasses override their members so that Java calls land in the overrides. Every instance
 * member caches its Java method ID in a static field on first use. It then calls virtually for an
 * exact Annot or BorderStyle, and non-virtually on that class for a C# subclass. Each virtual
 * member pairs with a cached callback delegate and a static n_ method that turn Java calls back
 * into managed calls. Strings and double arrays cross as temporary JNI local references, and array
 * arguments are copied back after each call.
 */
using System;
using Android.Runtime;

#pragma warning disable 1591

namespace pdftron.PDF
{
	// Metadata.xml XPath class reference: path="/api/package[@name='pdftron.PDF']/class[@name='Annot']"
	[global::Android.Runtime.Register ("pdftron/PDF/Annot", DoNotGenerateAcw=true)]
	public class Annot : global::Java.Lang.Object {


		// Metadata.xml XPath field reference: path="/api/package[@name='pdftron.PDF']/class[@name='Annot']/field[@name='e_3D']"
		[Register ("e_3D")]
		public const int E3D = (int) 24;

		// Metadata.xml XPath field reference: path="/api/package[@name='pdftron.PDF']/class[@name='Annot']/field[@name='e_Caret']"
		[Register ("e_Caret")]
		public const int ECaret = (int) 13;

		// Metadata.xml XPath field reference: path="/api/package[@name='pdftron.PDF']/class[@name='Annot']/field[@name='e_Circle']"
		[Register ("e_Circle")]
		public const int ECircle = (int) 5;

		// Metadata.xml XPath field reference: path="/api/package[@name='pdftron.PDF']/class[@name='Annot']/field[@name='e_FileAttachment']"
		[Register ("e_FileAttachment")]
		public const int EFileAttachment = (int) 16;

		// Metadata.xml XPath field reference: path="/api/package[@name='pdftron.PDF']/class[@name='Annot']/field[@name='e_FreeText']"
		[Register ("e_FreeText")]
		public const int EFreeText = (int) 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='pdftron.PDF']/class[@name='Annot']/field[@name='e_Highlight']"
		[Register ("e_Highlight")]
		public const int EHighlight = (int) 8;

		// Metadata.xml XPath field reference: path="/api/package[@name='pdftron.PDF']/class[@name='Annot']/field[@name='e_Ink']"
		[Register ("e_Ink")]
		public const int EInk = (int) 14;

		// Metadata.xml XPath field reference: path="/api/package[@name='pdftron.PDF']/class[@name='Annot']/field[@name='e_Line']"
		[Register ("e_Line")]
		public const int ELine = (int) 3;

		// Metadata.xml XPath field reference: path="/api/package[@name='pdftron.PDF']/class[@name='Annot']/field[@name='e_Link']"
		[Register ("e_Link")]
		public const int ELink = (int) 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='pdftron.PDF']/class[@name='Annot']/field[@name='e_Movie']"
		[Register ("e_Movie")]
		public const int EMovie = (int) 18;

		// Metadata.xml XPath field reference: path="/api/package[@name='pdftron.PDF']/class[@name='Annot']/field[@name='e_Polygon']"
		[Register ("e_Polygon")]
		public const int EPolygon = (int) 6;

		// Metadata.xml XPath field reference: path="/api/package[@name='pdftron.PDF']/class[@name='Annot']/field[@name='e_Polyline']"
		[Register ("e_Polyline")]
		public const int EPolyline = (int) 7;

		// Metadata.xml XPath field reference: path="/api/package[@name='pdftron.PDF']/class[@name='Annot']/field[@name='e_Popup']"
		[Register ("e_Popup")]
		public const int EPopup = (int) 15;

		// Metadata.xml XPath field reference: path="/api/package[@name='pdftron.PDF']/class[@name='Annot']/field[@name='e_PrinterMark']"
		[Register ("e_PrinterMark")]
		public const int EPrinterMark = (int) 21;

		// Metadata.xml XPath field reference: path="/api/package[@name='pdftron.PDF']/class[@name='Annot']/field[@name='e_Projection']"
		[Register ("e_Projection")]
		public const int EProjection = (int) 26;

		// Metadata.xml XPath field reference: path="/api/package[@name='pdftron.PDF']/class[@name='Annot']/field[@name='e_Redact']"
		[Register ("e_Redact")]
		public const int ERedact = (int) 25;

		// Metadata.xml XPath field reference: path="/api/package[@name='pdftron.PDF']/class[@name='Annot']/field[@name='e_RichMedia']"
		[Register ("e_RichMedia")]
		public const int ERichMedia = (int) 27;

		// Metadata.xml XPath field reference: path="/api/package[@name='pdftron.PDF']/class[@name='Annot']/field[@name='e_Screen']"
		[Register ("e_Screen")]
		public const int EScreen = (int) 20;

		// Metadata.xml XPath field reference: path="/api/package[@name='pdftron.PDF']/class[@name='Annot']/field[@name='e_Sound']"
		[Register ("e_Sound")]
		public const int ESound = (int) 17;

		// Metadata.xml XPath field reference: path="/api/package[@name='pdftron.PDF']/class[@name='Annot']/field[@name='e_Square']"
		[Register ("e_Square")]
		public const int ESquare = (int) 4;

		// Metadata.xml XPath field reference: path="/api/package[@name='pdftron.PDF']/class[@name='Annot']/field[@name='e_Squiggly']"
		[Register ("e_Squiggly")]
		public const int ESquiggly = (int) 10;

		// Metadata.xml XPath field reference: path="/api/package[@name='pdftron.PDF']/class[@name='Annot']/field[@name='e_Stamp']"
		[Register ("e_Stamp")]
		public const int EStamp = (int) 12;

		// Metadata.xml XPath field reference: path="/api/package[@name='pdftron.PDF']/class[@name='Annot']/field[@name='e_StrikeOut']"
		[Register ("e_StrikeOut")]
		public const int EStrikeOut = (int) 11;

		// Metadata.xml XPath field reference: path="/api/package[@name='pdftron.PDF']/class[@name='Annot']/field[@name='e_Text']"
		[Register ("e_Text")]
		public const int EText = (int) 0;

		// Metadata.xml XPath field reference: path="/api/package[@name='pdftron.PDF']/class[@name='Annot']/field[@name='e_TrapNet']"
		[Register ("e_TrapNet")]
		public const int ETrapNet = (int) 22;

		// Metadata.xml XPath field reference: path="/api/package[@name='pdftron.PDF']/class[@name='Annot']/field[@name='e_Underline']"
		[Register ("e_Underline")]
		public const int EUnderline = (int) 9;

		// Metadata.xml XPath field reference: path="/api/package[@name='pdftron.PDF']/class[@name='Annot']/field[@name='e_Unknown']"
		[Register ("e_Unknown")]
		public const int EUnknown = (int) 28;

		// Metadata.xml XPath field reference: path="/api/package[@name='pdftron.PDF']/class[@name='Annot']/field[@name='e_Watermark']"
		[Register ("e_Watermark")]
		public const int EWatermark = (int) 23;

		// Metadata.xml XPath field reference: path="/api/package[@name='pdftron.PDF']/class[@name='Annot']/field[@name='e_Widget']"
		[Register ("e_Widget")]
		public const int EWidget = (int) 19;

		// Metadata.xml XPath field reference: path="/api/package[@name='pdftron.PDF']/class[@name='Annot']/field[@name='e_down']"
		[Register ("e_down")]
		public const int EDown = (int) 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='pdftron.PDF']/class[@name='Annot']/field[@name='e_hidden']"
		[Register ("e_hidden")]
		public const int EHidden = (int) 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='pdftron.PDF']/class[@name='Annot']/field[@name='e_invisible']"
		[Register ("e_invisible")]
		public const int EInvisible = (int) 0;

		// Metadata.xml XPath field reference: path="/api/package[@name='pdftron.PDF']/class[@name='Annot']/field[@name='e_locked']"
		[Register ("e_locked")]
		public const int ELocked = (int) 7;

		// Metadata.xml XPath field reference: path="/api/package[@name='pdftron.PDF']/class[@name='Annot']/field[@name='e_locked_contents']"
		[Register ("e_locked_contents")]
		public const int ELockedContents = (int) 9;

		// Metadata.xml XPath field reference: path="/api/package[@name='pdftron.PDF']/class[@name='Annot']/field[@name='e_no_rotate']"
		[Register ("e_no_rotate")]
		public const int ENoRotate = (int) 4;

		// Metadata.xml XPath field reference: path="/api/package[@name='pdftron.PDF']/class[@name='Annot']/field[@name='e_no_view']"
		[Register ("e_no_view")]
		public const int ENoView = (int) 5;

		// Metadata.xml XPath field reference: path="/api/package[@name='pdftron.PDF']/class[@name='Annot']/field[@name='e_no_zoom']"
		[Register ("e_no_zoom")]
		public const int ENoZoom = (int) 3;

		// Metadata.xml XPath field reference: path="/api/package[@name='pdftron.PDF']/class[@name='Annot']/field[@name='e_normal']"
		[Register ("e_normal")]
		public const int ENormal = (int) 0;

		// Metadata.xml XPath field reference: path="/api/package[@name='pdftron.PDF']/class[@name='Annot']/field[@name='e_print']"
		[Register ("e_print")]
		public const int EPrint = (int) 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='pdftron.PDF']/class[@name='Annot']/field[@name='e_read_only']"
		[Register ("e_read_only")]
		public const int EReadOnly = (int) 6;

		// Metadata.xml XPath field reference: path="/api/package[@name='pdftron.PDF']/class[@name='Annot']/field[@name='e_rollover']"
		[Register ("e_rollover")]
		public const int ERollover = (int) 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='pdftron.PDF']/class[@name='Annot']/field[@name='e_toggle_no_view']"
		[Register ("e_toggle_no_view")]
		public const int EToggleNoView = (int) 8;
		/// <summary>
		/// Backing slot for Annot's Java class reference. It starts as IntPtr.Zero, and
		/// JNIEnv.FindClass fills it on first use through its ref parameter. The new modifier hides
		/// the base class's field of the same name, so each bound class keeps its own cached class
		/// rather than sharing one.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Resolves the Java class on first access and returns the cached reference afterwards. The
		/// method ID lookups, the static calls and ThresholdClass in this class all go through it,
		/// so the path string must match the JNI class name exactly.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("pdftron/PDF/Annot", ref java_class_handle);
			}
		}

		/// <summary>
		/// Hands Annot's own Java class to the non-virtual JNI calls below. A C# subclass that
		/// calls a base member therefore runs Annot's Java implementation, not whatever the
		/// subclass's Java type would dispatch to.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() in each instance property and method. If they are equal, the
		/// object is a plain Annot and a virtual call through the cached method ID is enough. A C#
		/// subclass makes them differ and selects the non-virtual branch.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (Annot); }
		}

		/// <summary>
		/// Wraps a Java object that already exists instead of creating one. The transfer argument
		/// tells the wrapper whether it takes over the JNI reference it is given or must leave that
		/// reference with the caller.
		/// </summary>
		protected Annot (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Stays IntPtr.Zero until the first direct construction of a plain Annot fetches the Java
		/// no-argument constructor. Subclass construction never reads it.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='pdftron.PDF']/class[@name='Annot']/constructor[@name='Annot' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe Annot () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call passes IntPtr.Zero, so a non-zero handle here means the peer was
			// already bound to a Java object. Returning early keeps a second Java object from
			// being created and paired with the same wrapper.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A C# subclass needs a Java object of its own Java type, not a bare Annot.
				// Creation therefore goes by GetType() and the signature string rather than
				// through Annot's cached constructor ID.
				if (GetType () != typeof (Annot)) {
					// StartCreateInstance allocates the Java object without running its
					// constructor. SetHandle records it with TransferLocalRef, so the wrapper owns
					// the reference before FinishCreateInstance runs the constructor. Java code
					// invoked during construction can then find this managed peer.
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					// Skips the plain-Annot path below, since the subclass object is already fully
					// constructed.
					return;
				}

				// The lookup happens once and the ID is reused by later constructions. Two threads
				// racing on first use would both fetch the same ID, so the store is harmless.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor on the object allocated just above. Allocation and
				// construction use the same class and ID, so the object's Java type matches Annot
				// exactly.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Cached ID for the Java constructor with JNI signature (JLjava/lang/Object;)V, that is, a
		/// Java long followed by any object reference.
		/// </summary>
		static IntPtr id_ctor_JLjava_lang_Object_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='pdftron.PDF']/class[@name='Annot']/constructor[@name='Annot' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='java.lang.Object']]"
		[Register (".ctor", "(JLjava/lang/Object;)V", "")]
		protected unsafe Annot (long p0, global::Java.Lang.Object p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same early exit as the no-argument constructor. The constructor is protected, so
			// only subclasses and the runtime reach it, and p0 and p1 are passed through without
			// any checks.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Subclass path: both arguments are packed into JValues for the allocation step
				// and again for the constructor step. Their order and types must match the
				// (JLjava/lang/Object;)V signature, or the Java lookup fails.
				if (GetType () != typeof (Annot)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(JLjava/lang/Object;)V",
								new JValue (p0),
								new JValue (p1)),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(JLjava/lang/Object;)V",
							new JValue (p0),
							new JValue (p1));
					return;
				}

				// Only a plain Annot reaches this point, so the two-argument constructor ID is
				// looked up against class_ref and then cached.
				if (id_ctor_JLjava_lang_Object_ == IntPtr.Zero)
					id_ctor_JLjava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "<init>", "(JLjava/lang/Object;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_JLjava_lang_Object_,
							new JValue (p0),
							new JValue (p1)),
						JniHandleOwnership.TransferLocalRef);
				// The same JValues go to the constructor call. p0 travels as a 64-bit Java long,
				// so no narrowing happens on the way.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_JLjava_lang_Object_,
						new JValue (p0),
						new JValue (p1));
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Holds the callback that Java invokes for getActiveAppearanceState when a C# subclass
		/// overrides the property. It stays null until the runtime requests the handler. Keeping it
		/// in a static field means the delegate is built once and stays reachable while Java may
		/// call it.
		/// </summary>
		static Delegate cb_getActiveAppearanceState;
#pragma warning restore 0169

		/// <summary>
		/// Named by the third argument of the getter's Register attribute. The runtime calls it
		/// while registering native methods for a Java type that stands for a C# subclass.
		/// JNINativeWrapper.CreateDelegate wraps n_GetActiveAppearanceState so that managed
		/// exceptions are dealt with before control returns to Java.
		/// </summary>
		static Delegate GetGetActiveAppearanceStateHandler ()
		{
			if (cb_getActiveAppearanceState == null)
				cb_getActiveAppearanceState = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetActiveAppearanceState);
			return cb_getActiveAppearanceState;
		}

		/// <summary>
		/// Entry point from Java. native__this is a local reference owned by the JNI call, so
		/// GetObject wraps it with DoNotTransfer. Reading the virtual property then reaches the C#
		/// override, and NewString turns the result into a fresh Java string returned to the
		/// caller.
		/// </summary>
		static IntPtr n_GetActiveAppearanceState (IntPtr jnienv, IntPtr native__this)
		{
			global::pdftron.PDF.Annot __this = global::Java.Lang.Object.GetObject<global::pdftron.PDF.Annot> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ActiveAppearanceState);
		}

		/// <summary>
		/// Cached ID for the virtual getter call. The non-virtual branch looks its own ID up again
		/// on every call instead of reading this field.
		/// </summary>
		static IntPtr id_getActiveAppearanceState;

#pragma warning disable 0169
		/// <summary>
		/// Callback for setActiveAppearanceState, built on demand the same way as the getter's
		/// callback.
		/// </summary>
		static Delegate cb_setActiveAppearanceState_Ljava_lang_String_;
#pragma warning restore 0169

		static Delegate GetSetActiveAppearanceState_Ljava_lang_String_Handler ()
		{
			if (cb_setActiveAppearanceState_Ljava_lang_String_ == null)
				cb_setActiveAppearanceState_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetActiveAppearanceState_Ljava_lang_String_);
			return cb_setActiveAppearanceState_Ljava_lang_String_;
		}

		/// <summary>
		/// Java calls this when the subclass's setter runs on the Java side. The string argument
		/// still belongs to Java, so GetString copies it with DoNotTransfer and leaves the
		/// reference alone. The value then goes through the virtual C# setter.
		/// </summary>
		static void n_SetActiveAppearanceState_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::pdftron.PDF.Annot __this = global::Java.Lang.Object.GetObject<global::pdftron.PDF.Annot> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ActiveAppearanceState = p0;
		}

		static IntPtr id_setActiveAppearanceState_Ljava_lang_String_;
		/// <summary>
		/// Getter and setter are bound to two separate Java methods, each with its own ID, callback
		/// and Register attribute. Overriding only one accessor in C# still leaves the other
		/// forwarding to Java.
		/// </summary>
		public virtual unsafe string ActiveAppearanceState {
			// Metadata.xml XPath method reference: path="/api/package[@name='pdftron.PDF']/class[@name='Annot']/method[@name='getActiveAppearanceState' and count(parameter)=0]"
			[Register ("getActiveAppearanceState", "()Ljava/lang/String;", "GetGetActiveAppearanceStateHandler")]
			get {
				// Fetched from class_ref whatever the runtime type is, because this cached ID is
				// used only on the virtual branch.
				if (id_getActiveAppearanceState == IntPtr.Zero)
					id_getActiveAppearanceState = JNIEnv.GetMethodID (class_ref, "getActiveAppearanceState", "()Ljava/lang/String;");

				// Example: class MyAnnot : Annot overrides this property and calls
				// base.ActiveAppearanceState. GetType() is MyAnnot, so the else branch makes a
				// non-virtual call on Annot's class. A virtual call would dispatch to MyAnnot's
				// Java override, back into the C# override, without end. GetString with
				// TransferLocalRef converts the result and frees its reference.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getActiveAppearanceState), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getActiveAppearanceState", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='pdftron.PDF']/class[@name='Annot']/method[@name='setActiveAppearanceState' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setActiveAppearanceState", "(Ljava/lang/String;)V", "GetSetActiveAppearanceState_Ljava_lang_String_Handler")]
			set {
				// Looked up once and then reused on every plain-Annot set.
				if (id_setActiveAppearanceState_Ljava_lang_String_ == IntPtr.Zero)
					id_setActiveAppearanceState_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setActiveAppearanceState", "(Ljava/lang/String;)V");
				// Creates a Java string from value as a JNI local reference. Both call branches
				// pass this same reference.
				IntPtr native_p0 = JNIEnv.NewString (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setActiveAppearanceState_Ljava_lang_String_, new JValue (native_p0));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setActiveAppearanceState", "(Ljava/lang/String;)V"), new JValue (native_p0));
				// Frees the temporary string after the call, so repeated sets do not pile up local
				// references in the current JNI frame.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Callback for getColorCompNum. There is no setter counterpart, so this property has only
		/// one callback.
		/// </summary>
		static Delegate cb_getColorCompNum;
#pragma warning restore 0169

		static Delegate GetGetColorCompNumHandler ()
		{
			if (cb_getColorCompNum == null)
				cb_getColorCompNum = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetColorCompNum);
			return cb_getColorCompNum;
		}

		/// <summary>
		/// The int result crosses JNI as a primitive, so unlike the string callbacks nothing has to
		/// be allocated or freed on the way back to Java.
		/// </summary>
		static int n_GetColorCompNum (IntPtr jnienv, IntPtr native__this)
		{
			global::pdftron.PDF.Annot __this = global::Java.Lang.Object.GetObject<global::pdftron.PDF.Annot> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ColorCompNum;
		}

		static IntPtr id_getColorCompNum;
		/// <summary>
		/// Read-only: only a getter is bound, and the int from CallIntMethod or
		/// CallNonvirtualIntMethod is returned unchanged.
		/// </summary>
		public virtual unsafe int ColorCompNum {
			// Metadata.xml XPath method reference: path="/api/package[@name='pdftron.PDF']/class[@name='Annot']/method[@name='getColorCompNum' and count(parameter)=0]"
			[Register ("getColorCompNum", "()I", "GetGetColorCompNumHandler")]
			get {
				if (id_getColorCompNum == IntPtr.Zero)
					id_getColorCompNum = JNIEnv.GetMethodID (class_ref, "getColorCompNum", "()I");

				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getColorCompNum);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getColorCompNum", "()I"));
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Callback for getContents, used only when a C# subclass overrides Contents.
		/// </summary>
		static Delegate cb_getContents;
#pragma warning restore 0169

		static Delegate GetGetContentsHandler ()
		{
			if (cb_getContents == null)
				cb_getContents = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetContents);
			return cb_getContents;
		}

		/// <summary>
		/// Mirrors the ActiveAppearanceState callback. The returned C# string becomes a new Java
		/// string, and Java receives that local reference as its return value.
		/// </summary>
		static IntPtr n_GetContents (IntPtr jnienv, IntPtr native__this)
		{
			global::pdftron.PDF.Annot __this = global::Java.Lang.Object.GetObject<global::pdftron.PDF.Annot> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Contents);
		}

		static IntPtr id_getContents;

#pragma warning disable 0169
		/// <summary>
		/// Callback for setContents, created on demand and cached so the same delegate is handed
		/// out each time.
		/// </summary>
		static Delegate cb_setContents_Ljava_lang_String_;
#pragma warning restore 0169

		static Delegate GetSetContents_Ljava_lang_String_Handler ()
		{
			if (cb_setContents_Ljava_lang_String_ == null)
				cb_setContents_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetContents_Ljava_lang_String_);
			return cb_setContents_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the Java argument into a C# string without releasing it, since the caller still
		/// owns the reference, and then assigns through the virtual setter.
		/// </summary>
		static void n_SetContents_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::pdftron.PDF.Annot __this = global::Java.Lang.Object.GetObject<global::pdftron.PDF.Annot> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Contents = p0;
		}

		static IntPtr id_setContents_Ljava_lang_String_;
		/// <summary>
		/// Contents crosses the boundary the same way as ActiveAppearanceState: the getter adopts
		/// and frees the returned string reference, and the setter creates a temporary string and
		/// deletes it afterwards.
		/// </summary>
		public virtual unsafe string Contents {
			// Metadata.xml XPath method reference: path="/api/package[@name='pdftron.PDF']/class[@name='Annot']/method[@name='getContents' and count(parameter)=0]"
			[Register ("getContents", "()Ljava/lang/String;", "GetGetContentsHandler")]
			get {
				if (id_getContents == IntPtr.Zero)
					id_getContents = JNIEnv.GetMethodID (class_ref, "getContents", "()Ljava/lang/String;");

				// Both branches hand the returned reference to GetString with TransferLocalRef, so
				// each read leaves no local reference behind.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getContents), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getContents", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='pdftron.PDF']/class[@name='Annot']/method[@name='setContents' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setContents", "(Ljava/lang/String;)V", "GetSetContents_Ljava_lang_String_Handler")]
			set {
				if (id_setContents_Ljava_lang_String_ == IntPtr.Zero)
					id_setContents_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setContents", "(Ljava/lang/String;)V");
				// A new local reference is made on every set, even when the value equals the
				// current contents. Nothing on this side compares the two.
				IntPtr native_p0 = JNIEnv.NewString (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setContents_Ljava_lang_String_, new JValue (native_p0));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setContents", "(Ljava/lang/String;)V"), new JValue (native_p0));
				// Deleted only after the Java call has used it, on both the virtual and the
				// non-virtual branch.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Callback for isMarkup. Its Func type returns bool, which JNI marshals as a Java boolean.
		/// </summary>
		static Delegate cb_isMarkup;
#pragma warning restore 0169

		static Delegate GetIsMarkupHandler ()
		{
			if (cb_isMarkup == null)
				cb_isMarkup = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsMarkup);
			return cb_isMarkup;
		}

		/// <summary>
		/// Returns the overriding property's value straight to Java. There is no object to convert,
		/// so no local reference is created.
		/// </summary>
		static bool n_IsMarkup (IntPtr jnienv, IntPtr native__this)
		{
			global::pdftron.PDF.Annot __this = global::Java.Lang.Object.GetObject<global::pdftron.PDF.Annot> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsMarkup;
		}

		static IntPtr id_isMarkup;
		/// <summary>
		/// Read-only boolean. CallBooleanMethod converts the JNI boolean to a C# bool, and no state
		/// is kept on the C# side between reads.
		/// </summary>
		public virtual unsafe bool IsMarkup {
			// Metadata.xml XPath method reference: path="/api/package[@name='pdftron.PDF']/class[@name='Annot']/method[@name='isMarkup' and count(parameter)=0]"
			[Register ("isMarkup", "()Z", "GetIsMarkupHandler")]
			get {
				if (id_isMarkup == IntPtr.Zero)
					id_isMarkup = JNIEnv.GetMethodID (class_ref, "isMarkup", "()Z");

				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isMarkup);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isMarkup", "()Z"));
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Callback for isValid, cached after its first creation like every other callback in this
		/// class.
		/// </summary>
		static Delegate cb_isValid;
#pragma warning restore 0169

		static Delegate GetIsValidHandler ()
		{
			if (cb_isValid == null)
				cb_isValid = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsValid);
			return cb_isValid;
		}

		/// <summary>
		/// Lets a C# override decide the isValid answer that Java callers see.
		/// </summary>
		static bool n_IsValid (IntPtr jnienv, IntPtr native__this)
		{
			global::pdftron.PDF.Annot __this = global::Java.Lang.Object.GetObject<global::pdftron.PDF.Annot> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsValid;
		}

		static IntPtr id_isValid;
		/// <summary>
		/// Each read asks the Java object again; nothing is cached here. A result can therefore
		/// change between calls if the Java side changes.
		/// </summary>
		public virtual unsafe bool IsValid {
			// Metadata.xml XPath method reference: path="/api/package[@name='pdftron.PDF']/class[@name='Annot']/method[@name='isValid' and count(parameter)=0]"
			[Register ("isValid", "()Z", "GetIsValidHandler")]
			get {
				if (id_isValid == IntPtr.Zero)
					id_isValid = JNIEnv.GetMethodID (class_ref, "isValid", "()Z");

				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isValid);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isValid", "()Z"));
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Callback for getRect, the object-returning counterpart of the primitive getters above.
		/// </summary>
		static Delegate cb_getRect;
#pragma warning restore 0169

		static Delegate GetGetRectHandler ()
		{
			if (cb_getRect == null)
				cb_getRect = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRect);
			return cb_getRect;
		}

		/// <summary>
		/// ToLocalJniHandle gives Java a new local reference to the Rect's Java object. Returning
		/// it does not consume the reference held by the managed Rect wrapper.
		/// </summary>
		static IntPtr n_GetRect (IntPtr jnienv, IntPtr native__this)
		{
			global::pdftron.PDF.Annot __this = global::Java.Lang.Object.GetObject<global::pdftron.PDF.Annot> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Rect);
		}

		static IntPtr id_getRect;
#pragma warning disable 0169
		/// <summary>
		/// Callback for setRect, built on demand.
		/// </summary>
		static Delegate cb_setRect_Lpdftron_PDF_Rect_;
#pragma warning restore 0169

		static Delegate GetSetRect_Lpdftron_PDF_Rect_Handler ()
		{
			if (cb_setRect_Lpdftron_PDF_Rect_ == null)
				cb_setRect_Lpdftron_PDF_Rect_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetRect_Lpdftron_PDF_Rect_);
			return cb_setRect_Lpdftron_PDF_Rect_;
		}

		/// <summary>
		/// Wraps the incoming Java Rect without taking ownership, since Java still holds the
		/// argument, and then assigns through the virtual C# setter.
		/// </summary>
		static void n_SetRect_Lpdftron_PDF_Rect_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::pdftron.PDF.Annot __this = global::Java.Lang.Object.GetObject<global::pdftron.PDF.Annot> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::pdftron.PDF.Rect p0 = global::Java.Lang.Object.GetObject<global::pdftron.PDF.Rect> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Rect = p0;
		}

		static IntPtr id_setRect_Lpdftron_PDF_Rect_;
		/// <summary>
		/// The getter and setter pass Java Rect objects by reference rather than by value, so no
		/// field-by-field conversion happens in this class.
		/// </summary>
		public virtual unsafe global::pdftron.PDF.Rect Rect {
			// Metadata.xml XPath method reference: path="/api/package[@name='pdftron.PDF']/class[@name='Annot']/method[@name='getRect' and count(parameter)=0]"
			[Register ("getRect", "()Lpdftron/PDF/Rect;", "GetGetRectHandler")]
			get {
				if (id_getRect == IntPtr.Zero)
					id_getRect = JNIEnv.GetMethodID (class_ref, "getRect", "()Lpdftron/PDF/Rect;");

				// GetObject with TransferLocalRef makes the returned wrapper the owner of the
				// reference, so the caller gets a usable Rect and the raw local reference does not
				// outlive the call.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::pdftron.PDF.Rect> (JNIEnv.CallObjectMethod  (Handle, id_getRect), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::pdftron.PDF.Rect> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRect", "()Lpdftron/PDF/Rect;")), JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='pdftron.PDF']/class[@name='Annot']/method[@name='setRect' and count(parameter)=1 and parameter[1][@type='pdftron.PDF.Rect']]"
			[Register ("setRect", "(Lpdftron/PDF/Rect;)V", "GetSetRect_Lpdftron_PDF_Rect_Handler")]
			set {
				// Fetched on the first set and reused after that.
				if (id_setRect_Lpdftron_PDF_Rect_ == IntPtr.Zero)
					id_setRect_Lpdftron_PDF_Rect_ = JNIEnv.GetMethodID (class_ref, "setRect", "(Lpdftron/PDF/Rect;)V");

				// JValue takes value's existing JNI handle. Unlike the string setters, no
				// temporary reference is created, so there is nothing to delete afterwards.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setRect_Lpdftron_PDF_Rect_, new JValue (value));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setRect", "(Lpdftron/PDF/Rect;)V"), new JValue (value));
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Callback for the Java getter, which is spelled GetStructParent with a capital G, unlike
		/// the other getters here.
		/// </summary>
		static Delegate cb_GetStructParent;
#pragma warning restore 0169

		static Delegate GetGetStructParentHandler ()
		{
			if (cb_GetStructParent == null)
				cb_GetStructParent = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetStructParent);
			return cb_GetStructParent;
		}

		/// <summary>
		/// Returns the override's int unchanged to the Java caller.
		/// </summary>
		static int n_GetStructParent (IntPtr jnienv, IntPtr native__this)
		{
			global::pdftron.PDF.Annot __this = global::Java.Lang.Object.GetObject<global::pdftron.PDF.Annot> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.StructParent;
		}

		/// <summary>
		/// The lookup string is GetStructParent with a capital G. JNI names are case-sensitive, so
		/// it must keep that exact spelling to match the Java class.
		/// </summary>
		static IntPtr id_GetStructParent;
#pragma warning disable 0169
		/// <summary>
		/// Callback for setStructParent, which uses the usual lower-case spelling even though the
		/// getter does not.
		/// </summary>
		static Delegate cb_setStructParent_I;
#pragma warning restore 0169

		static Delegate GetSetStructParent_IHandler ()
		{
			if (cb_setStructParent_I == null)
				cb_setStructParent_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetStructParent_I);
			return cb_setStructParent_I;
		}

		static void n_SetStructParent_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::pdftron.PDF.Annot __this = global::Java.Lang.Object.GetObject<global::pdftron.PDF.Annot> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StructParent = p0;
		}

		static IntPtr id_setStructParent_I;
		/// <summary>
		/// The getter and setter use Java method names with different capitalisation,
		/// GetStructParent and setStructParent. Each Register attribute and each lookup carries its
		/// own exact spelling.
		/// </summary>
		public virtual unsafe int StructParent {
			// Metadata.xml XPath method reference: path="/api/package[@name='pdftron.PDF']/class[@name='Annot']/method[@name='GetStructParent' and count(parameter)=0]"
			[Register ("GetStructParent", "()I", "GetGetStructParentHandler")]
			get {
				// Uses the capitalised Java name in both the cached lookup and the non-virtual
				// lookup below. All three spellings must agree.
				if (id_GetStructParent == IntPtr.Zero)
					id_GetStructParent = JNIEnv.GetMethodID (class_ref, "GetStructParent", "()I");

				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_GetStructParent);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "GetStructParent", "()I"));
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='pdftron.PDF']/class[@name='Annot']/method[@name='setStructParent' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setStructParent", "(I)V", "GetSetStructParent_IHandler")]
			set {
				// The int is passed to Java as given; nothing here checks its range.
				if (id_setStructParent_I == IntPtr.Zero)
					id_setStructParent_I = JNIEnv.GetMethodID (class_ref, "setStructParent", "(I)V");

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setStructParent_I, new JValue (value));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setStructParent", "(I)V"), new JValue (value));
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Callback for getType. The C# property is named Type, so it must not be confused with the
		/// object's GetType() used in the dispatch checks.
		/// </summary>
		static Delegate cb_getType;
#pragma warning restore 0169

		static Delegate GetGetTypeHandler ()
		{
			if (cb_getType == null)
				cb_getType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetType);
			return cb_getType;
		}

		/// <summary>
		/// Calls the C# Type property. The name n_GetType refers to the Java getType method, not to
		/// System.Object.GetType.
		/// </summary>
		static int n_GetType (IntPtr jnienv, IntPtr native__this)
		{
			global::pdftron.PDF.Annot __this = global::Java.Lang.Object.GetObject<global::pdftron.PDF.Annot> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Type;
		}

		static IntPtr id_getType;
		/// <summary>
		/// Returns the Java int unchanged. Compare it with constants such as ELink or EWidget;
		/// other constant groups in this class reuse the same numbers, for example EText, ENormal
		/// and EInvisible are all 0.
		/// </summary>
		public virtual unsafe int Type {
			// Metadata.xml XPath method reference: path="/api/package[@name='pdftron.PDF']/class[@name='Annot']/method[@name='getType' and count(parameter)=0]"
			[Register ("getType", "()I", "GetGetTypeHandler")]
			get {
				if (id_getType == IntPtr.Zero)
					id_getType = JNIEnv.GetMethodID (class_ref, "getType", "()I");

				// Here GetType() is the runtime type of this object, not the Type property. That
				// runtime type decides between the virtual and non-virtual call.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getType);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getType", "()I"));
			}
		}

		/// <summary>
		/// Cached ID for the static __Create method, fetched with GetStaticMethodID rather than
		/// GetMethodID.
		/// </summary>
		static IntPtr id___Create_JLjava_lang_Object_;
		// Metadata.xml XPath method reference: path="/api/package[@name='pdftron.PDF']/class[@name='Annot']/method[@name='__Create' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='java.lang.Object']]"
		[Register ("__Create", "(JLjava/lang/Object;)Lpdftron/PDF/Annot;", "")]
		public static unsafe global::pdftron.PDF.Annot __Create (long p0, global::Java.Lang.Object p1)
		{
			// Static methods have no override to reach, so there is no ThresholdType check, no
			// callback and no handler name in the Register attribute.
			if (id___Create_JLjava_lang_Object_ == IntPtr.Zero)
				id___Create_JLjava_lang_Object_ = JNIEnv.GetStaticMethodID (class_ref, "__Create", "(JLjava/lang/Object;)Lpdftron/PDF/Annot;");
			try {
				// Calls the static method on Annot's class with a long and an object. GetObject
				// then adopts the returned reference as an Annot wrapper.
				global::pdftron.PDF.Annot __ret =  global::Java.Lang.Object.GetObject<global::pdftron.PDF.Annot>(JNIEnv.CallStaticObjectMethod  (class_ref, id___Create_JLjava_lang_Object_, new JValue (p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Callback for __GetHandle, which returns a Java long.
		/// </summary>
		static Delegate cb___GetHandle;
#pragma warning restore 0169

		static Delegate Get__GetHandleHandler ()
		{
			if (cb___GetHandle == null)
				cb___GetHandle = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n___GetHandle);
			return cb___GetHandle;
		}

		/// <summary>
		/// Returns the C# override's long to Java; the 64-bit value passes through unchanged.
		/// </summary>
		static long n___GetHandle (IntPtr jnienv, IntPtr native__this)
		{
			global::pdftron.PDF.Annot __this = global::Java.Lang.Object.GetObject<global::pdftron.PDF.Annot> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.__GetHandle ();
		}

		/// <summary>
		/// Cached ID for __GetHandle. The method returns the Java long produced by the Java object,
		/// through whichever branch the runtime type selects.
		/// </summary>
		static IntPtr id___GetHandle;
		// Metadata.xml XPath method reference: path="/api/package[@name='pdftron.PDF']/class[@name='Annot']/method[@name='__GetHandle' and count(parameter)=0]"
		[Register ("__GetHandle", "()J", "Get__GetHandleHandler")]
		public virtual unsafe long __GetHandle ()
		{
			if (id___GetHandle == IntPtr.Zero)
				id___GetHandle = JNIEnv.GetMethodID (class_ref, "__GetHandle", "()J");
			try {

				// The long comes back from CallLongMethod or CallNonvirtualLongMethod with no
				// conversion or checking.
				if (GetType () == ThresholdType)
					return JNIEnv.CallLongMethod  (Handle, id___GetHandle);
				else
					return JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "__GetHandle", "()J"));
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Callback for __GetRefHandle, which hands Java an object reference.
		/// </summary>
		static Delegate cb___GetRefHandle;
#pragma warning restore 0169

		static Delegate Get__GetRefHandleHandler ()
		{
			if (cb___GetRefHandle == null)
				cb___GetRefHandle = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n___GetRefHandle);
			return cb___GetRefHandle;
		}

		/// <summary>
		/// ToLocalJniHandle creates a new local reference for Java from the returned wrapper,
		/// leaving the wrapper's own reference in place.
		/// </summary>
		static IntPtr n___GetRefHandle (IntPtr jnienv, IntPtr native__this)
		{
			global::pdftron.PDF.Annot __this = global::Java.Lang.Object.GetObject<global::pdftron.PDF.Annot> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.__GetRefHandle ());
		}

		/// <summary>
		/// Cached ID for __GetRefHandle, whose Java return type is a plain Object.
		/// </summary>
		static IntPtr id___GetRefHandle;
		// Metadata.xml XPath method reference: path="/api/package[@name='pdftron.PDF']/class[@name='Annot']/method[@name='__GetRefHandle' and count(parameter)=0]"
		[Register ("__GetRefHandle", "()Ljava/lang/Object;", "Get__GetRefHandleHandler")]
		public virtual unsafe global::Java.Lang.Object __GetRefHandle ()
		{
			if (id___GetRefHandle == IntPtr.Zero)
				id___GetRefHandle = JNIEnv.GetMethodID (class_ref, "__GetRefHandle", "()Ljava/lang/Object;");
			try {

				// The result is wrapped as a general Java.Lang.Object. A caller that needs a more
				// specific type has to convert it.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id___GetRefHandle), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "__GetRefHandle", "()Ljava/lang/Object;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Cached ID for the static create factory with signature (Doc, int, Rect) returning Annot.
		/// </summary>
		static IntPtr id_create_Lpdftron_SDF_Doc_ILpdftron_PDF_Rect_;
		// Metadata.xml XPath method reference: path="/api/package[@name='pdftron.PDF']/class[@name='Annot']/method[@name='create' and count(parameter)=3 and parameter[1][@type='pdftron.SDF.Doc'] and parameter[2][@type='int'] and parameter[3][@type='pdftron.PDF.Rect']]"
		[Register ("create", "(Lpdftron/SDF/Doc;ILpdftron/PDF/Rect;)Lpdftron/PDF/Annot;", "")]
		public static unsafe global::pdftron.PDF.Annot Create (global::pdftron.SDF.Doc p0, int p1, global::pdftron.PDF.Rect p2)
		{
			// Fetched with GetStaticMethodID, because create is called on the class and not on an
			// instance.
			if (id_create_Lpdftron_SDF_Doc_ILpdftron_PDF_Rect_ == IntPtr.Zero)
				id_create_Lpdftron_SDF_Doc_ILpdftron_PDF_Rect_ = JNIEnv.GetStaticMethodID (class_ref, "create", "(Lpdftron/SDF/Doc;ILpdftron/PDF/Rect;)Lpdftron/PDF/Annot;");
			try {
				// The arguments go as JValues in signature order, with the int forwarded unchanged
				// and not checked against the constants. The Java result is adopted as an Annot
				// wrapper with TransferLocalRef.
				global::pdftron.PDF.Annot __ret =  global::Java.Lang.Object.GetObject<global::pdftron.PDF.Annot>(JNIEnv.CallStaticObjectMethod  (class_ref, id_create_Lpdftron_SDF_Doc_ILpdftron_PDF_Rect_, new JValue (p0), new JValue (p1), new JValue (p2)), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Callback for getBorderStyle, which returns a nested BorderStyle object.
		/// </summary>
		static Delegate cb_getBorderStyle;
#pragma warning restore 0169

		static Delegate GetGetBorderStyleHandler ()
		{
			if (cb_getBorderStyle == null)
				cb_getBorderStyle = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBorderStyle);
			return cb_getBorderStyle;
		}

		/// <summary>
		/// Hands Java a fresh local reference to the BorderStyle returned by the C# override.
		/// </summary>
		static IntPtr n_GetBorderStyle (IntPtr jnienv, IntPtr native__this)
		{
			global::pdftron.PDF.Annot __this = global::Java.Lang.Object.GetObject<global::pdftron.PDF.Annot> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetBorderStyle ());
		}

		/// <summary>
		/// The Java signature names the nested class as Annot$BorderStyle, because JNI separates a
		/// nested class from its outer class with a dollar sign.
		/// </summary>
		static IntPtr id_getBorderStyle;
		// Metadata.xml XPath method reference: path="/api/package[@name='pdftron.PDF']/class[@name='Annot']/method[@name='getBorderStyle' and count(parameter)=0]"
		[Register ("getBorderStyle", "()Lpdftron/PDF/Annot$BorderStyle;", "GetGetBorderStyleHandler")]
		public virtual unsafe global::pdftron.PDF.Annot.BorderStyle GetBorderStyle ()
		{
			if (id_getBorderStyle == IntPtr.Zero)
				id_getBorderStyle = JNIEnv.GetMethodID (class_ref, "getBorderStyle", "()Lpdftron/PDF/Annot$BorderStyle;");
			try {

				// Wraps the returned reference as a BorderStyle and takes ownership of it, so the
				// raw local reference does not outlive the call.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::pdftron.PDF.Annot.BorderStyle> (JNIEnv.CallObjectMethod  (Handle, id_getBorderStyle), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::pdftron.PDF.Annot.BorderStyle> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBorderStyle", "()Lpdftron/PDF/Annot$BorderStyle;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Callback for getFlag. Its Func type takes the int argument along with the environment
		/// and this-reference.
		/// </summary>
		static Delegate cb_getFlag_I;
#pragma warning restore 0169

		static Delegate GetGetFlag_IHandler ()
		{
			if (cb_getFlag_I == null)
				cb_getFlag_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, bool>) n_GetFlag_I);
			return cb_getFlag_I;
		}

		/// <summary>
		/// Java's int argument arrives as a C# int and goes straight to the virtual GetFlag.
		/// </summary>
		static bool n_GetFlag_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::pdftron.PDF.Annot __this = global::Java.Lang.Object.GetObject<global::pdftron.PDF.Annot> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetFlag (p0);
		}

		/// <summary>
		/// Cached ID for getFlag(int). The int is passed on unchanged; nothing on the C# side
		/// checks it against constants such as EHidden or ELocked.
		/// </summary>
		static IntPtr id_getFlag_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='pdftron.PDF']/class[@name='Annot']/method[@name='getFlag' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getFlag", "(I)Z", "GetGetFlag_IHandler")]
		public virtual unsafe bool GetFlag (int p0)
		{
			if (id_getFlag_I == IntPtr.Zero)
				id_getFlag_I = JNIEnv.GetMethodID (class_ref, "getFlag", "(I)Z");
			try {

				// The flag index travels as a JValue on both branches, and the boolean result is
				// converted from JNI to a C# bool.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_getFlag_I, new JValue (p0));
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getFlag", "(I)Z"), new JValue (p0));
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Callback for refreshAppearance, a void method with no arguments.
		/// </summary>
		static Delegate cb_refreshAppearance;
#pragma warning restore 0169

		static Delegate GetRefreshAppearanceHandler ()
		{
			if (cb_refreshAppearance == null)
				cb_refreshAppearance = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_RefreshAppearance);
			return cb_refreshAppearance;
		}

		/// <summary>
		/// Forwards a Java call into the C# override. There is no result to marshal.
		/// </summary>
		static void n_RefreshAppearance (IntPtr jnienv, IntPtr native__this)
		{
			global::pdftron.PDF.Annot __this = global::Java.Lang.Object.GetObject<global::pdftron.PDF.Annot> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RefreshAppearance ();
		}

		/// <summary>
		/// Cached ID for refreshAppearance. No arguments are passed, so no references need freeing.
		/// </summary>
		static IntPtr id_refreshAppearance;
		// Metadata.xml XPath method reference: path="/api/package[@name='pdftron.PDF']/class[@name='Annot']/method[@name='refreshAppearance' and count(parameter)=0]"
		[Register ("refreshAppearance", "()V", "GetRefreshAppearanceHandler")]
		public virtual unsafe void RefreshAppearance ()
		{
			if (id_refreshAppearance == IntPtr.Zero)
				id_refreshAppearance = JNIEnv.GetMethodID (class_ref, "refreshAppearance", "()V");
			try {

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_refreshAppearance);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "refreshAppearance", "()V"));
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Callback for removeAppearance, which takes an int and a string.
		/// </summary>
		static Delegate cb_removeAppearance_ILjava_lang_String_;
#pragma warning restore 0169

		static Delegate GetRemoveAppearance_ILjava_lang_String_Handler ()
		{
			if (cb_removeAppearance_ILjava_lang_String_ == null)
				cb_removeAppearance_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_RemoveAppearance_ILjava_lang_String_);
			return cb_removeAppearance_ILjava_lang_String_;
		}

		/// <summary>
		/// The int needs no conversion. The string is copied with DoNotTransfer, because the Java
		/// caller keeps ownership of its argument.
		/// </summary>
		static void n_RemoveAppearance_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::pdftron.PDF.Annot __this = global::Java.Lang.Object.GetObject<global::pdftron.PDF.Annot> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.RemoveAppearance (p0, p1);
		}

		/// <summary>
		/// Cached ID for removeAppearance(int, String).
		/// </summary>
		static IntPtr id_removeAppearance_ILjava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='pdftron.PDF']/class[@name='Annot']/method[@name='removeAppearance' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
		[Register ("removeAppearance", "(ILjava/lang/String;)V", "GetRemoveAppearance_ILjava_lang_String_Handler")]
		public virtual unsafe void RemoveAppearance (int p0, string p1)
		{
			if (id_removeAppearance_ILjava_lang_String_ == IntPtr.Zero)
				id_removeAppearance_ILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "removeAppearance", "(ILjava/lang/String;)V");
			// Created before the try block so that the finally block can always release it,
			// whether the Java call returns or throws.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {

				// The int and the string reference go in signature order, the int first, to match
				// (ILjava/lang/String;)V.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_removeAppearance_ILjava_lang_String_, new JValue (p0), new JValue (native_p1));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "removeAppearance", "(ILjava/lang/String;)V"), new JValue (p0), new JValue (native_p1));
			} finally {
				// Runs on both success and failure, so no local string reference survives the
				// method.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Callback for resize, which takes a Rect.
		/// </summary>
		static Delegate cb_resize_Lpdftron_PDF_Rect_;
#pragma warning restore 0169

		static Delegate GetResize_Lpdftron_PDF_Rect_Handler ()
		{
			if (cb_resize_Lpdftron_PDF_Rect_ == null)
				cb_resize_Lpdftron_PDF_Rect_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Resize_Lpdftron_PDF_Rect_);
			return cb_resize_Lpdftron_PDF_Rect_;
		}

		/// <summary>
		/// Wraps the Java Rect argument without taking ownership before passing it to the C#
		/// override.
		/// </summary>
		static void n_Resize_Lpdftron_PDF_Rect_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::pdftron.PDF.Annot __this = global::Java.Lang.Object.GetObject<global::pdftron.PDF.Annot> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::pdftron.PDF.Rect p0 = global::Java.Lang.Object.GetObject<global::pdftron.PDF.Rect> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Resize (p0);
		}

		/// <summary>
		/// Cached ID for resize(Rect). The Rect's existing handle is passed, so no temporary
		/// reference is created.
		/// </summary>
		static IntPtr id_resize_Lpdftron_PDF_Rect_;
		// Metadata.xml XPath method reference: path="/api/package[@name='pdftron.PDF']/class[@name='Annot']/method[@name='resize' and count(parameter)=1 and parameter[1][@type='pdftron.PDF.Rect']]"
		[Register ("resize", "(Lpdftron/PDF/Rect;)V", "GetResize_Lpdftron_PDF_Rect_Handler")]
		public virtual unsafe void Resize (global::pdftron.PDF.Rect p0)
		{
			if (id_resize_Lpdftron_PDF_Rect_ == IntPtr.Zero)
				id_resize_Lpdftron_PDF_Rect_ = JNIEnv.GetMethodID (class_ref, "resize", "(Lpdftron/PDF/Rect;)V");
			try {

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_resize_Lpdftron_PDF_Rect_, new JValue (p0));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "resize", "(Lpdftron/PDF/Rect;)V"), new JValue (p0));
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Callback for setBorderStyle, which takes a nested BorderStyle.
		/// </summary>
		static Delegate cb_setBorderStyle_Lpdftron_PDF_Annot_BorderStyle_;
#pragma warning restore 0169

		static Delegate GetSetBorderStyle_Lpdftron_PDF_Annot_BorderStyle_Handler ()
		{
			if (cb_setBorderStyle_Lpdftron_PDF_Annot_BorderStyle_ == null)
				cb_setBorderStyle_Lpdftron_PDF_Annot_BorderStyle_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetBorderStyle_Lpdftron_PDF_Annot_BorderStyle_);
			return cb_setBorderStyle_Lpdftron_PDF_Annot_BorderStyle_;
		}

		/// <summary>
		/// Wraps the incoming BorderStyle with DoNotTransfer, because the reference stays owned by
		/// the Java caller.
		/// </summary>
		static void n_SetBorderStyle_Lpdftron_PDF_Annot_BorderStyle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::pdftron.PDF.Annot __this = global::Java.Lang.Object.GetObject<global::pdftron.PDF.Annot> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::pdftron.PDF.Annot.BorderStyle p0 = global::Java.Lang.Object.GetObject<global::pdftron.PDF.Annot.BorderStyle> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetBorderStyle (p0);
		}

		/// <summary>
		/// Cached ID for setBorderStyle. The call passes the BorderStyle's handle, so changing that
		/// object later through its own setters is not copied here.
		/// </summary>
		static IntPtr id_setBorderStyle_Lpdftron_PDF_Annot_BorderStyle_;
		// Metadata.xml XPath method reference: path="/api/package[@name='pdftron.PDF']/class[@name='Annot']/method[@name='setBorderStyle' and count(parameter)=1 and parameter[1][@type='pdftron.PDF.Annot.BorderStyle']]"
		[Register ("setBorderStyle", "(Lpdftron/PDF/Annot$BorderStyle;)V", "GetSetBorderStyle_Lpdftron_PDF_Annot_BorderStyle_Handler")]
		public virtual unsafe void SetBorderStyle (global::pdftron.PDF.Annot.BorderStyle p0)
		{
			if (id_setBorderStyle_Lpdftron_PDF_Annot_BorderStyle_ == IntPtr.Zero)
				id_setBorderStyle_Lpdftron_PDF_Annot_BorderStyle_ = JNIEnv.GetMethodID (class_ref, "setBorderStyle", "(Lpdftron/PDF/Annot$BorderStyle;)V");
			try {

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setBorderStyle_Lpdftron_PDF_Annot_BorderStyle_, new JValue (p0));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setBorderStyle", "(Lpdftron/PDF/Annot$BorderStyle;)V"), new JValue (p0));
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Callback for setFlag. Its Action type carries an int and a bool after the environment
		/// and this-reference.
		/// </summary>
		static Delegate cb_setFlag_IZ;
#pragma warning restore 0169

		static Delegate GetSetFlag_IZHandler ()
		{
			if (cb_setFlag_IZ == null)
				cb_setFlag_IZ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, bool>) n_SetFlag_IZ);
			return cb_setFlag_IZ;
		}

		/// <summary>
		/// The int and the bool reach the C# override as they arrived from Java, without any
		/// checks.
		/// </summary>
		static void n_SetFlag_IZ (IntPtr jnienv, IntPtr native__this, int p0, bool p1)
		{
			global::pdftron.PDF.Annot __this = global::Java.Lang.Object.GetObject<global::pdftron.PDF.Annot> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetFlag (p0, p1);
		}

		/// <summary>
		/// Cached ID for setFlag(int, boolean).
		/// </summary>
		static IntPtr id_setFlag_IZ;
		// Metadata.xml XPath method reference: path="/api/package[@name='pdftron.PDF']/class[@name='Annot']/method[@name='setFlag' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='boolean']]"
		[Register ("setFlag", "(IZ)V", "GetSetFlag_IZHandler")]
		public virtual unsafe void SetFlag (int p0, bool p1)
		{
			if (id_setFlag_IZ == IntPtr.Zero)
				id_setFlag_IZ = JNIEnv.GetMethodID (class_ref, "setFlag", "(IZ)V");
			try {

				// JValue converts the C# bool to a JNI boolean, and the int index goes first to
				// match (IZ)V.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setFlag_IZ, new JValue (p0), new JValue (p1));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setFlag", "(IZ)V"), new JValue (p0), new JValue (p1));
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Callback for setUniqueID, which takes a string.
		/// </summary>
		static Delegate cb_setUniqueID_Ljava_lang_String_;
#pragma warning restore 0169

		static Delegate GetSetUniqueID_Ljava_lang_String_Handler ()
		{
			if (cb_setUniqueID_Ljava_lang_String_ == null)
				cb_setUniqueID_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetUniqueID_Ljava_lang_String_);
			return cb_setUniqueID_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the Java string without releasing it and passes the copy to the virtual
		/// SetUniqueID.
		/// </summary>
		static void n_SetUniqueID_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::pdftron.PDF.Annot __this = global::Java.Lang.Object.GetObject<global::pdftron.PDF.Annot> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetUniqueID (p0);
		}

		/// <summary>
		/// Cached ID for setUniqueID(String).
		/// </summary>
		static IntPtr id_setUniqueID_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='pdftron.PDF']/class[@name='Annot']/method[@name='setUniqueID' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setUniqueID", "(Ljava/lang/String;)V", "GetSetUniqueID_Ljava_lang_String_Handler")]
		public virtual unsafe void SetUniqueID (string p0)
		{
			if (id_setUniqueID_Ljava_lang_String_ == IntPtr.Zero)
				id_setUniqueID_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setUniqueID", "(Ljava/lang/String;)V");
			// A temporary Java string is created for the call and freed in the finally block
			// below.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setUniqueID_Ljava_lang_String_, new JValue (native_p0));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setUniqueID", "(Ljava/lang/String;)V"), new JValue (native_p0));
			} finally {
				// Frees the temporary string even if the Java call throws, so none is left in the
				// current JNI frame.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='pdftron.PDF']/class[@name='Annot.BorderStyle']"
		[global::Android.Runtime.Register ("pdftron/PDF/Annot$BorderStyle", DoNotGenerateAcw=true)]
		public class BorderStyle : global::Java.Lang.Object {

			// Metadata.xml XPath field reference: path="/api/package[@name='pdftron.PDF']/class[@name='Annot.BorderStyle']/field[@name='e_beveled']"
			[Register ("e_beveled")]
			public const int EBeveled = (int) 2;

			// Metadata.xml XPath field reference: path="/api/package[@name='pdftron.PDF']/class[@name='Annot.BorderStyle']/field[@name='e_dashed']"
			[Register ("e_dashed")]
			public const int EDashed = (int) 1;

			// Metadata.xml XPath field reference: path="/api/package[@name='pdftron.PDF']/class[@name='Annot.BorderStyle']/field[@name='e_inset']"
			[Register ("e_inset")]
			public const int EInset = (int) 3;

			// Metadata.xml XPath field reference: path="/api/package[@name='pdftron.PDF']/class[@name='Annot.BorderStyle']/field[@name='e_solid']"
			[Register ("e_solid")]
			public const int ESolid = (int) 0;

			// Metadata.xml XPath field reference: path="/api/package[@name='pdftron.PDF']/class[@name='Annot.BorderStyle']/field[@name='e_underline']"
			[Register ("e_underline")]
			public const int EUnderline = (int) 4;
			/// <summary>
			/// BorderStyle keeps its own class cache, separate from Annot's, because Java treats
			/// Annot$BorderStyle as a distinct class. Inside this nested class, class_ref and the
			/// constants resolve to BorderStyle's own members, so EUnderline here is 4 while
			/// Annot.EUnderline is 9.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					// JNI names the nested class with a dollar sign, and this string must match
					// that form exactly.
					return JNIEnv.FindClass ("pdftron/PDF/Annot$BorderStyle", ref java_class_handle);
				}
			}

			/// <summary>
			/// Gives the non-virtual calls in BorderStyle its own Java class, so a C# subclass of
			/// BorderStyle that calls a base member reaches BorderStyle's Java code.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Compared with GetType() in each BorderStyle member to choose between the virtual and
			/// the non-virtual call.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (BorderStyle); }
			}

			/// <summary>
			/// Wraps an existing Java BorderStyle, as happens when GetBorderStyle returns one.
			/// </summary>
			protected BorderStyle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Cached ID for the four-int Java constructor. Its four ints are passed unchanged and
			/// in order.
			/// </summary>
			static IntPtr id_ctor_IIII;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='pdftron.PDF']/class[@name='Annot.BorderStyle']/constructor[@name='Annot.BorderStyle' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
			[Register (".ctor", "(IIII)V", "")]
			public unsafe BorderStyle (int p0, int p1, int p2, int p3) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips creation when the wrapper is already bound to a Java object, just as the
				// Annot constructors do.
				if (Handle != IntPtr.Zero)
					return;

				try {
					// A C# subclass gets a Java object of its own type, built with the (IIII)V
					// signature.
					if (GetType () != typeof (BorderStyle)) {
						SetHandle (
								JNIEnv.StartCreateInstance (GetType (), "(IIII)V", new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3)),
								JniHandleOwnership.TransferLocalRef);
						JNIEnv.FinishCreateInstance (Handle, "(IIII)V", new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3));
						return;
					}

					// Only a plain BorderStyle reaches this lookup, so the ID is taken from
					// class_ref.
					if (id_ctor_IIII == IntPtr.Zero)
						id_ctor_IIII = JNIEnv.GetMethodID (class_ref, "<init>", "(IIII)V");
					SetHandle (
							JNIEnv.StartCreateInstance (class_ref, id_ctor_IIII, new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3)),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_IIII, new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3));
				} finally {
				}
			}

			/// <summary>
			/// Cached ID for the constructor that also takes a double array.
			/// </summary>
			static IntPtr id_ctor_IIIIarrayD;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='pdftron.PDF']/class[@name='Annot.BorderStyle']/constructor[@name='Annot.BorderStyle' and count(parameter)=5 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='double[]']]"
			[Register (".ctor", "(IIII[D)V", "")]
			public unsafe BorderStyle (int p0, int p1, int p2, int p3, double[] p4) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				// Copies p4 into a new Java double array before either path runs. Both paths pass
				// that same array reference to the Java constructor.
				IntPtr native_p4 = JNIEnv.NewArray (p4);
				try {
					if (GetType () != typeof (BorderStyle)) {
						SetHandle (
								JNIEnv.StartCreateInstance (GetType (), "(IIII[D)V", new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3), new JValue (native_p4)),
								JniHandleOwnership.TransferLocalRef);
						JNIEnv.FinishCreateInstance (Handle, "(IIII[D)V", new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3), new JValue (native_p4));
						// After construction, copies the Java array back into p4, so any change
						// the Java constructor made is visible to the caller, and then frees the
						// temporary. The null check skips both steps when no array was passed.
						if (p4 != null) {
							JNIEnv.CopyArray (native_p4, p4);
							JNIEnv.DeleteLocalRef (native_p4);
						}
						return;
					}

					// Plain BorderStyle path: the (IIII[D)V ID is looked up once and cached.
					if (id_ctor_IIIIarrayD == IntPtr.Zero)
						id_ctor_IIIIarrayD = JNIEnv.GetMethodID (class_ref, "<init>", "(IIII[D)V");
					SetHandle (
							JNIEnv.StartCreateInstance (class_ref, id_ctor_IIIIarrayD, new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3), new JValue (native_p4)),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_IIIIarrayD, new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3), new JValue (native_p4));
					// Same copy-back and free as the subclass path. Example: for p4 = {3, 2}, the
					// Java array starts as {3, 2}, and whatever it holds after the constructor is
					// written back into p4.
					if (p4 != null) {
						JNIEnv.CopyArray (native_p4, p4);
						JNIEnv.DeleteLocalRef (native_p4);
					}
				} finally {
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Callback for getHR, used when a C# subclass overrides HR.
			/// </summary>
			static Delegate cb_getHR;
#pragma warning restore 0169

			static Delegate GetGetHRHandler ()
			{
				if (cb_getHR == null)
					cb_getHR = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetHR);
				return cb_getHR;
			}

			/// <summary>
			/// Returns the C# override's int directly to Java.
			/// </summary>
			static int n_GetHR (IntPtr jnienv, IntPtr native__this)
			{
				global::pdftron.PDF.Annot.BorderStyle __this = global::Java.Lang.Object.GetObject<global::pdftron.PDF.Annot.BorderStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.HR;
			}

			static IntPtr id_getHR;
#pragma warning disable 0169
			/// <summary>
			/// Callback for setHR, built on demand.
			/// </summary>
			static Delegate cb_setHR_I;
#pragma warning restore 0169

			static Delegate GetSetHR_IHandler ()
			{
				if (cb_setHR_I == null)
					cb_setHR_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetHR_I);
				return cb_setHR_I;
			}

			static void n_SetHR_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::pdftron.PDF.Annot.BorderStyle __this = global::Java.Lang.Object.GetObject<global::pdftron.PDF.Annot.BorderStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.HR = p0;
			}

			static IntPtr id_setHR_I;
			/// <summary>
			/// Get and set forward ints to getHR and setHR without any range checks on the C# side.
			/// </summary>
			public virtual unsafe int HR {
				// Metadata.xml XPath method reference: path="/api/package[@name='pdftron.PDF']/class[@name='Annot.BorderStyle']/method[@name='getHR' and count(parameter)=0]"
				[Register ("getHR", "()I", "GetGetHRHandler")]
				get {
					if (id_getHR == IntPtr.Zero)
						id_getHR = JNIEnv.GetMethodID (class_ref, "getHR", "()I");

					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_getHR);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getHR", "()I"));
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='pdftron.PDF']/class[@name='Annot.BorderStyle']/method[@name='setHR' and count(parameter)=1 and parameter[1][@type='int']]"
				[Register ("setHR", "(I)V", "GetSetHR_IHandler")]
				set {
					if (id_setHR_I == IntPtr.Zero)
						id_setHR_I = JNIEnv.GetMethodID (class_ref, "setHR", "(I)V");

					// Sends value as a JNI int on either branch.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setHR_I, new JValue (value));
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setHR", "(I)V"), new JValue (value));
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Callback for getStyle.
			/// </summary>
			static Delegate cb_getStyle;
#pragma warning restore 0169

			static Delegate GetGetStyleHandler ()
			{
				if (cb_getStyle == null)
					cb_getStyle = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetStyle);
				return cb_getStyle;
			}

			/// <summary>
			/// Lets a C# override of Style answer Java callers.
			/// </summary>
			static int n_GetStyle (IntPtr jnienv, IntPtr native__this)
			{
				global::pdftron.PDF.Annot.BorderStyle __this = global::Java.Lang.Object.GetObject<global::pdftron.PDF.Annot.BorderStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.Style;
			}

			static IntPtr id_getStyle;
#pragma warning disable 0169
			static Delegate cb_setStyle_I;
#pragma warning restore 0169

			static Delegate GetSetStyle_IHandler ()
			{
				if (cb_setStyle_I == null)
					cb_setStyle_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetStyle_I);
				return cb_setStyle_I;
			}

			static void n_SetStyle_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::pdftron.PDF.Annot.BorderStyle __this = global::Java.Lang.Object.GetObject<global::pdftron.PDF.Annot.BorderStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.Style = p0;
			}

			static IntPtr id_setStyle_I;
			/// <summary>
			/// The int is forwarded as is. Constants such as ESolid (0) or EUnderline (4) in this
			/// class are meant for it, but this code does not check the value against them.
			/// </summary>
			public virtual unsafe int Style {
				// Metadata.xml XPath method reference: path="/api/package[@name='pdftron.PDF']/class[@name='Annot.BorderStyle']/method[@name='getStyle' and count(parameter)=0]"
				[Register ("getStyle", "()I", "GetGetStyleHandler")]
				get {
					if (id_getStyle == IntPtr.Zero)
						id_getStyle = JNIEnv.GetMethodID (class_ref, "getStyle", "()I");

					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_getStyle);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getStyle", "()I"));
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='pdftron.PDF']/class[@name='Annot.BorderStyle']/method[@name='setStyle' and count(parameter)=1 and parameter[1][@type='int']]"
				[Register ("setStyle", "(I)V", "GetSetStyle_IHandler")]
				set {
					if (id_setStyle_I == IntPtr.Zero)
						id_setStyle_I = JNIEnv.GetMethodID (class_ref, "setStyle", "(I)V");

					// Like the other int setters, it needs no temporary reference, so nothing is
					// freed afterwards.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setStyle_I, new JValue (value));
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setStyle", "(I)V"), new JValue (value));
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Callback for getVR.
			/// </summary>
			static Delegate cb_getVR;
#pragma warning restore 0169

			static Delegate GetGetVRHandler ()
			{
				if (cb_getVR == null)
					cb_getVR = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetVR);
				return cb_getVR;
			}

			/// <summary>
			/// Returns the override's int value to Java.
			/// </summary>
			static int n_GetVR (IntPtr jnienv, IntPtr native__this)
			{
				global::pdftron.PDF.Annot.BorderStyle __this = global::Java.Lang.Object.GetObject<global::pdftron.PDF.Annot.BorderStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.VR;
			}

			static IntPtr id_getVR;
#pragma warning disable 0169
			static Delegate cb_setVR_I;
#pragma warning restore 0169

			static Delegate GetSetVR_IHandler ()
			{
				if (cb_setVR_I == null)
					cb_setVR_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetVR_I);
				return cb_setVR_I;
			}

			static void n_SetVR_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::pdftron.PDF.Annot.BorderStyle __this = global::Java.Lang.Object.GetObject<global::pdftron.PDF.Annot.BorderStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.VR = p0;
			}

			static IntPtr id_setVR_I;
			/// <summary>
			/// Same int forwarding as HR, bound to getVR and setVR.
			/// </summary>
			public virtual unsafe int VR {
				// Metadata.xml XPath method reference: path="/api/package[@name='pdftron.PDF']/class[@name='Annot.BorderStyle']/method[@name='getVR' and count(parameter)=0]"
				[Register ("getVR", "()I", "GetGetVRHandler")]
				get {
					if (id_getVR == IntPtr.Zero)
						id_getVR = JNIEnv.GetMethodID (class_ref, "getVR", "()I");

					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_getVR);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getVR", "()I"));
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='pdftron.PDF']/class[@name='Annot.BorderStyle']/method[@name='setVR' and count(parameter)=1 and parameter[1][@type='int']]"
				[Register ("setVR", "(I)V", "GetSetVR_IHandler")]
				set {
					if (id_setVR_I == IntPtr.Zero)
						id_setVR_I = JNIEnv.GetMethodID (class_ref, "setVR", "(I)V");

					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setVR_I, new JValue (value));
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setVR", "(I)V"), new JValue (value));
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Callback for getWidth. Its Func returns double, so the value crosses JNI as a Java
			/// double.
			/// </summary>
			static Delegate cb_getWidth;
#pragma warning restore 0169

			static Delegate GetGetWidthHandler ()
			{
				if (cb_getWidth == null)
					cb_getWidth = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetWidth);
				return cb_getWidth;
			}

			/// <summary>
			/// Returns the override's double unchanged.
			/// </summary>
			static double n_GetWidth (IntPtr jnienv, IntPtr native__this)
			{
				global::pdftron.PDF.Annot.BorderStyle __this = global::Java.Lang.Object.GetObject<global::pdftron.PDF.Annot.BorderStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.Width;
			}

			static IntPtr id_getWidth;
#pragma warning disable 0169
			static Delegate cb_setWidth_D;
#pragma warning restore 0169

			static Delegate GetSetWidth_DHandler ()
			{
				if (cb_setWidth_D == null)
					cb_setWidth_D = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, double>) n_SetWidth_D);
				return cb_setWidth_D;
			}

			static void n_SetWidth_D (IntPtr jnienv, IntPtr native__this, double p0)
			{
				global::pdftron.PDF.Annot.BorderStyle __this = global::Java.Lang.Object.GetObject<global::pdftron.PDF.Annot.BorderStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.Width = p0;
			}

			static IntPtr id_setWidth_D;
			/// <summary>
			/// Width is a double in both directions, read with CallDoubleMethod and written through
			/// a double JValue, so no rounding happens in this code.
			/// </summary>
			public virtual unsafe double Width {
				// Metadata.xml XPath method reference: path="/api/package[@name='pdftron.PDF']/class[@name='Annot.BorderStyle']/method[@name='getWidth' and count(parameter)=0]"
				[Register ("getWidth", "()D", "GetGetWidthHandler")]
				get {
					if (id_getWidth == IntPtr.Zero)
						id_getWidth = JNIEnv.GetMethodID (class_ref, "getWidth", "()D");

					if (GetType () == ThresholdType)
						return JNIEnv.CallDoubleMethod  (Handle, id_getWidth);
					else
						return JNIEnv.CallNonvirtualDoubleMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getWidth", "()D"));
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='pdftron.PDF']/class[@name='Annot.BorderStyle']/method[@name='setWidth' and count(parameter)=1 and parameter[1][@type='double']]"
				[Register ("setWidth", "(D)V", "GetSetWidth_DHandler")]
				set {
					if (id_setWidth_D == IntPtr.Zero)
						id_setWidth_D = JNIEnv.GetMethodID (class_ref, "setWidth", "(D)V");

					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setWidth_D, new JValue (value));
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setWidth", "(D)V"), new JValue (value));
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Callback for destroy.
			/// </summary>
			static Delegate cb_destroy;
#pragma warning restore 0169

			static Delegate GetDestroyHandler ()
			{
				if (cb_destroy == null)
					cb_destroy = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Destroy);
				return cb_destroy;
			}

			/// <summary>
			/// Lets a C# override handle a destroy call that starts in Java.
			/// </summary>
			static void n_Destroy (IntPtr jnienv, IntPtr native__this)
			{
				global::pdftron.PDF.Annot.BorderStyle __this = global::Java.Lang.Object.GetObject<global::pdftron.PDF.Annot.BorderStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.Destroy ();
			}

			/// <summary>
			/// Cached ID for destroy. The method only calls the Java destroy method; it does not
			/// dispose this C# wrapper or release its JNI reference.
			/// </summary>
			static IntPtr id_destroy;
			// Metadata.xml XPath method reference: path="/api/package[@name='pdftron.PDF']/class[@name='Annot.BorderStyle']/method[@name='destroy' and count(parameter)=0]"
			[Register ("destroy", "()V", "GetDestroyHandler")]
			public virtual unsafe void Destroy ()
			{
				if (id_destroy == IntPtr.Zero)
					id_destroy = JNIEnv.GetMethodID (class_ref, "destroy", "()V");
				try {

					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_destroy);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "destroy", "()V"));
				} finally {
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Callback for getDash, which returns a double array.
			/// </summary>
			static Delegate cb_getDash;
#pragma warning restore 0169

			static Delegate GetGetDashHandler ()
			{
				if (cb_getDash == null)
					cb_getDash = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDash);
				return cb_getDash;
			}

			/// <summary>
			/// NewArray copies the override's array into a new Java array, and Java receives that
			/// new array's local reference.
			/// </summary>
			static IntPtr n_GetDash (IntPtr jnienv, IntPtr native__this)
			{
				global::pdftron.PDF.Annot.BorderStyle __this = global::Java.Lang.Object.GetObject<global::pdftron.PDF.Annot.BorderStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewArray (__this.GetDash ());
			}

			/// <summary>
			/// Cached ID for getDash.
			/// </summary>
			static IntPtr id_getDash;
			// Metadata.xml XPath method reference: path="/api/package[@name='pdftron.PDF']/class[@name='Annot.BorderStyle']/method[@name='getDash' and count(parameter)=0]"
			[Register ("getDash", "()[D", "GetGetDashHandler")]
			public virtual unsafe double[] GetDash ()
			{
				if (id_getDash == IntPtr.Zero)
					id_getDash = JNIEnv.GetMethodID (class_ref, "getDash", "()[D");
				try {

					// GetArray copies the returned Java array into a new double[] and, with
					// TransferLocalRef, frees the Java reference. Later changes to the returned
					// array do not reach the Java object.
					if (GetType () == ThresholdType)
						return (double[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_getDash), JniHandleOwnership.TransferLocalRef, typeof (double));
					else
						return (double[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDash", "()[D")), JniHandleOwnership.TransferLocalRef, typeof (double));
				} finally {
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Callback for setDash.
			/// </summary>
			static Delegate cb_setDash_arrayD;
#pragma warning restore 0169

			static Delegate GetSetDash_arrayDHandler ()
			{
				if (cb_setDash_arrayD == null)
					cb_setDash_arrayD = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetDash_arrayD);
				return cb_setDash_arrayD;
			}

			/// <summary>
			/// GetArray copies the Java argument into a managed array without freeing the Java
			/// reference, because Java owns it.
			/// </summary>
			static void n_SetDash_arrayD (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::pdftron.PDF.Annot.BorderStyle __this = global::Java.Lang.Object.GetObject<global::pdftron.PDF.Annot.BorderStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				double[] p0 = (double[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (double));
				__this.SetDash (p0);
				// After the override runs, its changes to the array are written back into the
				// caller's Java array. A null array is skipped.
				if (p0 != null)
					JNIEnv.CopyArray (p0, native_p0);
			}

			/// <summary>
			/// Cached ID for setDash(double[]).
			/// </summary>
			static IntPtr id_setDash_arrayD;
			// Metadata.xml XPath method reference: path="/api/package[@name='pdftron.PDF']/class[@name='Annot.BorderStyle']/method[@name='setDash' and count(parameter)=1 and parameter[1][@type='double[]']]"
			[Register ("setDash", "([D)V", "GetSetDash_arrayDHandler")]
			public virtual unsafe void SetDash (double[] p0)
			{
				if (id_setDash_arrayD == IntPtr.Zero)
					id_setDash_arrayD = JNIEnv.GetMethodID (class_ref, "setDash", "([D)V");
				// Creates a temporary Java copy of p0 for the call.
				IntPtr native_p0 = JNIEnv.NewArray (p0);
				try {

					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setDash_arrayD, new JValue (native_p0));
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDash", "([D)V"), new JValue (native_p0));
				} finally {
					// Example: SetDash(new double[] {3, 2}) passes a Java array holding {3, 2}.
					// After the call, p0 receives whatever the Java array then holds, and the
					// temporary is freed. These steps run even if the call throws.
					if (p0 != null) {
						JNIEnv.CopyArray (native_p0, p0);
						JNIEnv.DeleteLocalRef (native_p0);
					}
				}
			}
		}
	}
}
#pragma warning restore 1591
