/*
 * Exposes a Java document object to .NET on Android. Each public constructor turns its argument (a
 * stream, a path string, a byte array, a stream plus an int, or nothing) into a JNI reference. It
 * then creates the Java instance in two phases and binds the resulting handle to this managed
 * object. Every member looks up its JNI method ID on first use, caches it in a static field, and
 * forwards the call: virtually when the object is exactly SDFDoc, nonvirtually on ThresholdClass
 * when it is a managed subclass. The static n_ callbacks, handed out by the Get…Handler methods
 * named in the Register attributes, let calls that start in Java reach overrides in managed
 * subclasses. The class reference, method IDs and delegates are lazily filled statics shared by
 * all instances, while lock, unlock and save-flag values pass through with no checks on the
 * managed side.
 */
using System;
using Android.Runtime;

namespace pdftron.SDF
{
	/// <summary>
	///  <para>Represents a PDFNet SDFDoc.</para>
	/// </summary>
	[global::Android.Runtime.Register ("pdftron/SDF/SDFDoc", DoNotGenerateAcw=true)]
	public class SDFDoc : pdftron.SDF.Doc {


		/// <summary>
		/// Holds the Java class reference that FindClass fills in the first time class_ref is read
		/// and reuses afterwards. The new modifier hides the Doc member of the same name, so
		/// lookups in this type resolve pdftron/SDF/SDFDoc rather than the base class.
		/// </summary>
		internal new static IntPtr java_class_handle;
		/// <summary>
		/// Every constructor and method-ID lookup in this type goes through this property. The
		/// class is therefore resolved once and then shared by all instances and all the static ID
		/// caches below.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return global::Android.Runtime.JNIEnv.FindClass ("pdftron/SDF/SDFDoc", ref java_class_handle);
			}
		}

		/// <summary>
		/// Names the Java class whose own implementation runs when a managed subclass calls a
		/// member. The wrappers pass it to the nonvirtual JNI calls, so a subclass call runs the
		/// Java SDFDoc method and does not dispatch back into a managed override.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Every wrapper compares this against GetType(). Equality selects the ordinary virtual JNI
		/// call with the cached method ID. Any other runtime type, meaning a managed subclass,
		/// selects the nonvirtual call on ThresholdClass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (SDFDoc); }
		}

		/// <summary>
		/// Wraps a Java object that already exists instead of creating one. The transfer value
		/// tells the runtime whether this wrapper takes over the given JNI reference or leaves it
		/// with the caller.
		/// </summary>
		protected SDFDoc (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Constructor method ID for the single-stream overload. It is looked up on the first
		/// direct SDFDoc construction and reused by every later one.
		/// </summary>
		static IntPtr id_ctor_Ljava_io_InputStream_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='pdftron.SDF']/class[@name='SDFDoc']/constructor[@name='SDFDoc' and count(parameter)=1 and parameter[1][@type='java.io.InputStream']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/io/InputStream;)V", "")]
		public SDFDoc (global::System.IO.Stream p0) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java peer is already bound to this managed object. In that
			// case the constructor returns at once, so a second Java instance is never created for
			// the same wrapper.
			if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
				return;

			// Wraps the .NET Stream as a Java InputStream local reference. The Java constructor
			// then reads the document bytes through this adapter from the managed stream.
			global::System.IntPtr local_p0 = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (p0);

			// A managed subclass maps to its own Java class. Construction therefore goes by the
			// runtime type and the JNI signature string instead of the cached SDFDoc constructor
			// ID, which would create a plain SDFDoc.
			if (this.GetType () != typeof (SDFDoc)) {
				// The object is allocated and its handle stored before the Java constructor body
				// runs. This lets any callback into managed code during construction already find
				// this wrapper. TransferLocalRef makes the wrapper take over, and later release,
				// the new local reference.
				SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (this.GetType (), "(Ljava/io/InputStream;)V", new global::Android.Runtime.JValue (local_p0)),
						global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				// The second phase runs the Java constructor on the object allocated above. It
				// must receive the same signature and argument that were passed to
				// StartCreateInstance.
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "(Ljava/io/InputStream;)V", new global::Android.Runtime.JValue (local_p0));
				// The stream adapter reference is only needed for the duration of the constructor
				// call. It is released here before returning, so local references do not pile up
				// on the calling thread.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (local_p0);
				return;
			}

			// Direct SDFDoc construction resolves the constructor ID once and caches it in the
			// static field for all later instances.
			if (id_ctor_Ljava_io_InputStream_ == IntPtr.Zero)
				id_ctor_Ljava_io_InputStream_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/io/InputStream;)V");
			// Uses the same two-phase order as the subclass branch: allocate and bind the handle
			// first, then run the Java constructor with the identical argument.
			SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_io_InputStream_, new global::Android.Runtime.JValue (local_p0)),
					global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			// Runs the constructor through the cached ID on class_ref. The handle set just before
			// is the object being initialised.
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle,
					class_ref, id_ctor_Ljava_io_InputStream_, new global::Android.Runtime.JValue (local_p0));
			// Releases the adapter reference after the Java constructor has finished with it, just
			// as the subclass branch does.
			global::Android.Runtime.JNIEnv.DeleteLocalRef (local_p0);
		}

		/// <summary>
		/// Cached method ID for the constructor that takes a path string, filled on the first
		/// direct construction.
		/// </summary>
		static IntPtr id_ctor_Ljava_lang_String_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='pdftron.SDF']/class[@name='SDFDoc']/constructor[@name='SDFDoc' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;)V", "")]
		public SDFDoc (string p0) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
				return;

			// Converts the managed string into a Java string local reference. Both branches delete
			// it once the Java constructor has returned.
			global::System.IntPtr local_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			if (this.GetType () != typeof (SDFDoc)) {
				SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (this.GetType (), "(Ljava/lang/String;)V", new global::Android.Runtime.JValue (local_p0)),
						global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "(Ljava/lang/String;)V", new global::Android.Runtime.JValue (local_p0));
				global::Android.Runtime.JNIEnv.DeleteLocalRef (local_p0);
				return;
			}

			if (id_ctor_Ljava_lang_String_ == IntPtr.Zero)
				id_ctor_Ljava_lang_String_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;)V");
			SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_, new global::Android.Runtime.JValue (local_p0)),
					global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle,
					class_ref, id_ctor_Ljava_lang_String_, new global::Android.Runtime.JValue (local_p0));
			global::Android.Runtime.JNIEnv.DeleteLocalRef (local_p0);
		}

		/// <summary>
		/// Cached method ID for the constructor that takes a byte array.
		/// </summary>
		static IntPtr id_ctor_arrayB;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='pdftron.SDF']/class[@name='SDFDoc']/constructor[@name='SDFDoc' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[global::Android.Runtime.Register (".ctor", "([B)V", "")]
		public SDFDoc (byte[] p0) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
				return;

			// Copies the managed bytes into a new Java byte array, held as a local reference, for
			// the Java constructor to read.
			global::System.IntPtr local_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			if (this.GetType () != typeof (SDFDoc)) {
				SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (this.GetType (), "([B)V", new global::Android.Runtime.JValue (local_p0)),
						global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle,
						"([B)V", new global::Android.Runtime.JValue (local_p0));
				// After construction, the Java array's contents are copied back into p0, so any
				// change the Java constructor made to the bytes shows up in the caller's array.
				// When p0 is null, both the copy and the delete are skipped.
				if (p0 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (local_p0, p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (local_p0);
				}
				return;
			}

			// The constructor ID is looked up once and then reused, as in the other overloads.
			if (id_ctor_arrayB == IntPtr.Zero)
				id_ctor_arrayB = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "<init>", "([B)V");
			SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_arrayB, new global::Android.Runtime.JValue (local_p0)),
					global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle,
				class_ref, id_ctor_arrayB, new global::Android.Runtime.JValue (local_p0));
			// Performs the same copy-back as the subclass branch, then releases the Java array
			// reference.
			if (p0 != null) {
				global::Android.Runtime.JNIEnv.CopyArray (local_p0, p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (local_p0);
			}
		}

		/// <summary>
		/// Cached ID of the Java constructor that takes no arguments.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='pdftron.SDF']/class[@name='SDFDoc']/constructor[@name='SDFDoc' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public SDFDoc () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
				return;

			// On the subclass path with no arguments, the runtime finds the constructor from the
			// subclass type and the "()V" signature. No argument references are created, so
			// nothing has to be released afterwards.
			if (this.GetType () != typeof (SDFDoc)) {
				SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (this.GetType (), "()V", new global::Android.Runtime.JValue [] {}),
						global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle,
						"()V");
				return;
			}

			if (id_ctor == IntPtr.Zero)
				id_ctor = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// On the direct SDFDoc path, the object is allocated with the cached constructor ID
			// and its handle bound; the next line then runs that same constructor on it.
			SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, class_ref, id_ctor);
		}

		/// <summary>
		/// Cached method ID of the constructor that takes a stream followed by an int.
		/// </summary>
		static IntPtr id_ctor_Ljava_io_InputStream_I;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='pdftron.SDF']/class[@name='SDFDoc']/constructor[@name='SDFDoc' and count(parameter)=2 and parameter[1][@type='java.io.InputStream'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/io/InputStream;I)V", "")]
		public SDFDoc (global::System.IO.Stream p0, int p1) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
				return;

			// The stream is converted exactly as in the one-argument stream constructor. The int
			// is passed unchanged as a JValue, and no range check is made on the managed side.
			global::System.IntPtr local_p0 = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (p0);

			if (this.GetType () != typeof (SDFDoc)) {
				// Both values must reach StartCreateInstance and FinishCreateInstance in the same
				// order, stream first and int second, to match the "(Ljava/io/InputStream;I)V"
				// signature.
				SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (this.GetType (), "(Ljava/io/InputStream;I)V", new global::Android.Runtime.JValue (local_p0), new global::Android.Runtime.JValue (p1)),
						global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "(Ljava/io/InputStream;I)V", new global::Android.Runtime.JValue (local_p0), new global::Android.Runtime.JValue (p1));
				global::Android.Runtime.JNIEnv.DeleteLocalRef (local_p0);
				return;
			}

			if (id_ctor_Ljava_io_InputStream_I == IntPtr.Zero)
				id_ctor_Ljava_io_InputStream_I = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/io/InputStream;I)V");
			// The direct path uses the cached ID with the same two arguments. Only the stream
			// reference needs releasing afterwards, because the int is passed by value.
			SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_io_InputStream_I, new global::Android.Runtime.JValue (local_p0), new global::Android.Runtime.JValue (p1)),
					global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle,
					class_ref, id_ctor_Ljava_io_InputStream_I, new global::Android.Runtime.JValue (local_p0), new global::Android.Runtime.JValue (p1));
			global::Android.Runtime.JNIEnv.DeleteLocalRef (local_p0);
		}
