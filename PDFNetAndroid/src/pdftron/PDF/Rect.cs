/*
 * Wraps a Java rectangle class so .NET code on Android can use it. Each property and method
 * forwards through JNI to the Java object behind Handle, and no rectangle data is kept on the
 * managed side, only cached class and method IDs and callback delegates. Every member follows the
 * same pattern. It caches a method ID lazily, calls virtually when the object is exactly Rect, and
 * calls non-virtually on Rect's Java class when the object is a managed subclass. It also has a
 * connector method, named in its Register attribute, that gives Java a delegate so Java calls
 * reach managed overrides. A constructor must have created the Java object before any member is
 * used.
 */
using Android.Runtime;
using System;

namespace pdftron.PDF
{
	/// <summary>
	/// Binds this managed type to the existing Java class of that name. DoNotGenerateAcw stops the
	/// build from generating a Java callable wrapper for Rect itself, because the Java class
	/// already exists.
	/// </summary>
	[Register ("pdftron/PDF/Rect", DoNotGenerateAcw=true)]
	public class Rect : Java.Lang.Object
	{
		/// <summary>
		/// Global class reference shared by all instances; FindClass fills it on first use.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// Passing the field by ref lets FindClass look the class up only while the field
				// is still zero, then reuse the cached reference.
				return JNIEnv.FindClass ("pdftron/PDF/Rect", ref java_class_handle);
			}
		}
		
		/// <summary>
		/// Every member compares ThresholdType with GetType() to choose between virtual and
		/// non-virtual dispatch; ThresholdClass is the Java class used for the non-virtual path.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}
		
		protected override global::System.Type ThresholdType {
			get { return typeof (Rect); }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists; transfer says whether
		/// this wrapper takes over the JNI reference it is given.
		/// </summary>
		protected Rect (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Constructor method IDs are looked up once and shared by all instances; a JNI method ID
		/// stays valid while its class is loaded.
		/// </summary>
		static IntPtr id_ctor_DDDD;
		static IntPtr id_ctor;
		[Register (".ctor", "(DDDD)V", "")]
		public unsafe Rect (double p0, double p1, double p2, double p3) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle here means the Java object already exists and is being given a
			// managed peer, so creating a second Java object must be skipped.
			if (Handle != IntPtr.Zero)
				return;
			
			// A managed subclass creates its own generated Java type, found from the managed type,
			// so Java-side virtual calls can route back to its overrides.
			if (GetType () != typeof (Rect)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(DDDD)V", new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3)),
						JniHandleOwnership.TransferLocalRef);
				// Creation is split into allocation and constructor call, with SetHandle in
				// between, so the peer is already registered if the Java constructor calls back
				// into managed code.
				JNIEnv.FinishCreateInstance (Handle, "(DDDD)V", new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3));
				return;
			}
			
			// Exact Rect: the constructor ID taking four doubles is fetched once and reused.
			if (id_ctor_DDDD == IntPtr.Zero) {
				id_ctor_DDDD = JNIEnv.GetMethodID (class_ref, "<init>", "(DDDD)V");
			}

			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_DDDD, new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3)),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_DDDD, new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3));
		}

		/// <summary>
		/// Parameterless constructor; it takes the same three paths as the four-double one:
		/// existing handle, managed subclass, or exact Rect.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public Rect () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			if (GetType () != typeof (Rect)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		/// <summary>
		/// Delegate built once by the connector below and kept for all later registrations.
		/// </summary>
		static Delegate cb_getHeight;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute of Height; the runtime calls it when it
		/// registers natives for a managed subclass's Java type, so Java calls to getHeight land in
		/// n_GetHeight.
		/// </summary>
		static Delegate GetGetHeightHandler ()
		{
			if (cb_getHeight == null)
				cb_getHeight = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetHeight);
			return cb_getHeight;
		}

		static double n_GetHeight (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the JNI reference belongs to the Java caller; GetObject looks
			// up the managed peer behind it.
			Rect __this = global::Java.Lang.Object.GetObject<Rect> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Going through the virtual property runs a managed override if the subclass has one.
			return __this.Height;
		}
