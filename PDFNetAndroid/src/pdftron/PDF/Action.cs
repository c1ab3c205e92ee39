/*
 * Gives managed code a proxy for a Java-side Action object and forwards each property and method
 * across JNI to that object. The Java class reference and each Java method ID are looked up on
 * first use and then cached in static fields. Instance calls dispatch virtually when the proxy is
 * exactly Action, and non-virtually to Action's Java implementation when it is a managed subclass.
 * The paired cb_/Get…Handler/n_ members go the other way: they let Java calls on a Java peer of a
 * managed subclass reach the managed virtual member. Static Create… factories convert string and
 * array arguments to JNI references, call the Java factory, and wrap the returned local reference.
 */
using System;
using Android.Runtime;

namespace pdftron.PDF
{
	// Metadata.xml XPath class reference: path="/api/package[@name='pdftron.PDF']/class[@name='Action']"
	[Register ("pdftron/PDF/Action", DoNotGenerateAcw = true)]
	public unsafe class Action : global::Java.Lang.Object
	{		
		/// <summary>
		/// Filled in by JNIEnv.FindClass through its ref parameter on the first class_ref read, so
		/// later reads reuse it instead of searching for the class again.
		/// </summary>
		internal static IntPtr java_class_handle;

		/// <summary>
		/// Every method-ID lookup and static call below goes through this, so the class is resolved
		/// lazily the first time any member is touched.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("pdftron/PDF/Action", ref java_class_handle);
			}
		}

		/// <summary>
		/// Paired with ThresholdType: when the runtime type is a managed subclass, calls go
		/// non-virtually to this Java class, so Action's own Java implementation runs instead of
		/// being routed back to a managed override, which could otherwise recurse.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() in each instance member; only an exact match takes the cached
		/// virtual call.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (Action); }
		}

		/// <summary>
		/// Used to wrap an existing Java reference. transfer decides whether this wrapper takes
		/// over the incoming JNI reference or leaves it with the caller.
		/// </summary>
		protected Action (IntPtr javaReference, JniHandleOwnership transfer) : 
				base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Holds the marshalling delegate once it has been built, so repeated registrations reuse
		/// one delegate.
		/// </summary>
		static Delegate cb_isValid;
		#pragma warning disable 0169
		/// <summary>
		/// Named as the third argument of the Register attribute on IsValid, which is how a Java
		/// override of isValid is bound to n_IsValid.
		/// </summary>
		static Delegate GetIsValidHandler ()
		{
			if (cb_isValid == null)
				cb_isValid = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsValid);
			return cb_isValid;
		}

		/// <summary>
		/// Entry point for a call from Java: the JNI environment and the Java 'this' come in as raw
		/// pointers.
		/// </summary>
		static bool n_IsValid (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the reference in native__this belongs to the Java
			// caller and must not be released by the wrapper.
			global::pdftron.PDF.Action __this = global::Java.Lang.Object.GetObject<global::pdftron.PDF.Action> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the virtual property, so a managed override is what Java ultimately sees.
			return __this.IsValid;
		}
		#pragma warning restore 0169

		/// <summary>
		/// Cached ID for the virtual path only; the non-virtual branch below looks the ID up again
		/// on every call.
		/// </summary>
		static IntPtr id_isValid;
		public virtual bool IsValid {
			[Register ("isValid", "()Z", "GetIsValidHandler")]
			get {
				// A zero value marks "not looked up yet". "()Z" is the JNI signature for a method
				// with no arguments that returns boolean.
				if (id_isValid == IntPtr.Zero)
					id_isValid = JNIEnv.GetMethodID (class_ref, "isValid", "()Z");
				// Exact type match gives a normal virtual call; for a subclass the branch calls
				// Action's Java method directly on ThresholdClass.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isValid);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isValid", "()Z"));
			}
		}

		/// <summary>
		/// Same lazy delegate cache as cb_isValid, for getType.
		/// </summary>
		static Delegate cb_getType;
		#pragma warning disable 0169
		static Delegate GetGetTypeHandler ()
		{
			if (cb_getType == null)
				cb_getType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetType);
			return cb_getType;
		}

		/// <summary>
		/// Bridges Java's getType to the Type property below. The int it returns can be compared
		/// with the E… action-kind constants at the bottom of the class.
		/// </summary>
		static int n_GetType (IntPtr jnienv, IntPtr native__this)
		{
			global::pdftron.PDF.Action __this = global::Java.Lang.Object.GetObject<global::pdftron.PDF.Action> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Type;
		}
		#pragma warning restore 0169

		static IntPtr id_getType;
		/// <summary>
		/// Returns the int from the Java getType, "()I", through the same cached-ID and threshold
		/// dispatch as IsValid.
		/// </summary>
		public virtual int Type {
			[Register ("getType", "()I", "GetGetTypeHandler")]
			get {
				if (id_getType == IntPtr.Zero)
					id_getType = JNIEnv.GetMethodID (class_ref, "getType", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getType);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getType", "()I"));
			}
		}

		/// <summary>
		/// The delegate type is System.Action here. Inside this class the bare name Action refers
		/// to the class itself, which is why the other members spell it out with global::.
		/// </summary>
		static Delegate cb_Execute;
		#pragma warning disable 0169
		static Delegate GetExecuteHandler ()
		{
			if (cb_Execute == null)
				cb_Execute = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Execute);
			return cb_Execute;
		}

		/// <summary>
		/// Java-to-managed bridge for Execute; there is no return value to marshal.
		/// </summary>
		static void n_Execute (IntPtr jnienv, IntPtr native__this)
		{
			global::pdftron.PDF.Action __this = global::Java.Lang.Object.GetObject<global::pdftron.PDF.Action> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Execute ();
		}
		#pragma warning restore 0169

		/// <summary>
		/// Signature "()V" means no arguments and a void return.
		/// </summary>
		static IntPtr id_Execute;
		/// <summary>
		/// Forwards to the Java Execute with no arguments and returns nothing.
		/// </summary>
		[Register ("Execute", "()V", "GetExecuteHandler")]
		public virtual void Execute ()
		{
			if (id_Execute == IntPtr.Zero)
				id_Execute = JNIEnv.GetMethodID (class_ref, "Execute", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_Execute);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "Execute", "()V"));
		}

		/// <summary>
		/// Field name encodes the JNI signature (long, Object), so overloads with other signatures
		/// would each need their own cached ID.
		/// </summary>
		static IntPtr id___Create_JLjava_lang_Object_;
		/// <summary>
		/// Static factory: p0 is passed as a Java long and p1 as an object reference. Being static,
		/// it always uses class_ref, with no threshold dispatch.
		/// </summary>
		[Register ("__Create", "(JLjava/lang/Object;)Lpdftron/PDF/Action;", "")]
		public static unsafe global::pdftron.PDF.Action __Create (long p0, global::Java.Lang.Object p1)
		{
			if (id___Create_JLjava_lang_Object_ == IntPtr.Zero)
				id___Create_JLjava_lang_Object_ = JNIEnv.GetStaticMethodID (class_ref, "__Create", "(JLjava/lang/Object;)Lpdftron/PDF/Action;");
			// TransferLocalRef hands the local reference returned by Java to the new wrapper,
			// which becomes responsible for releasing it.
			return global::Java.Lang.Object.GetObject<global::pdftron.PDF.Action> (JNIEnv.CallStaticObjectMethod  (class_ref, id___Create_JLjava_lang_Object_, new JValue (p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate cache for the __GetHandle callback.
		/// </summary>
		static Delegate cb___GetHandle;
		#pragma warning disable 0169
		static Delegate Get__GetHandleHandler ()
		{
			if (cb___GetHandle == null)
				cb___GetHandle = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n___GetHandle);
			return cb___GetHandle;
		}

		/// <summary>
		/// Passes the managed __GetHandle result back to Java as a JNI long.
		/// </summary>
		static long n___GetHandle (IntPtr jnienv, IntPtr native__this)
		{
			global::pdftron.PDF.Action __this = global::Java.Lang.Object.GetObject<global::pdftron.PDF.Action> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.__GetHandle ();
		}
		#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for the virtual call to the Java __GetHandle, "()J", which returns a
		/// long.
		/// </summary>
		static IntPtr id___GetHandle;
		[Register ("__GetHandle", "()J", "Get__GetHandleHandler")]
		public virtual long __GetHandle ()
		{
			if (id___GetHandle == IntPtr.Zero)
				id___GetHandle = JNIEnv.GetMethodID (class_ref, "__GetHandle", "()J");
			if (GetType () == ThresholdType)
				return JNIEnv.CallLongMethod (Handle, id___GetHandle);
			else
				return JNIEnv.CallNonvirtualLongMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "__GetHandle", "()J"));
		}

		/// <summary>
		/// Delegate cache for the __GetRefHandle callback.
		/// </summary>
		static Delegate cb___GetRefHandle;
		#pragma warning disable 0169
		static Delegate Get__GetRefHandleHandler ()
		{
			if (cb___GetRefHandle == null)
				cb___GetRefHandle = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n___GetRefHandle);
			return cb___GetRefHandle;
		}

		/// <summary>
		/// Unlike the primitive bridges, this one must return an object reference to Java rather
		/// than a managed wrapper.
		/// </summary>
		static IntPtr n___GetRefHandle (IntPtr jnienv, IntPtr native__this)
		{
			global::pdftron.PDF.Action __this = global::Java.Lang.Object.GetObject<global::pdftron.PDF.Action> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle produces a JNI local reference from the managed object's handle,
			// which is what a native callback returns to Java.
			return JNIEnv.ToLocalJniHandle (__this.__GetRefHandle ());
		}
		#pragma warning restore 0169

		/// <summary>
		/// "()Ljava/lang/Object;" means no arguments and a java.lang.Object result, so the result
		/// is wrapped as a plain Java.Lang.Object, not a more specific type.
		/// </summary>
		static IntPtr id___GetRefHandle;
		[Register ("__GetRefHandle", "()Ljava/lang/Object;", "Get__GetRefHandleHandler")]
		public virtual unsafe global::Java.Lang.Object __GetRefHandle ()
		{
			if (id___GetRefHandle == IntPtr.Zero)
				id___GetRefHandle = JNIEnv.GetMethodID (class_ref, "__GetRefHandle", "()Ljava/lang/Object;");
			// Both branches wrap the returned local reference with TransferLocalRef, so the
			// wrapper owns it in either dispatch path.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id___GetRefHandle), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "__GetRefHandle", "()Ljava/lang/Object;")), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached ID for the static createHideField taking a PDFDoc and a String[].
		/// </summary>
		static IntPtr id_createHideField_Lpdftron_PDF_PDFDoc_arrayLjava_lang_String_;
		[Register ("createHideField", "(Lpdftron/PDF/PDFDoc;[Ljava/lang/String;)Lpdftron/PDF/Action;", "")]
		public static unsafe global::pdftron.PDF.Action CreateHideField (global::pdftron.PDF.PDFDoc p0, string[] p1)
		{
			if (id_createHideField_Lpdftron_PDF_PDFDoc_arrayLjava_lang_String_ == IntPtr.Zero)
				id_createHideField_Lpdftron_PDF_PDFDoc_arrayLjava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "createHideField", "(Lpdftron/PDF/PDFDoc;[Ljava/lang/String;)Lpdftron/PDF/Action;");
			// The managed string array is copied into a new Java array, and native_p1 is the local
			// reference that must be released afterwards.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			// p0 is passed as its Java reference through JValue; the result is wrapped before the
			// array is cleaned up.
			global::pdftron.PDF.Action __ret = global::Java.Lang.Object.GetObject<global::pdftron.PDF.Action> (JNIEnv.CallStaticObjectMethod  (class_ref, id_createHideField_Lpdftron_PDF_PDFDoc_arrayLjava_lang_String_, new JValue (p0), new JValue (native_p1)), JniHandleOwnership.TransferLocalRef);
			// Guarded by p1 != null, so the copy-back and the release happen only when an array
			// was given.
			if (p1 != null) {
				// Copies the Java array's elements back into p1, so any element the Java method
				// replaced shows up in the caller's array.
				JNIEnv.CopyArray (native_p1, p1);
				JNIEnv.DeleteLocalRef (native_p1);
			}
			return __ret;
		}

		/// <summary>
		/// Cached ID for the static createImportData taking a PDFDoc and a String.
		/// </summary>
		static IntPtr id_createImportData_Lpdftron_PDF_PDFDoc_Ljava_lang_String_;
		[Register ("createImportData", "(Lpdftron/PDF/PDFDoc;Ljava/lang/String;)Lpdftron/PDF/Action;", "")]
		public static unsafe global::pdftron.PDF.Action CreateImportData (global::pdftron.PDF.PDFDoc p0, string p1)
		{
			if (id_createImportData_Lpdftron_PDF_PDFDoc_Ljava_lang_String_ == IntPtr.Zero)
				id_createImportData_Lpdftron_PDF_PDFDoc_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "createImportData", "(Lpdftron/PDF/PDFDoc;Ljava/lang/String;)Lpdftron/PDF/Action;");
			// Converts the managed string to a Java string; the local reference is released once
			// the call returns.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			global::pdftron.PDF.Action __ret = global::Java.Lang.Object.GetObject<global::pdftron.PDF.Action> (JNIEnv.CallStaticObjectMethod  (class_ref, id_createImportData_Lpdftron_PDF_PDFDoc_Ljava_lang_String_, new JValue (p0), new JValue (native_p1)), JniHandleOwnership.TransferLocalRef);
			// Safe to drop at this point because Java has already received the string, and
			// releasing it keeps local references from piling up across repeated calls.
			JNIEnv.DeleteLocalRef (native_p1);
			return __ret;
		}

		/// <summary>
		/// Same convert, call, release sequence as CreateImportData, aimed at the Java
		/// createJavaScript.
		/// </summary>
		static IntPtr id_createJavaScript_Lpdftron_PDF_PDFDoc_Ljava_lang_String_;
		[Register ("createJavaScript", "(Lpdftron/PDF/PDFDoc;Ljava/lang/String;)Lpdftron/PDF/Action;", "")]
		public static unsafe global::pdftron.PDF.Action CreateJavaScript (global::pdftron.PDF.PDFDoc p0, string p1)
		{
			if (id_createJavaScript_Lpdftron_PDF_PDFDoc_Ljava_lang_String_ == IntPtr.Zero)
				id_createJavaScript_Lpdftron_PDF_PDFDoc_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "createJavaScript", "(Lpdftron/PDF/PDFDoc;Ljava/lang/String;)Lpdftron/PDF/Action;");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			global::pdftron.PDF.Action __ret = global::Java.Lang.Object.GetObject<global::pdftron.PDF.Action> (JNIEnv.CallStaticObjectMethod  (class_ref, id_createJavaScript_Lpdftron_PDF_PDFDoc_Ljava_lang_String_, new JValue (p0), new JValue (native_p1)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p1);
			return __ret;
		}

		/// <summary>
		/// Same string-argument pattern, aimed at the Java createLaunch.
		/// </summary>
		static IntPtr id_createLaunch_Lpdftron_PDF_PDFDoc_Ljava_lang_String_;
		[Register ("createLaunch", "(Lpdftron/PDF/PDFDoc;Ljava/lang/String;)Lpdftron/PDF/Action;", "")]
		public static unsafe global::pdftron.PDF.Action CreateLaunch (global::pdftron.PDF.PDFDoc p0, string p1)
		{
			if (id_createLaunch_Lpdftron_PDF_PDFDoc_Ljava_lang_String_ == IntPtr.Zero)
				id_createLaunch_Lpdftron_PDF_PDFDoc_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "createLaunch", "(Lpdftron/PDF/PDFDoc;Ljava/lang/String;)Lpdftron/PDF/Action;");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			global::pdftron.PDF.Action __ret = global::Java.Lang.Object.GetObject<global::pdftron.PDF.Action> (JNIEnv.CallStaticObjectMethod  (class_ref, id_createLaunch_Lpdftron_PDF_PDFDoc_Ljava_lang_String_, new JValue (p0), new JValue (native_p1)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p1);
			return __ret;
		}

		/// <summary>
		/// Takes only the document, so no argument conversion or cleanup is needed.
		/// </summary>
		static IntPtr id_createResetForm_Lpdftron_PDF_PDFDoc_;
		[Register ("createResetForm", "(Lpdftron/PDF/PDFDoc;)Lpdftron/PDF/Action;", "")]
		public static unsafe global::pdftron.PDF.Action CreateResetForm (global::pdftron.PDF.PDFDoc p0)
		{
			if (id_createResetForm_Lpdftron_PDF_PDFDoc_ == IntPtr.Zero)
				id_createResetForm_Lpdftron_PDF_PDFDoc_ = JNIEnv.GetStaticMethodID (class_ref, "createResetForm", "(Lpdftron/PDF/PDFDoc;)Lpdftron/PDF/Action;");
			// The returned local reference is owned by the new wrapper through TransferLocalRef.
			global::pdftron.PDF.Action __ret = global::Java.Lang.Object.GetObject<global::pdftron.PDF.Action> (JNIEnv.CallStaticObjectMethod  (class_ref, id_createResetForm_Lpdftron_PDF_PDFDoc_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Same string-argument pattern, aimed at the Java createURI.
		/// </summary>
		static IntPtr id_createURI_Lpdftron_PDF_PDFDoc_Ljava_lang_String_;
		[Register ("createURI", "(Lpdftron/PDF/PDFDoc;Ljava/lang/String;)Lpdftron/PDF/Action;", "")]
		public static unsafe global::pdftron.PDF.Action CreateURI (global::pdftron.PDF.PDFDoc p0, string p1)
		{
			if (id_createURI_Lpdftron_PDF_PDFDoc_Ljava_lang_String_ == IntPtr.Zero)
				id_createURI_Lpdftron_PDF_PDFDoc_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "createURI", "(Lpdftron/PDF/PDFDoc;Ljava/lang/String;)Lpdftron/PDF/Action;");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			global::pdftron.PDF.Action __ret = global::Java.Lang.Object.GetObject<global::pdftron.PDF.Action> (JNIEnv.CallStaticObjectMethod  (class_ref, id_createURI_Lpdftron_PDF_PDFDoc_Ljava_lang_String_, new JValue (p0), new JValue (native_p1)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p1);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for the getFormActionFlag callback; the _I suffix mirrors the single int
		/// parameter.
		/// </summary>
		static Delegate cb_getFormActionFlag_I;
		#pragma warning disable 0169
		static Delegate GetGetFormActionFlag_IHandler ()
		{
			if (cb_getFormActionFlag_I == null)
				cb_getFormActionFlag_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int>) n_GetFormActionFlag_I);
			return cb_getFormActionFlag_I;
		}

		/// <summary>
		/// The extra int argument arrives from Java unchanged and is passed straight to the virtual
		/// method.
		/// </summary>
		static int n_GetFormActionFlag_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::pdftron.PDF.Action __this = global::Java.Lang.Object.GetObject<global::pdftron.PDF.Action> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetFormActionFlag (p0);
		}
		#pragma warning restore 0169

		/// <summary>
		/// Signature "(I)I": one int in, one int out. The argument can be one of the lower-case e_…
		/// flag constants at the bottom of the class.
		/// </summary>
		static IntPtr id_getFormActionFlag_I;
		[Register ("getFormActionFlag", "(I)I", "GetGetFormActionFlag_IHandler")]
		public virtual unsafe int GetFormActionFlag (int p0)
		{
			if (id_getFormActionFlag_I == IntPtr.Zero)
				id_getFormActionFlag_I = JNIEnv.GetMethodID (class_ref, "getFormActionFlag", "(I)I");
			// The int is boxed into a JValue for both the virtual and the non-virtual call.
			if (GetType () == ThresholdType)
				return JNIEnv.CallIntMethod (Handle, id_getFormActionFlag_I, new JValue (p0));
			else
				return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getFormActionFlag", "(I)I"), new JValue (p0));
		}

		/// <summary>
		/// Delegate cache for setFormActionFlag; _IZ mirrors the int and boolean parameters.
		/// </summary>
		static Delegate cb_setFormActionFlag_IZ;
		#pragma warning disable 0169
		static Delegate GetSetFormActionFlag_IZHandler ()
		{
			if (cb_setFormActionFlag_IZ == null)
				cb_setFormActionFlag_IZ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, bool>) n_SetFormActionFlag_IZ);
			return cb_setFormActionFlag_IZ;
		}

		/// <summary>
		/// Bridges a Java call that passes a flag number and a boolean on to the managed
		/// SetFormActionFlag.
		/// </summary>
		static void n_SetFormActionFlag_IZ (IntPtr jnienv, IntPtr native__this, int p0, bool p1)
		{
			global::pdftron.PDF.Action __this = global::Java.Lang.Object.GetObject<global::pdftron.PDF.Action> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetFormActionFlag (p0, p1);
		}
		#pragma warning restore 0169

		/// <summary>
		/// Signature "(IZ)V": an int and a boolean in, nothing returned.
		/// </summary>
		static IntPtr id_setFormActionFlag_IZ;
		[Register ("setFormActionFlag", "(IZ)V", "GetSetFormActionFlag_IZHandler")]
		public virtual unsafe void SetFormActionFlag (int p0, bool p1)
		{
			if (id_setFormActionFlag_IZ == IntPtr.Zero)
				id_setFormActionFlag_IZ = JNIEnv.GetMethodID (class_ref, "setFormActionFlag", "(IZ)V");
			// Both arguments go across as JValues in declaration order, which must match the
			// "(IZ)V" signature or JNI will misread them.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setFormActionFlag_IZ, new JValue (p0), new JValue (p1));
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setFormActionFlag", "(IZ)V"), new JValue (p0), new JValue (p1));
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='pdftron.PDF']/class[@name='Action']/field[@name='e_GoTo']"
		[Register ("e_GoTo")]
		public const int EGoTo = (int) 0;
		// Metadata.xml XPath field reference: path="/api/package[@name='pdftron.PDF']/class[@name='Action']/field[@name='e_GoTo3DView']"
		[Register ("e_GoTo3DView")]
		public const int EGoTo3DView = (int) 17;
		// Metadata.xml XPath field reference: path="/api/package[@name='pdftron.PDF']/class[@name='Action']/field[@name='e_GoToE']"
		[Register ("e_GoToE")]
		public const int EGoToE = (int) 2;
		// Metadata.xml XPath field reference: path="/api/package[@name='pdftron.PDF']/class[@name='Action']/field[@name='e_GoToR']"
		[Register ("e_GoToR")]
		public const int EGoToR = (int) 1;
		// Metadata.xml XPath field reference: path="/api/package[@name='pdftron.PDF']/class[@name='Action']/field[@name='e_Hide']"
		[Register ("e_Hide")]
		public const int EHide = (int) 8;
		// Metadata.xml XPath field reference: path="/api/package[@name='pdftron.PDF']/class[@name='Action']/field[@name='e_ImportData']"
		[Register ("e_ImportData")]
		public const int EImportData = (int) 12;
		// Metadata.xml XPath field reference: path="/api/package[@name='pdftron.PDF']/class[@name='Action']/field[@name='e_JavaScript']"
		[Register ("e_JavaScript")]
		public const int EJavaScript = (int) 13;
		// Metadata.xml XPath field reference: path="/api/package[@name='pdftron.PDF']/class[@name='Action']/field[@name='e_Launch']"
		[Register ("e_Launch")]
		public const int ELaunch = (int) 3;
		// Metadata.xml XPath field reference: path="/api/package[@name='pdftron.PDF']/class[@name='Action']/field[@name='e_Movie']"
		[Register ("e_Movie")]
		public const int EMovie = (int) 7;
		// Metadata.xml XPath field reference: path="/api/package[@name='pdftron.PDF']/class[@name='Action']/field[@name='e_Named']"
		[Register ("e_Named")]
		public const int ENamed = (int) 9;
		// Metadata.xml XPath field reference: path="/api/package[@name='pdftron.PDF']/class[@name='Action']/field[@name='e_Rendition']"
		[Register ("e_Rendition")]
		public const int ERendition = (int) 15;
		// Metadata.xml XPath field reference: path="/api/package[@name='pdftron.PDF']/class[@name='Action']/field[@name='e_ResetForm']"
		[Register ("e_ResetForm")]
		public const int EResetForm = (int) 11;
		// Metadata.xml XPath field reference: path="/api/package[@name='pdftron.PDF']/class[@name='Action']/field[@name='e_SetOCGState']"
		[Register ("e_SetOCGState")]
		public const int ESetOCGState = (int) 14;
		// Metadata.xml XPath field reference: path="/api/package[@name='pdftron.PDF']/class[@name='Action']/field[@name='e_Sound']"
		[Register ("e_Sound")]
		public const int ESound = (int) 6;
		// Metadata.xml XPath field reference: path="/api/package[@name='pdftron.PDF']/class[@name='Action']/field[@name='e_SubmitForm']"
		[Register ("e_SubmitForm")]
		public const int ESubmitForm = (int) 10;
		// Metadata.xml XPath field reference: path="/api/package[@name='pdftron.PDF']/class[@name='Action']/field[@name='e_Thread']"
		[Register ("e_Thread")]
		public const int EThread = (int) 4;
		// Metadata.xml XPath field reference: path="/api/package[@name='pdftron.PDF']/class[@name='Action']/field[@name='e_Trans']"
		[Register ("e_Trans")]
		public const int ETrans = (int) 16;
		// Metadata.xml XPath field reference: path="/api/package[@name='pdftron.PDF']/class[@name='Action']/field[@name='e_URI']"
		[Register ("e_URI")]
		public const int EURI = (int) 5;
		// Metadata.xml XPath field reference: path="/api/package[@name='pdftron.PDF']/class[@name='Action']/field[@name='e_Unknown']"
		[Register ("e_Unknown")]
		public const int EUnknown = (int) 18;
		// Metadata.xml XPath field reference: path="/api/package[@name='pdftron.PDF']/class[@name='Action']/field[@name='e_canonical_format']"
		[Register ("e_canonical_format")]
		public const int ECanonicalFormat = (int) 9;
		// Metadata.xml XPath field reference: path="/api/package[@name='pdftron.PDF']/class[@name='Action']/field[@name='e_embed_form']"
		[Register ("e_embed_form")]
		public const int EEmbedForm = (int) 13;
		// Metadata.xml XPath field reference: path="/api/package[@name='pdftron.PDF']/class[@name='Action']/field[@name='e_excl_F_key']"
		[Register ("e_excl_F_key")]
		public const int EExclFKey = (int) 11;
		// Metadata.xml XPath field reference: path="/api/package[@name='pdftron.PDF']/class[@name='Action']/field[@name='e_excl_non_user_annots']"
		[Register ("e_excl_non_user_annots")]
		public const int EExclNonUserAnnots = (int) 10;
		// Metadata.xml XPath field reference: path="/api/package[@name='pdftron.PDF']/class[@name='Action']/field[@name='e_exclude']"
		[Register ("e_exclude")]
		public const int EExclude = (int) 0;
		// Metadata.xml XPath field reference: path="/api/package[@name='pdftron.PDF']/class[@name='Action']/field[@name='e_export_format']"
		[Register ("e_export_format")]
		public const int EExportFormat = (int) 2;
		// Metadata.xml XPath field reference: path="/api/package[@name='pdftron.PDF']/class[@name='Action']/field[@name='e_get_method']"
		[Register ("e_get_method")]
		public const int EGetMethod = (int) 3;
		// Metadata.xml XPath field reference: path="/api/package[@name='pdftron.PDF']/class[@name='Action']/field[@name='e_include_annotations']"
		[Register ("e_include_annotations")]
		public const int EIncludeAnnotations = (int) 7;
		// Metadata.xml XPath field reference: path="/api/package[@name='pdftron.PDF']/class[@name='Action']/field[@name='e_include_append_saves']"
		[Register ("e_include_append_saves")]
		public const int EIncludeAppendSaves = (int) 6;
		// Metadata.xml XPath field reference: path="/api/package[@name='pdftron.PDF']/class[@name='Action']/field[@name='e_include_no_value_fields']"
		[Register ("e_include_no_value_fields")]
		public const int EIncludeNoValueFields = (int) 1;
		// Metadata.xml XPath field reference: path="/api/package[@name='pdftron.PDF']/class[@name='Action']/field[@name='e_submit_coordinates']"
		[Register ("e_submit_coordinates")]
		public const int ESubmitCoordinates = (int) 4;
		// Metadata.xml XPath field reference: path="/api/package[@name='pdftron.PDF']/class[@name='Action']/field[@name='e_submit_pdf']"
		[Register ("e_submit_pdf")]
		public const int ESubmitPdf = (int) 8;
		// Metadata.xml XPath field reference: path="/api/package[@name='pdftron.PDF']/class[@name='Action']/field[@name='e_xfdf']"
		[Register ("e_xfdf")]
		public const int EXfdf = (int) 5;
	}
}