#pragma warning disable 0169
		/// <summary>
		/// The runtime calls this handler through the name written in the Register attribute on the
		/// FileName getter, so renaming it without updating that string breaks the link. The
		/// delegate is created on the first request and then reused.
		/// </summary>
		static Delegate GetGetFileNameHandler ()
		{
			if (cb_getFileName == null)
				cb_getFileName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFileName);
			return cb_getFileName;
		}

		/// <summary>
		/// This is the entry point when Java calls getFileName on an object with a managed peer. It
		/// resolves the wrapper without taking ownership of the reference, reads the possibly
		/// overridden FileName, and returns it to Java as a new string local reference.
		/// </summary>
		static IntPtr n_GetFileName (IntPtr jnienv, IntPtr native__this)
		{
			pdftron.SDF.SDFDoc __this = global::Java.Lang.Object.GetObject<pdftron.SDF.SDFDoc> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.NewString (__this.FileName);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached callback delegate for getFileName. It stays null until the runtime first asks
		/// GetGetFileNameHandler for it.
		/// </summary>
		static Delegate cb_getFileName;
		/// <summary>
		/// Cached JNI method ID for getFileName, used only on the direct virtual-call path.
		/// </summary>
		static IntPtr id_getFileName;
		// Metadata.xml XPath method reference: path="/api/package[@name='pdftron.SDF']/class[@name='SDFDoc']/method[@name='getFileName' and count(parameter)=0]"
		public virtual unsafe string FileName {
			[global::Android.Runtime.Register ("getFileName", "()Ljava/lang/String;", "GetGetFileNameHandler")]
			get {
				if (id_getFileName == IntPtr.Zero)
					id_getFileName = JNIEnv.GetMethodID (class_ref, "getFileName", "()Ljava/lang/String;");
				// Exact SDFDoc instances use virtual dispatch with the cached ID. Subclasses call
				// the Java implementation nonvirtually, and in that branch the method ID is looked
				// up again on every call. GetString converts the returned Java string to a managed
				// string and releases its local reference.
				if (((object) this).GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getFileName), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getFileName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}
#pragma warning disable 0169
		static Delegate GetGetHeaderHandler ()
		{
			// Creates the header callback delegate lazily, as the file-name handler does, and
			// caches it for the runtime's later requests.
			if (cb_getHeader == null)
				cb_getHeader = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetHeader);
			return cb_getHeader;
		}

		static IntPtr n_GetHeader (IntPtr jnienv, IntPtr native__this)
		{
			// Resolves the managed wrapper without taking over the Java reference; the Java caller
			// keeps ownership of it.
			pdftron.SDF.SDFDoc __this = global::Java.Lang.Object.GetObject<pdftron.SDF.SDFDoc> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Hands the managed Header value back to Java as a new string reference. This lets a
			// managed override decide what Java-side callers see.
			return global::Android.Runtime.JNIEnv.NewString (__this.Header);
		}
#pragma warning restore 0169

		static Delegate cb_getHeader;
		static IntPtr id_getHeader;
		// Metadata.xml XPath method reference: path="/api/package[@name='pdftron.SDF']/class[@name='SDFDoc']/method[@name='getHeader' and count(parameter)=0]"
		public virtual unsafe string Header {
			[global::Android.Runtime.Register ("getHeader", "()Ljava/lang/String;", "GetGetHeaderHandler")]
			get {
				if (id_getHeader == IntPtr.Zero)
					id_getHeader = JNIEnv.GetMethodID (class_ref, "getHeader", "()Ljava/lang/String;");
				// Uses the same dispatch split as FileName: a virtual call for SDFDoc itself, and
				// a nonvirtual call on ThresholdClass for any subclass.
				if (((object) this).GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getHeader), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getHeader", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		///  <para>Returns <c>true</c> if the document uses encryption/security features.</para>
		/// </summary>
		/// <returns>
		///  <para><c>True</c> if the document uses encryption/security features; <c>false</c> otherwise.</para>
		/// </returns>
		/// <java-name>
		/// isEncrypted
		/// </java-name>
#pragma warning disable 0169
		static Delegate GetIsEncryptedHandler ()
		{
			// The handler named in the Register attribute on IsEncrypted. It builds the
			// bool-returning callback delegate on the first request and reuses it afterwards.
			if (cb_isEncrypted == null)
				cb_isEncrypted = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsEncrypted);
			return cb_isEncrypted;
		}

		static bool n_IsEncrypted (IntPtr jnienv, IntPtr native__this)
		{
			pdftron.SDF.SDFDoc __this = global::Java.Lang.Object.GetObject<pdftron.SDF.SDFDoc> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Returns the overridable managed property, so an override in a subclass is what
			// Java-side callers receive.
			return __this.IsEncrypted;
		}
#pragma warning restore 0169

		static Delegate cb_isEncrypted;
		static IntPtr id_isEncrypted;
		public virtual unsafe bool IsEncrypted {
			[global::Android.Runtime.Register ("isEncrypted", "()Z", "GetIsEncryptedHandler")]
			get {
				if (id_isEncrypted == IntPtr.Zero)
					id_isEncrypted = JNIEnv.GetMethodID (class_ref, "isEncrypted", "()Z");
				// CallBooleanMethod maps the JNI boolean result straight to bool. No reference is
				// produced, so there is nothing to release.
				if (((object) this).GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_isEncrypted);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isEncrypted", "()Z"));
			}
		}

		/// <summary>
		///  <para>Checks if this document requires full save when being save using PDFNet::e_incremental or in place. This method will return true whenever a document is edited or a new document is created. </para>
		/// </summary>
		/// <returns>
		///  <para>True if this document requires full save; otherwise false.</para>
		/// </returns>
		/// <java-name>
		/// isFullSaveRequired
		/// </java-name>
#pragma warning disable 0169
		static Delegate GetIsFullSaveRequiredHandler ()
		{
			// Lazily creates the delegate that lets Java reach a managed override of
			// IsFullSaveRequired.
			if (cb_isFullSaveRequired == null)
				cb_isFullSaveRequired = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsFullSaveRequired);
			return cb_isFullSaveRequired;
		}

		static bool n_IsFullSaveRequired (IntPtr jnienv, IntPtr native__this)
		{
			pdftron.SDF.SDFDoc __this = global::Java.Lang.Object.GetObject<pdftron.SDF.SDFDoc> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Forwards Java's call to the managed property and returns its bool unchanged.
			return __this.IsFullSaveRequired;
		}
#pragma warning restore 0169

		static Delegate cb_isFullSaveRequired;
		static IntPtr id_isFullSaveRequired;
		public virtual unsafe bool IsFullSaveRequired {
			[global::Android.Runtime.Register ("isFullSaveRequired", "()Z", "GetIsFullSaveRequiredHandler")]
			get {
				if (id_isFullSaveRequired == IntPtr.Zero)
					id_isFullSaveRequired = JNIEnv.GetMethodID (class_ref, "isFullSaveRequired", "()Z");
				// The result comes directly from the Java method. The managed side neither caches
				// it nor tracks edits itself, so each read asks Java again.
				if (((object) this).GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_isFullSaveRequired);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isFullSaveRequired", "()Z"));
			}
		}

		/// <summary>
		///  <para>Returns <c>true</c> if the document is linearized (that is, it can be downloaded a page a time).</para>
		/// </summary>
		/// <returns>
		///  <para><c>True</c> if the document is linearized (that is, it can be downloaded a page a time);</para>
		/// </returns>
		/// <java-name>
		/// isLinearized
		/// </java-name>
#pragma warning disable 0169
		static Delegate GetIsLinearizedHandler ()
		{
			// Creates and caches the callback delegate for isLinearized on the first request.
			if (cb_isLinearized == null)
				cb_isLinearized = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsLinearized);
			return cb_isLinearized;
		}

		static bool n_IsLinearized (IntPtr jnienv, IntPtr native__this)
		{
			pdftron.SDF.SDFDoc __this = global::Java.Lang.Object.GetObject<pdftron.SDF.SDFDoc> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return __this.IsLinearized;
		}