#pragma warning restore 0169

		static IntPtr id_getHeight;
		/// <summary>
		/// The value is asked of the Java object on every read; nothing is cached here.
		/// </summary>
		public virtual unsafe double Height {
			[Register ("getHeight", "()D", "GetGetHeightHandler")]
			get {
				if (id_getHeight == IntPtr.Zero)
					id_getHeight = JNIEnv.GetMethodID (class_ref, "getHeight", "()D");
				// For an exact Rect a normal virtual call is enough. For a subclass, a virtual
				// call would reach the subclass's Java type, whose native method calls the managed
				// override again; an override calling base.Height would then recurse forever. The
				// non-virtual call goes straight to Rect's Java code.
				if (GetType () == ThresholdType)
					return JNIEnv.CallDoubleMethod (Handle, id_getHeight);
				else
					return JNIEnv.CallNonvirtualDoubleMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getHeight", "()D"));
			}
		}

		static Delegate cb_getWidth;
#pragma warning disable 0169
		/// <summary>
		/// Same connector pattern as for Height, routing Java getWidth calls on subclasses to
		/// n_GetWidth.
		/// </summary>
		static Delegate GetGetWidthHandler ()
		{
			if (cb_getWidth == null)
				cb_getWidth = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetWidth);
			return cb_getWidth;
		}

		static double n_GetWidth (IntPtr jnienv, IntPtr native__this)
		{
			Rect __this = global::Java.Lang.Object.GetObject<Rect> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Width;
		}
#pragma warning restore 0169

		static IntPtr id_getWidth;
		public virtual unsafe double Width {
			[Register ("getWidth", "()D", "GetGetWidthHandler")]
			get {
				if (id_getWidth == IntPtr.Zero)
					id_getWidth = JNIEnv.GetMethodID (class_ref, "getWidth", "()D");
				// Same dispatch rule as Height: virtual for exact Rect, non-virtual on
				// ThresholdClass for subclasses.
				if (GetType () == ThresholdType)
					return JNIEnv.CallDoubleMethod (Handle, id_getWidth);
				else
					return JNIEnv.CallNonvirtualDoubleMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getWidth", "()D"));
			}
		}

		static Delegate cb_getX1;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the X1 getter; the setter below has its own connector and delegate.
		/// </summary>
		static Delegate GetGetX1Handler ()
		{
			if (cb_getX1 == null)
				cb_getX1 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetX1);
			return cb_getX1;
		}

		static double n_GetX1 (IntPtr jnienv, IntPtr native__this)
		{
			Rect __this = global::Java.Lang.Object.GetObject<Rect> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.X1;
		}
#pragma warning restore 0169

		static Delegate cb_setX1_D;
#pragma warning disable 0169
		static Delegate GetSetX1_DHandler ()
		{
			if (cb_setX1_D == null)
				cb_setX1_D = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, double>) n_SetX1_D);
			return cb_setX1_D;
		}

		/// <summary>
		/// Java passes the new value as p0; assigning through the property lets a managed override
		/// of the setter run.
		/// </summary>
		static void n_SetX1_D (IntPtr jnienv, IntPtr native__this, double p0)
		{
			Rect __this = global::Java.Lang.Object.GetObject<Rect> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.X1 = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Getter and setter of X1 each cache their own method ID, since they are separate Java
		/// methods.
		/// </summary>
		static IntPtr id_getX1;
		static IntPtr id_setX1_D;
		public virtual unsafe double X1 {
			[Register ("getX1", "()D", "GetGetX1Handler")]
			get {
				if (id_getX1 == IntPtr.Zero)
					id_getX1 = JNIEnv.GetMethodID (class_ref, "getX1", "()D");
				if (GetType () == ThresholdType)
					return JNIEnv.CallDoubleMethod (Handle, id_getX1);
				else
					return JNIEnv.CallNonvirtualDoubleMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getX1", "()D"));
			}
			// Pairs setX1 with its own connector so a Java call to setX1 on a managed subclass
			// reaches the override.
			[Register ("setX1", "(D)V", "GetSetX1_DHandler")]
			set {
				if (id_setX1_D == IntPtr.Zero)
					id_setX1_D = JNIEnv.GetMethodID (class_ref, "setX1", "(D)V");
				// The value goes to Java as a jdouble through JValue; the same virtual or
				// non-virtual choice as the getter applies.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setX1_D, new JValue (value));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setX1", "(D)V"), new JValue (value));
			}
		}

		static Delegate cb_getX2;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the X2 getter; X2, Y1 and Y2 repeat the X1 pattern exactly, each with its
		/// own IDs and delegates.
		/// </summary>
		static Delegate GetGetX2Handler ()
		{
			if (cb_getX2 == null)
				cb_getX2 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetX2);
			return cb_getX2;
		}

		static double n_GetX2 (IntPtr jnienv, IntPtr native__this)
		{
			Rect __this = global::Java.Lang.Object.GetObject<Rect> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.X2;
		}