#pragma warning restore 0169

		static Delegate cb_isLinearized;
		static IntPtr id_isLinearized;
		public virtual unsafe bool IsLinearized {
			[global::Android.Runtime.Register ("isLinearized", "()Z", "GetIsLinearizedHandler")]
			get {
				if (id_isLinearized == IntPtr.Zero)
					id_isLinearized = JNIEnv.GetMethodID (class_ref, "isLinearized", "()Z");
				// Dispatch follows the same rule as the other getters: a virtual call for an exact
				// SDFDoc, and a nonvirtual call on ThresholdClass for a subclass.
				if (((object) this).GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_isLinearized);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isLinearized", "()Z"));
			}
		}

		/// <summary>
		///  <para>Checks if this document has been modified form the saved copy. If so, PDFTronNet.SDF.SDFDoc.clearMarks()} must be in order to make the document unmodified.</para>
		/// </summary>
		/// <returns>
		///  <para>True if this document has been modified form the saved copy; otherwise false.</para>
		/// </returns>
		/// <java-name>
		/// isModified
		/// </java-name>
#pragma warning disable 0169
		static Delegate GetIsModifiedHandler ()
		{
			// Creates and caches the callback delegate for isModified on the first request.
			if (cb_isModified == null)
				cb_isModified = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsModified);
			return cb_isModified;
		}

		static bool n_IsModified (IntPtr jnienv, IntPtr native__this)
		{
			pdftron.SDF.SDFDoc __this = global::Java.Lang.Object.GetObject<pdftron.SDF.SDFDoc> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return __this.IsModified;
		}
#pragma warning restore 0169

		static Delegate cb_isModified;
		static IntPtr id_isModified;
		public virtual unsafe bool IsModified {
			[global::Android.Runtime.Register ("isModified", "()Z", "GetIsModifiedHandler")]
			get {
				if (id_isModified == IntPtr.Zero)
					id_isModified = JNIEnv.GetMethodID (class_ref, "isModified", "()Z");
				// Each read queries Java afresh. Calling ClearMarks in between changes what the
				// next read returns only insofar as the Java side changes it.
				if (((object) this).GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_isModified);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isModified", "()Z"));
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='pdftron.SDF']/class[@name='SDFDoc']/method[@name='__Create' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='java.lang.Object']]"
		[global::Android.Runtime.Register ("__Create", "(JLjava/lang/Object;)Lpdftron/SDF/SDFDoc;", "")]
		public static unsafe global::pdftron.SDF.SDFDoc __Create (long p0, global::Java.Lang.Object p1)
		{
			// Static members cannot be overridden, so this call has no ThresholdType check. Its
			// method ID is resolved with GetStaticMethodID and cached in the field declared at the
			// end of the class.
			if (id___Create_JLjava_lang_Object_ == IntPtr.Zero)
				id___Create_JLjava_lang_Object_ = JNIEnv.GetStaticMethodID (class_ref, "__Create", "(JLjava/lang/Object;)Lpdftron/SDF/SDFDoc;");
			// The long and the object go through unchanged as JValues. TransferLocalRef makes the
			// returned wrapper take ownership of the local reference that the static call
			// produced.
			global::pdftron.SDF.SDFDoc __ret = global::Java.Lang.Object.GetObject<global::pdftron.SDF.SDFDoc> (JNIEnv.CallStaticObjectMethod  (class_ref, id___Create_JLjava_lang_Object_, new JValue (p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}
#pragma warning disable 0169
		static Delegate Get__GetRefHandleHandler ()
		{
			// Creates and caches the callback delegate for __GetRefHandle on the first request.
			if (cb___GetRefHandle == null)
				cb___GetRefHandle = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n___GetRefHandle);
			return cb___GetRefHandle;
		}

		static IntPtr n___GetRefHandle (IntPtr jnienv, IntPtr native__this)
		{
			pdftron.SDF.SDFDoc __this = global::Java.Lang.Object.GetObject<pdftron.SDF.SDFDoc> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Calls the possibly overridden managed method and converts its result into a new
			// local reference, which is what Java receives as the return value.
			return JNIEnv.ToLocalJniHandle (__this.__GetRefHandle ());
		}
#pragma warning restore 0169

		static Delegate cb___GetRefHandle;
		static IntPtr id___GetRefHandle;
		// Metadata.xml XPath method reference: path="/api/package[@name='pdftron.SDF']/class[@name='SDFDoc']/method[@name='__GetRefHandle' and count(parameter)=0]"
		[global::Android.Runtime.Register ("__GetRefHandle", "()Ljava/lang/Object;", "Get__GetRefHandleHandler")]
		public virtual unsafe global::Java.Lang.Object __GetRefHandle ()
		{
			if (id___GetRefHandle == IntPtr.Zero)
				id___GetRefHandle = JNIEnv.GetMethodID (class_ref, "__GetRefHandle", "()Ljava/lang/Object;");
			// The Java result is wrapped as a Java.Lang.Object that takes ownership of the
			// returned local reference. The subclass branch looks up its method ID again on every
			// call.
			if (((object) this).GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id___GetRefHandle), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "__GetRefHandle", "()Ljava/lang/Object;")), JniHandleOwnership.TransferLocalRef);
		}
#pragma warning disable 0169
		static Delegate Get__SetRef_Ljava_lang_Object_Handler ()
		{
			// Creates and caches the void callback delegate for __SetRef on the first request.
			if (cb___SetRef_Ljava_lang_Object_ == null)
				cb___SetRef_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n___SetRef_Ljava_lang_Object_);
			return cb___SetRef_Ljava_lang_Object_;
		}

		static void n___SetRef_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			pdftron.SDF.SDFDoc __this = global::Java.Lang.Object.GetObject<pdftron.SDF.SDFDoc> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The incoming argument is wrapped without taking ownership, because the reference
			// belongs to the Java caller for the duration of the call.
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.__SetRef (p0);
		}
#pragma warning restore 0169

		static Delegate cb___SetRef_Ljava_lang_Object_;
		static IntPtr id___SetRef_Ljava_lang_Object_;
		// Metadata.xml XPath method reference: path="/api/package[@name='pdftron.SDF']/class[@name='SDFDoc']/method[@name='__SetRef' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[global::Android.Runtime.Register ("__SetRef", "(Ljava/lang/Object;)V", "Get__SetRef_Ljava_lang_Object_Handler")]
		public virtual unsafe void __SetRef (global::Java.Lang.Object p0)
		{
			if (id___SetRef_Ljava_lang_Object_ == IntPtr.Zero)
				id___SetRef_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "__SetRef", "(Ljava/lang/Object;)V");
			// JValue(p0) passes p0's Java handle directly. No extra local reference is created, so
			// nothing is deleted afterwards.
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id___SetRef_Ljava_lang_Object_, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "__SetRef", "(Ljava/lang/Object;)V"), new JValue (p0));
		}