#pragma warning restore 0169

		static Delegate cb_setX2_D;
#pragma warning disable 0169
		static Delegate GetSetX2_DHandler ()
		{
			if (cb_setX2_D == null)
				cb_setX2_D = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, double>) n_SetX2_D);
			return cb_setX2_D;
		}

		static void n_SetX2_D (IntPtr jnienv, IntPtr native__this, double p0)
		{
			Rect __this = global::Java.Lang.Object.GetObject<Rect> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.X2 = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getX2;
		static IntPtr id_setX2_D;
		public virtual unsafe double X2 {
			[Register ("getX2", "()D", "GetGetX2Handler")]
			get {
				if (id_getX2 == IntPtr.Zero)
					id_getX2 = JNIEnv.GetMethodID (class_ref, "getX2", "()D");
				if (GetType () == ThresholdType)
					return JNIEnv.CallDoubleMethod (Handle, id_getX2);
				else
					return JNIEnv.CallNonvirtualDoubleMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getX2", "()D"));
			}
			[Register ("setX2", "(D)V", "GetSetX2_DHandler")]
			set {
				if (id_setX2_D == IntPtr.Zero)
					id_setX2_D = JNIEnv.GetMethodID (class_ref, "setX2", "(D)V");
				// Writes X2 on the Java object; a following read of X2 asks Java again and so sees
				// the new value.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setX2_D, new JValue (value));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setX2", "(D)V"), new JValue (value));
			}
		}

		static Delegate cb_getY1;
#pragma warning disable 0169
		static Delegate GetGetY1Handler ()
		{
			if (cb_getY1 == null)
				cb_getY1 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetY1);
			return cb_getY1;
		}

		static double n_GetY1 (IntPtr jnienv, IntPtr native__this)
		{
			Rect __this = global::Java.Lang.Object.GetObject<Rect> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Y1;
		}
#pragma warning restore 0169

		static Delegate cb_setY1_D;
#pragma warning disable 0169
		static Delegate GetSetY1_DHandler ()
		{
			if (cb_setY1_D == null)
				cb_setY1_D = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, double>) n_SetY1_D);
			return cb_setY1_D;
		}

		static void n_SetY1_D (IntPtr jnienv, IntPtr native__this, double p0)
		{
			Rect __this = global::Java.Lang.Object.GetObject<Rect> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Y1 = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getY1;
		static IntPtr id_setY1_D;
		/// <summary>
		/// Y1 has a getter and setter with separate cached IDs, like X1.
		/// </summary>
		public virtual unsafe double Y1 {
			[Register ("getY1", "()D", "GetGetY1Handler")]
			get {
				if (id_getY1 == IntPtr.Zero)
					id_getY1 = JNIEnv.GetMethodID (class_ref, "getY1", "()D");
				if (GetType () == ThresholdType)
					return JNIEnv.CallDoubleMethod (Handle, id_getY1);
				else
					return JNIEnv.CallNonvirtualDoubleMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getY1", "()D"));
			}
			[Register ("setY1", "(D)V", "GetSetY1_DHandler")]
			set {
				if (id_setY1_D == IntPtr.Zero)
					id_setY1_D = JNIEnv.GetMethodID (class_ref, "setY1", "(D)V");
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setY1_D, new JValue (value));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setY1", "(D)V"), new JValue (value));
			}
		}

		static Delegate cb_getY2;
#pragma warning disable 0169
		static Delegate GetGetY2Handler ()
		{
			if (cb_getY2 == null)
				cb_getY2 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetY2);
			return cb_getY2;
		}

		static double n_GetY2 (IntPtr jnienv, IntPtr native__this)
		{
			Rect __this = global::Java.Lang.Object.GetObject<Rect> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Y2;
		}
#pragma warning restore 0169

		static Delegate cb_setY2_D;