#pragma warning disable 0169
		static Delegate GetClearMarksHandler ()
		{
			// Creates and caches the callback delegate for clearMarks on the first request.
			if (cb_clearMarks == null)
				cb_clearMarks = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ClearMarks);
			return cb_clearMarks;
		}

		static void n_ClearMarks (IntPtr jnienv, IntPtr native__this)
		{
			pdftron.SDF.SDFDoc __this = global::Java.Lang.Object.GetObject<pdftron.SDF.SDFDoc> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.ClearMarks ();
		}
#pragma warning restore 0169

		static Delegate cb_clearMarks;
		static IntPtr id_clearMarks;
		// Metadata.xml XPath method reference: path="/api/package[@name='pdftron.SDF']/class[@name='SDFDoc']/method[@name='clearMarks' and count(parameter)=0]"
		[global::Android.Runtime.Register ("clearMarks", "()V", "GetClearMarksHandler")]
		public virtual unsafe void ClearMarks ()
		{
			if (id_clearMarks == IntPtr.Zero)
				id_clearMarks = JNIEnv.GetMethodID (class_ref, "clearMarks", "()V");
			// A void call with no arguments; the only work on the managed side is choosing between
			// virtual and nonvirtual dispatch.
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_clearMarks);
			else
				JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "clearMarks", "()V"));
		}
#pragma warning disable 0169
		static Delegate GetCloseHandler ()
		{
			// Creates and caches the callback delegate for close on the first request.
			if (cb_close == null)
				cb_close = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Close);
			return cb_close;
		}

		static void n_Close (IntPtr jnienv, IntPtr native__this)
		{
			pdftron.SDF.SDFDoc __this = global::Java.Lang.Object.GetObject<pdftron.SDF.SDFDoc> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Routes a Java-side close to the managed Close, so a subclass override runs before,
			// or instead of, the Java implementation.
			__this.Close ();
		}
#pragma warning restore 0169

		static Delegate cb_close;
		static IntPtr id_close;
		// Metadata.xml XPath method reference: path="/api/package[@name='pdftron.SDF']/class[@name='SDFDoc']/method[@name='close' and count(parameter)=0]"
		[global::Android.Runtime.Register ("close", "()V", "GetCloseHandler")]
		public virtual unsafe void Close ()
		{
			if (id_close == IntPtr.Zero)
				id_close = JNIEnv.GetMethodID (class_ref, "close", "()V");
			// Close forwards only to Java. It does not clear this wrapper's handle, so the managed
			// object stays bound to the same Java reference.
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_close);
			else
				JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "close", "()V"));
		}
#pragma warning disable 0169
		static Delegate GetEnableDiskCaching_ZHandler ()
		{
			// Creates and caches the callback delegate for enableDiskCaching, which takes one bool
			// argument.
			if (cb_enableDiskCaching_Z == null)
				cb_enableDiskCaching_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_EnableDiskCaching_Z);
			return cb_enableDiskCaching_Z;
		}

		static void n_EnableDiskCaching_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			pdftron.SDF.SDFDoc __this = global::Java.Lang.Object.GetObject<pdftron.SDF.SDFDoc> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.EnableDiskCaching (p0);
		}
#pragma warning restore 0169

		static Delegate cb_enableDiskCaching_Z;
		static IntPtr id_enableDiskCaching_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='pdftron.SDF']/class[@name='SDFDoc']/method[@name='enableDiskCaching' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("enableDiskCaching", "(Z)V", "GetEnableDiskCaching_ZHandler")]
		public virtual unsafe void EnableDiskCaching (bool p0)
		{
			if (id_enableDiskCaching_Z == IntPtr.Zero)
				id_enableDiskCaching_Z = JNIEnv.GetMethodID (class_ref, "enableDiskCaching", "(Z)V");
			// The bool is passed as a JValue. Both dispatch paths hand the same value to Java.
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_enableDiskCaching_Z, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "enableDiskCaching", "(Z)V"), new JValue (p0));
		}
#pragma warning disable 0169
		static Delegate GetInitSecurityHandlerHandler ()
		{
			// Creates and caches the callback for the overload with no arguments. It is kept apart
			// from the one-argument overload because each has its own signature and Register
			// entry.
			if (cb_initSecurityHandler == null)
				cb_initSecurityHandler = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_InitSecurityHandler);
			return cb_initSecurityHandler;
		}

		static bool n_InitSecurityHandler (IntPtr jnienv, IntPtr native__this)
		{
			pdftron.SDF.SDFDoc __this = global::Java.Lang.Object.GetObject<pdftron.SDF.SDFDoc> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return __this.InitSecurityHandler ();
		}
#pragma warning restore 0169

		static Delegate cb_initSecurityHandler;
		static IntPtr id_initSecurityHandler;
		// Metadata.xml XPath method reference: path="/api/package[@name='pdftron.SDF']/class[@name='SDFDoc']/method[@name='initSecurityHandler' and count(parameter)=0]"
		[global::Android.Runtime.Register ("initSecurityHandler", "()Z", "GetInitSecurityHandlerHandler")]
		public virtual unsafe bool InitSecurityHandler ()
		{
			if (id_initSecurityHandler == IntPtr.Zero)
				id_initSecurityHandler = JNIEnv.GetMethodID (class_ref, "initSecurityHandler", "()Z");
			// Returns the Java method's bool result with no further processing on the managed
			// side.
			if (((object) this).GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_initSecurityHandler);
			else
				return JNIEnv.CallNonvirtualBooleanMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "initSecurityHandler", "()Z"));
		}
#pragma warning disable 0169
		static Delegate GetInitSecurityHandler_Ljava_lang_Object_Handler ()
		{
			// Creates and caches the callback for the overload that takes one object argument; it
			// is a separate delegate from the one above.
			if (cb_initSecurityHandler_Ljava_lang_Object_ == null)
				cb_initSecurityHandler_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_InitSecurityHandler_Ljava_lang_Object_);
			return cb_initSecurityHandler_Ljava_lang_Object_;
		}

		static bool n_InitSecurityHandler_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			pdftron.SDF.SDFDoc __this = global::Java.Lang.Object.GetObject<pdftron.SDF.SDFDoc> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The argument is wrapped without ownership, because Java keeps the reference for the
			// duration of the callback.
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.InitSecurityHandler (p0);
			return __ret;
		}
#pragma warning restore 0169

		static Delegate cb_initSecurityHandler_Ljava_lang_Object_;
		static IntPtr id_initSecurityHandler_Ljava_lang_Object_;
		// Metadata.xml XPath method reference: path="/api/package[@name='pdftron.SDF']/class[@name='SDFDoc']/method[@name='initSecurityHandler' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[global::Android.Runtime.Register ("initSecurityHandler", "(Ljava/lang/Object;)Z", "GetInitSecurityHandler_Ljava_lang_Object_Handler")]
		public virtual unsafe bool InitSecurityHandler (global::Java.Lang.Object p0)
		{
			if (id_initSecurityHandler_Ljava_lang_Object_ == IntPtr.Zero)
				id_initSecurityHandler_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "initSecurityHandler", "(Ljava/lang/Object;)Z");
			bool __rm;
			// The result goes into __rm from whichever branch runs, and is then returned
			// unchanged.
			if (((object) this).GetType () == ThresholdType)
				__rm = JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_initSecurityHandler_Ljava_lang_Object_, new JValue (p0));
			else
				__rm = JNIEnv.CallNonvirtualBooleanMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "initSecurityHandler", "(Ljava/lang/Object;)Z"), new JValue (p0));
			return __rm;
		}
#pragma warning disable 0169
		static Delegate GetInitStdSecurityHandler_Ljava_lang_String_Handler ()
		{
			// Creates and caches the callback for initStdSecurityHandler with one string argument.
			if (cb_initStdSecurityHandler_Ljava_lang_String_ == null)
				cb_initStdSecurityHandler_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_InitStdSecurityHandler_Ljava_lang_String_);
			return cb_initStdSecurityHandler_Ljava_lang_String_;
		}

		static bool n_InitStdSecurityHandler_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			pdftron.SDF.SDFDoc __this = global::Java.Lang.Object.GetObject<pdftron.SDF.SDFDoc> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Converts the incoming Java string to a managed string without releasing the caller's
			// reference, which is owned by the Java caller.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.InitStdSecurityHandler (p0);
			return __ret;
		}
#pragma warning restore 0169

		static Delegate cb_initStdSecurityHandler_Ljava_lang_String_;
		static IntPtr id_initStdSecurityHandler_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='pdftron.SDF']/class[@name='SDFDoc']/method[@name='initStdSecurityHandler' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("initStdSecurityHandler", "(Ljava/lang/String;)Z", "GetInitStdSecurityHandler_Ljava_lang_String_Handler")]
		public virtual unsafe bool InitStdSecurityHandler (string p0)
		{
			if (id_initStdSecurityHandler_Ljava_lang_String_ == IntPtr.Zero)
				id_initStdSecurityHandler_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "initStdSecurityHandler", "(Ljava/lang/String;)Z");
			// The Java string is created before dispatch, so both branches pass the same
			// reference.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			bool __rm;
			if (((object) this).GetType () == ThresholdType)
				__rm = JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_initStdSecurityHandler_Ljava_lang_String_, new JValue (native_p0));
			else
				__rm = JNIEnv.CallNonvirtualBooleanMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "initStdSecurityHandler", "(Ljava/lang/String;)Z"), new JValue (native_p0));
			// Releases the temporary string reference after whichever branch has run, before the
			// result is returned.
			JNIEnv.DeleteLocalRef (native_p0);
			return __rm;
		}
#pragma warning disable 0169
		static Delegate GetLockHandler ()
		{
			// Creates and caches the callback delegate for lock on the first request.
			if (cb_lock == null)
				cb_lock = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Lock);
			return cb_lock;
		}

		static void n_Lock (IntPtr jnienv, IntPtr native__this)
		{
			pdftron.SDF.SDFDoc __this = global::Java.Lang.Object.GetObject<pdftron.SDF.SDFDoc> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.Lock ();
		}
#pragma warning restore 0169

		static Delegate cb_lock;
		static IntPtr id_lock;
		// Metadata.xml XPath method reference: path="/api/package[@name='pdftron.SDF']/class[@name='SDFDoc']/method[@name='lock' and count(parameter)=0]"
		[global::Android.Runtime.Register ("lock", "()V", "GetLockHandler")]
		public virtual unsafe void Lock ()
		{
			if (id_lock == IntPtr.Zero)
				id_lock = JNIEnv.GetMethodID (class_ref, "lock", "()V");
			// Lock and its counterparts keep no count or state on the managed side. Pairing each
			// lock with the matching unlock is left to the caller and to Java.
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_lock);
			else
				JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "lock", "()V"));
		}
#pragma warning disable 0169
		static Delegate GetLockReadHandler ()
		{
			// Creates and caches the callback delegate for lockRead on the first request.
			if (cb_lockRead == null)
				cb_lockRead = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_LockRead);
			return cb_lockRead;
		}

		static void n_LockRead (IntPtr jnienv, IntPtr native__this)
		{
			pdftron.SDF.SDFDoc __this = global::Java.Lang.Object.GetObject<pdftron.SDF.SDFDoc> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.LockRead ();
		}
#pragma warning restore 0169

		static Delegate cb_lockRead;
		static IntPtr id_lockRead;
		// Metadata.xml XPath method reference: path="/api/package[@name='pdftron.SDF']/class[@name='SDFDoc']/method[@name='lockRead' and count(parameter)=0]"
		[global::Android.Runtime.Register ("lockRead", "()V", "GetLockReadHandler")]
		public virtual unsafe void LockRead ()
		{
			if (id_lockRead == IntPtr.Zero)
				id_lockRead = JNIEnv.GetMethodID (class_ref, "lockRead", "()V");
			// Forwards to the Java lockRead with no arguments and no result.
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_lockRead);
			else
				JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "lockRead", "()V"));
		}
#pragma warning disable 0169
		static Delegate GetRemoveSecurityHandler ()
		{
			// Creates and caches the callback delegate for removeSecurity on the first request.
			if (cb_removeSecurity == null)
				cb_removeSecurity = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_RemoveSecurity);
			return cb_removeSecurity;
		}

		static void n_RemoveSecurity (IntPtr jnienv, IntPtr native__this)
		{
			pdftron.SDF.SDFDoc __this = global::Java.Lang.Object.GetObject<pdftron.SDF.SDFDoc> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.RemoveSecurity ();
		}
#pragma warning restore 0169

		static Delegate cb_removeSecurity;
		static IntPtr id_removeSecurity;
		// Metadata.xml XPath method reference: path="/api/package[@name='pdftron.SDF']/class[@name='SDFDoc']/method[@name='removeSecurity' and count(parameter)=0]"
		[global::Android.Runtime.Register ("removeSecurity", "()V", "GetRemoveSecurityHandler")]
		public virtual unsafe void RemoveSecurity ()
		{
			if (id_removeSecurity == IntPtr.Zero)
				id_removeSecurity = JNIEnv.GetMethodID (class_ref, "removeSecurity", "()V");
			// A void call with no arguments. Whether security is actually removed is decided
			// entirely on the Java side.
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_removeSecurity);
			else
				JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "removeSecurity", "()V"));
		}