#pragma warning disable 0169
		static Delegate GetSetY2_DHandler ()
		{
			if (cb_setY2_D == null)
				cb_setY2_D = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, double>) n_SetY2_D);
			return cb_setY2_D;
		}

		static void n_SetY2_D (IntPtr jnienv, IntPtr native__this, double p0)
		{
			Rect __this = global::Java.Lang.Object.GetObject<Rect> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Y2 = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getY2;
		static IntPtr id_setY2_D;
		/// <summary>
		/// Y2 completes the four coordinate properties; each read and write is one JNI call.
		/// </summary>
		public virtual unsafe double Y2 {
			[Register ("getY2", "()D", "GetGetY2Handler")]
			get {
				if (id_getY2 == IntPtr.Zero)
					id_getY2 = JNIEnv.GetMethodID (class_ref, "getY2", "()D");
				if (GetType () == ThresholdType)
					return JNIEnv.CallDoubleMethod (Handle, id_getY2);
				else
					return JNIEnv.CallNonvirtualDoubleMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getY2", "()D"));
			}
			[Register ("setY2", "(D)V", "GetSetY2_DHandler")]
			set {
				if (id_setY2_D == IntPtr.Zero)
					id_setY2_D = JNIEnv.GetMethodID (class_ref, "setY2", "(D)V");
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setY2_D, new JValue (value));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setY2", "(D)V"), new JValue (value));
			}
		}

		static IntPtr id___Create_J;
		/// <summary>
		/// Static factory: a static Java method cannot be overridden, so there is no connector and
		/// no ThresholdType check.
		/// </summary>
		[Register ("__Create", "(J)Lpdftron/PDF/Rect;", "")]
		public static unsafe pdftron.PDF.Rect __Create (long p0)
		{
			// GetStaticMethodID is needed here because __Create is static on the Java side.
			if (id___Create_J == IntPtr.Zero)
				id___Create_J = JNIEnv.GetStaticMethodID (class_ref, "__Create", "(J)Lpdftron/PDF/Rect;");
			// TransferLocalRef hands the returned local reference to GetObject, which releases it
			// once the result is wrapped. The result is a managed Rect peer, made through the
			// protected constructor if none exists yet.
			return global::Java.Lang.Object.GetObject<pdftron.PDF.Rect> (JNIEnv.CallStaticObjectMethod  (class_ref, id___Create_J, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb___GetHandle;
#pragma warning disable 0169
		static Delegate Get__GetHandleHandler ()
		{
			if (cb___GetHandle == null)
				cb___GetHandle = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n___GetHandle);
			return cb___GetHandle;
		}

		/// <summary>
		/// Returns to Java whatever the managed __GetHandle yields, so a managed override's value
		/// is what Java sees.
		/// </summary>
		static long n___GetHandle (IntPtr jnienv, IntPtr native__this)
		{
			Rect __this = global::Java.Lang.Object.GetObject<Rect> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.__GetHandle ();
		}
#pragma warning restore 0169

		static IntPtr id___GetHandle;
		[Register ("__GetHandle", "()J", "Get__GetHandleHandler")]
		public virtual unsafe long __GetHandle ()
		{
			if (id___GetHandle == IntPtr.Zero)
				id___GetHandle = JNIEnv.GetMethodID (class_ref, "__GetHandle", "()J");
			// The Java long is returned unchanged; this code gives it no meaning.
			if (GetType () == ThresholdType)
				return JNIEnv.CallLongMethod  (Handle, id___GetHandle);
			else
				return JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "__GetHandle", "()J"));
		}

		static Delegate cb_contains_DD;
#pragma warning disable 0169
		static Delegate GetContains_DDHandler ()
		{
			if (cb_contains_DD == null)
				cb_contains_DD = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double, double, bool>) n_Contains_DD);
			return cb_contains_DD;
		}

		/// <summary>
		/// Both doubles arrive from Java as p0 and p1 and are passed on unchanged.
		/// </summary>
		static bool n_Contains_DD (IntPtr jnienv, IntPtr native__this, double p0, double p1)
		{
			Rect __this = global::Java.Lang.Object.GetObject<Rect> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Contains (p0, p1);
		}