#pragma warning disable 0169
		static Delegate GetSwap_JJHandler ()
		{
			// Creates and caches the callback for swap, whose delegate takes two 64-bit values.
			if (cb_swap_JJ == null)
				cb_swap_JJ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, long>) n_Swap_JJ);
			return cb_swap_JJ;
		}

		static void n_Swap_JJ (IntPtr jnienv, IntPtr native__this, long p0, long p1)
		{
			pdftron.SDF.SDFDoc __this = global::Java.Lang.Object.GetObject<pdftron.SDF.SDFDoc> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Passes both longs to the managed Swap unchanged and in the same order.
			__this.Swap (p0, p1);
		}
#pragma warning restore 0169

		static Delegate cb_swap_JJ;
		static IntPtr id_swap_JJ;
		// Metadata.xml XPath method reference: path="/api/package[@name='pdftron.SDF']/class[@name='SDFDoc']/method[@name='swap' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='long']]"
		[global::Android.Runtime.Register ("swap", "(JJ)V", "GetSwap_JJHandler")]
		public virtual unsafe void Swap (long p0, long p1)
		{
			if (id_swap_JJ == IntPtr.Zero)
				id_swap_JJ = JNIEnv.GetMethodID (class_ref, "swap", "(JJ)V");
			// The two values are forwarded as JValues in the same order, matching the "(JJ)V"
			// signature.
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_swap_JJ, new JValue (p0), new JValue (p1));
			else
				JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "swap", "(JJ)V"), new JValue (p0), new JValue (p1));
		}
#pragma warning disable 0169
		static Delegate GetTimedLock_IHandler ()
		{
			// Creates and caches the callback for timedLock, which takes an int and returns a
			// bool.
			if (cb_timedLock_I == null)
				cb_timedLock_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, bool>) n_TimedLock_I);
			return cb_timedLock_I;
		}

		static bool n_TimedLock_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			pdftron.SDF.SDFDoc __this = global::Java.Lang.Object.GetObject<pdftron.SDF.SDFDoc> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return __this.TimedLock (p0);
		}
#pragma warning restore 0169

		static Delegate cb_timedLock_I;
		static IntPtr id_timedLock_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='pdftron.SDF']/class[@name='SDFDoc']/method[@name='timedLock' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("timedLock", "(I)Z", "GetTimedLock_IHandler")]
		public virtual unsafe bool TimedLock (int p0)
		{
			if (id_timedLock_I == IntPtr.Zero)
				id_timedLock_I = JNIEnv.GetMethodID (class_ref, "timedLock", "(I)Z");
			// The int is passed unchanged with no range check. The returned bool is the Java
			// method's result, so a false result is reported to the caller rather than thrown.
			if (((object) this).GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_timedLock_I, new JValue (p0));
			else
				return JNIEnv.CallNonvirtualBooleanMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "timedLock", "(I)Z"), new JValue (p0));
		}
#pragma warning disable 0169
		static Delegate GetTimedLockRead_IHandler ()
		{
			// Creates and caches the callback for timedLockRead, which has the same shape as
			// timedLock.
			if (cb_timedLockRead_I == null)
				cb_timedLockRead_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, bool>) n_TimedLockRead_I);
			return cb_timedLockRead_I;
		}

		static bool n_TimedLockRead_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			pdftron.SDF.SDFDoc __this = global::Java.Lang.Object.GetObject<pdftron.SDF.SDFDoc> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return __this.TimedLockRead (p0);
		}
#pragma warning restore 0169

		static Delegate cb_timedLockRead_I;
		static IntPtr id_timedLockRead_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='pdftron.SDF']/class[@name='SDFDoc']/method[@name='timedLockRead' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("timedLockRead", "(I)Z", "GetTimedLockRead_IHandler")]
		public virtual unsafe bool TimedLockRead (int p0)
		{
			if (id_timedLockRead_I == IntPtr.Zero)
				id_timedLockRead_I = JNIEnv.GetMethodID (class_ref, "timedLockRead", "(I)Z");
			// Forwards the int unchanged and returns the Java boolean result as it is.
			if (((object) this).GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_timedLockRead_I, new JValue (p0));
			else
				return JNIEnv.CallNonvirtualBooleanMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "timedLockRead", "(I)Z"), new JValue (p0));
		}
#pragma warning disable 0169
		static Delegate GetTryLockReadHandler ()
		{
			// Creates and caches the callback for tryLockRead, which takes no arguments and
			// returns a bool.
			if (cb_tryLockRead == null)
				cb_tryLockRead = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_TryLockRead);
			return cb_tryLockRead;
		}

		static bool n_TryLockRead (IntPtr jnienv, IntPtr native__this)
		{
			pdftron.SDF.SDFDoc __this = global::Java.Lang.Object.GetObject<pdftron.SDF.SDFDoc> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return __this.TryLockRead ();
		}
#pragma warning restore 0169

		static Delegate cb_tryLockRead;
		static IntPtr id_tryLockRead;
		// Metadata.xml XPath method reference: path="/api/package[@name='pdftron.SDF']/class[@name='SDFDoc']/method[@name='tryLockRead' and count(parameter)=0]"
		[global::Android.Runtime.Register ("tryLockRead", "()Z", "GetTryLockReadHandler")]
		public virtual unsafe bool TryLockRead ()
		{
			if (id_tryLockRead == IntPtr.Zero)
				id_tryLockRead = JNIEnv.GetMethodID (class_ref, "tryLockRead", "()Z");
			// Returns whatever bool the Java method produces. The managed side does not remember
			// whether the lock was taken.
			if (((object) this).GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_tryLockRead);
			else
				return JNIEnv.CallNonvirtualBooleanMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "tryLockRead", "()Z"));
		}
#pragma warning disable 0169
		static Delegate GetUnlockHandler ()
		{
			// Creates and caches the callback delegate for unlock on the first request.
			if (cb_unlock == null)
				cb_unlock = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Unlock);
			return cb_unlock;
		}

		static void n_Unlock (IntPtr jnienv, IntPtr native__this)
		{
			pdftron.SDF.SDFDoc __this = global::Java.Lang.Object.GetObject<pdftron.SDF.SDFDoc> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.Unlock ();
		}