#pragma warning restore 0169

		static IntPtr id_contains_DD;
		/// <summary>
		/// Java computes the test; the jboolean it returns is converted to bool.
		/// </summary>
		[Register ("contains", "(DD)Z", "GetContains_DDHandler")]
		public virtual unsafe bool Contains (double p0, double p1)
		{
			if (id_contains_DD == IntPtr.Zero)
				id_contains_DD = JNIEnv.GetMethodID (class_ref, "contains", "(DD)Z");
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod (Handle, id_contains_DD, new JValue (p0), new JValue (p1));
			else
				return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "contains", "(DD)Z"), new JValue (p0), new JValue (p1));
		}

		static Delegate cb_destroy;
#pragma warning disable 0169
		static Delegate GetDestroyHandler ()
		{
			if (cb_destroy == null)
				cb_destroy = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Destroy);
			return cb_destroy;
		}

		/// <summary>
		/// Lets a managed override of Destroy run when Java calls destroy on a subclass instance.
		/// </summary>
		static void n_Destroy (IntPtr jnienv, IntPtr native__this)
		{
			Rect __this = global::Java.Lang.Object.GetObject<Rect> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Destroy ();
		}
#pragma warning restore 0169

		static IntPtr id_destroy;
		/// <summary>
		/// Only forwards to Java's destroy; this wrapper's Handle is not changed by this method.
		/// </summary>
		[Register ("destroy", "()V", "GetDestroyHandler")]
		public virtual unsafe void Destroy ()
		{
			if (id_destroy == IntPtr.Zero)
				id_destroy = JNIEnv.GetMethodID (class_ref, "destroy", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_destroy);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "destroy", "()V"));
		}

		static Delegate cb_get;
#pragma warning disable 0169
		static Delegate GetGetHandler ()
		{
			if (cb_get == null)
				cb_get = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Get);
			return cb_get;
		}

		/// <summary>
		/// JNIEnv.NewArray turns the managed double[] into a new Java array, and its local
		/// reference is what the Java caller receives.
		/// </summary>
		static IntPtr n_Get (IntPtr jnienv, IntPtr native__this)
		{
			Rect __this = global::Java.Lang.Object.GetObject<Rect> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.Get ());
		}
#pragma warning restore 0169

		static IntPtr id_get;
		/// <summary>
		/// Returns the Java double[] as a managed array; its length is whatever the Java method
		/// returns.
		/// </summary>
		[Register ("get", "()[D", "GetGetHandler")]
		public virtual unsafe double[] Get ()
		{
			if (id_get == IntPtr.Zero)
				id_get = JNIEnv.GetMethodID (class_ref, "get", "()[D");
			// GetArray converts the Java array to a managed double[] and, with TransferLocalRef,
			// releases the local reference afterwards.
			if (GetType () == ThresholdType)
				return (double[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_get), JniHandleOwnership.TransferLocalRef, typeof (double));
			else
				return (double[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "get", "()[D")), JniHandleOwnership.TransferLocalRef, typeof (double));
		}

		static Delegate cb_intersectRect_Lpdftron_PDF_Rect_Lpdftron_PDF_Rect_;
#pragma warning disable 0169
		static Delegate GetIntersectRect_Lpdftron_PDF_Rect_Lpdftron_PDF_Rect_Handler ()
		{
			if (cb_intersectRect_Lpdftron_PDF_Rect_Lpdftron_PDF_Rect_ == null)
				cb_intersectRect_Lpdftron_PDF_Rect_Lpdftron_PDF_Rect_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_IntersectRect_Lpdftron_PDF_Rect_Lpdftron_PDF_Rect_);
			return cb_intersectRect_Lpdftron_PDF_Rect_Lpdftron_PDF_Rect_;
		}

		/// <summary>
		/// The two Rect arguments arrive as raw JNI references and are wrapped with DoNotTransfer,
		/// because the Java caller still owns them.
		/// </summary>
		static bool n_IntersectRect_Lpdftron_PDF_Rect_Lpdftron_PDF_Rect_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			Rect __this = global::Java.Lang.Object.GetObject<Rect> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			pdftron.PDF.Rect p0 = global::Java.Lang.Object.GetObject<pdftron.PDF.Rect> (native_p0, JniHandleOwnership.DoNotTransfer);
			pdftron.PDF.Rect p1 = global::Java.Lang.Object.GetObject<pdftron.PDF.Rect> (native_p1, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.IntersectRect (p0, p1);
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_intersectRect_Lpdftron_PDF_Rect_Lpdftron_PDF_Rect_;
		[Register ("intersectRect", "(Lpdftron/PDF/Rect;Lpdftron/PDF/Rect;)Z", "GetIntersectRect_Lpdftron_PDF_Rect_Lpdftron_PDF_Rect_Handler")]
		public virtual unsafe bool IntersectRect (pdftron.PDF.Rect p0, pdftron.PDF.Rect p1)
		{
			if (id_intersectRect_Lpdftron_PDF_Rect_Lpdftron_PDF_Rect_ == IntPtr.Zero)
				id_intersectRect_Lpdftron_PDF_Rect_Lpdftron_PDF_Rect_ = JNIEnv.GetMethodID (class_ref, "intersectRect", "(Lpdftron/PDF/Rect;Lpdftron/PDF/Rect;)Z");
			// p0 and p1 are passed to Java as the references of their Java objects through JValue;
			// the boolean result comes from the Java method.
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod (Handle, id_intersectRect_Lpdftron_PDF_Rect_Lpdftron_PDF_Rect_, new JValue (p0), new JValue (p1));
			else
				return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "intersectRect", "(Lpdftron/PDF/Rect;Lpdftron/PDF/Rect;)Z"), new JValue (p0), new JValue (p1));
		}

		static Delegate cb_normalize;