#pragma warning restore 0169

		static Delegate cb_unlock;
		static IntPtr id_unlock;
		// Metadata.xml XPath method reference: path="/api/package[@name='pdftron.SDF']/class[@name='SDFDoc']/method[@name='unlock' and count(parameter)=0]"
		[global::Android.Runtime.Register ("unlock", "()V", "GetUnlockHandler")]
		public virtual unsafe void Unlock ()
		{
			if (id_unlock == IntPtr.Zero)
				id_unlock = JNIEnv.GetMethodID (class_ref, "unlock", "()V");
			// Forwards to Java only. Calling it without a matching Lock is not detected in managed
			// code.
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_unlock);
			else
				JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "unlock", "()V"));
		}
#pragma warning disable 0169
		static Delegate GetUnlockReadHandler ()
		{
			// Creates and caches the callback delegate for unlockRead on the first request.
			if (cb_unlockRead == null)
				cb_unlockRead = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_UnlockRead);
			return cb_unlockRead;
		}

		static void n_UnlockRead (IntPtr jnienv, IntPtr native__this)
		{
			pdftron.SDF.SDFDoc __this = global::Java.Lang.Object.GetObject<pdftron.SDF.SDFDoc> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.UnlockRead ();
		}
#pragma warning restore 0169

		static Delegate cb_unlockRead;
		static IntPtr id_unlockRead;
		// Metadata.xml XPath method reference: path="/api/package[@name='pdftron.SDF']/class[@name='SDFDoc']/method[@name='unlockRead' and count(parameter)=0]"
		[global::Android.Runtime.Register ("unlockRead", "()V", "GetUnlockReadHandler")]
		public virtual unsafe void UnlockRead ()
		{
			if (id_unlockRead == IntPtr.Zero)
				id_unlockRead = JNIEnv.GetMethodID (class_ref, "unlockRead", "()V");
			// Forwards to the Java unlockRead, following the same dispatch rule as LockRead.
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_unlockRead);
			else
				JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "unlockRead", "()V"));
		}
#pragma warning disable 0169
		static Delegate GetXRefSizeHandler ()
		{
			// Creates and caches the callback for xRefSize, whose delegate returns a long.
			if (cb_xRefSize == null)
				cb_xRefSize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_XRefSize);
			return cb_xRefSize;
		}

		static long n_XRefSize (IntPtr jnienv, IntPtr native__this)
		{
			pdftron.SDF.SDFDoc __this = global::Java.Lang.Object.GetObject<pdftron.SDF.SDFDoc> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return __this.XRefSize ();
		}
#pragma warning restore 0169

		static Delegate cb_xRefSize;
		static IntPtr id_xRefSize;
		// Metadata.xml XPath method reference: path="/api/package[@name='pdftron.SDF']/class[@name='SDFDoc']/method[@name='xRefSize' and count(parameter)=0]"
		[global::Android.Runtime.Register ("xRefSize", "()J", "GetXRefSizeHandler")]
		public virtual unsafe long XRefSize ()
		{
			if (id_xRefSize == IntPtr.Zero)
				id_xRefSize = JNIEnv.GetMethodID (class_ref, "xRefSize", "()J");
			// CallLongMethod returns the full 64-bit Java long, so the value reaches the caller
			// without narrowing.
			if (((object) this).GetType () == ThresholdType)
				return JNIEnv.CallLongMethod (((global::Java.Lang.Object) this).Handle, id_xRefSize);
			else
				return JNIEnv.CallNonvirtualLongMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "xRefSize", "()J"));
		}

		/// <summary>
		/// Each save-flag constant sets a different single bit (1, 2, 4, 8, 16, 32), so the flags
		/// combine with bitwise OR and can be tested with AND. For example, EIncremental |
		/// ERemoveUnused gives 1 | 2 = 3, and 3 &amp; EIncremental is non-zero. ECompatibility
		/// takes bit 32, which no other constant here uses.
		/// </summary>
		[global::Android.Runtime.Register ("e_compatibility")]
		public const int ECompatibility = (int) 32;

		/// <summary>
		///  <para>Save PDF strings using hex notation; the default value matches that of the PDF file prior to loading.</para>
		/// </summary>
		[global::Android.Runtime.Register ("e_hex_strings")]
		public const int EHexStrings = (int) 4;

		/// <summary>
		///  <para>Saves incremental updates that, when appended to the original document, represent the current document. Incremental updates applied in this way are backward compatible with older viewers. All versions of Acrobat will correctly interpret an incrementally updated file as if it was saved in the full non-incremental way. However, if this file is subsequently saved with PDFNet::e_remove_unused or PDFNet::e_linearized flags, these updates will be lost. </para>
		/// </summary>
		[global::Android.Runtime.Register ("e_incremental")]
		public const int EIncremental = (int) 1;

		/// <summary>
		///  <para>Save the document in 'fast web view' format. While linearized PDF file can improve the performance in some situations, they are slightly larger and the conversion process, called 'linearization', can take some time for very large documents since the entire document needs to be re-written (it is a good idea to avoid linearizing the document each time it is saved). Linearization is useful only for files that need random page access from a web server.</para>
		/// </summary>
		[global::Android.Runtime.Register ("e_linearized")]
		public const int ELinearized = (int) 16;

		/// <summary>
		///  <para>Omit the cross reference table and trailer. PDFNet::e_remove_unused} flag should be used together with this flag so that unused objects are not written to the output. This flag is only used together with the PDFNet::e_incremental flag. </para>
		/// </summary>
		[global::Android.Runtime.Register ("e_omit_xref")]
		public const int EOmitXref = (int) 8;

		/// <summary>
		///  <para>Remove unreferenced PDF Objects. The default value matches that of the PDF file prior to loading; by default, files loaded from FDF are saved compactly while files loaded from other formats are not. If only a subset of the document is to be saved/exported (e.g. a few pages) the original document is loaded first and then another document is created using PDFTronNet.PDFDoc.insertPages, PDFTronNet.PDFDoc.appendPages methods; by default, none of the objects associated with the file are marked for export. For example, by setting the PDFNet::e_remove_unused flag unused document objects are removed after the export. When used within generic conversion frameworks, such as pdftron::FDF::FDFDoc::Save(), this flag is ignored since only minimal data is added to the existing file.</para>
		/// </summary>
		[global::Android.Runtime.Register ("e_remove_unused")]
		public const int ERemoveUnused = (int) 2;
		/// <summary>
		/// Cached method ID for the static __Create call. It is filled through GetStaticMethodID
		/// the first time __Create runs and is shared by all later calls.
		/// </summary>
		static IntPtr id___Create_JLjava_lang_Object_;
	}
}