#pragma warning disable 0169
		static Delegate GetNormalizeHandler ()
		{
			if (cb_normalize == null)
				cb_normalize = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Normalize);
			return cb_normalize;
		}

		/// <summary>
		/// Forwards a Java normalize call on a subclass instance to the managed Normalize, so an
		/// override runs.
		/// </summary>
		static void n_Normalize (IntPtr jnienv, IntPtr native__this)
		{
			Rect __this = global::Java.Lang.Object.GetObject<Rect> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Normalize ();
		}
#pragma warning restore 0169

		static IntPtr id_normalize;
		/// <summary>
		/// No arguments and no result; any change happens inside the Java object.
		/// </summary>
		[Register ("normalize", "()V", "GetNormalizeHandler")]
		public virtual unsafe void Normalize ()
		{
			if (id_normalize == IntPtr.Zero)
				id_normalize = JNIEnv.GetMethodID (class_ref, "normalize", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_normalize);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "normalize", "()V"));
		}

		static Delegate cb_set_DDDD;
#pragma warning disable 0169
		static Delegate GetSet_DDDDHandler ()
		{
			if (cb_set_DDDD == null)
				cb_set_DDDD = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, double, double, double, double>) n_Set_DDDD);
			return cb_set_DDDD;
		}

		/// <summary>
		/// The four doubles are passed through in the order Java supplied them.
		/// </summary>
		static void n_Set_DDDD (IntPtr jnienv, IntPtr native__this, double p0, double p1, double p2, double p3)
		{
			Rect __this = global::Java.Lang.Object.GetObject<Rect> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Set (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		static IntPtr id_set_DDDD;
		/// <summary>
		/// Same four-double signature as the constructor, sent to the Java set method in the same
		/// order.
		/// </summary>
		[Register ("set", "(DDDD)V", "GetSet_DDDDHandler")]
		public virtual unsafe void Set (double p0, double p1, double p2, double p3)
		{
			if (id_set_DDDD == IntPtr.Zero)
				id_set_DDDD = JNIEnv.GetMethodID (class_ref, "set", "(DDDD)V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_set_DDDD, new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "set", "(DDDD)V"), new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3));
		}

		static Delegate cb_update;
#pragma warning disable 0169
		static Delegate GetUpdateHandler ()
		{
			if (cb_update == null)
				cb_update = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_Update);
			return cb_update;
		}

		/// <summary>
		/// The bool from the managed Update, possibly an override, is returned to Java as a
		/// jboolean.
		/// </summary>
		static bool n_Update (IntPtr jnienv, IntPtr native__this)
		{
			Rect __this = global::Java.Lang.Object.GetObject<Rect> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Update ();
		}
#pragma warning restore 0169

		static IntPtr id_update;
		/// <summary>
		/// Returns the Java boolean unchanged; this code gives it no meaning.
		/// </summary>
		[Register ("update", "()Z", "GetUpdateHandler")]
		public virtual unsafe bool Update ()
		{
			if (id_update == IntPtr.Zero)
				id_update = JNIEnv.GetMethodID (class_ref, "update", "()Z");
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod  (Handle, id_update);
			else
				return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "update", "()Z"));
		}
	}
}
