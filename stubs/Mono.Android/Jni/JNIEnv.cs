// Stand-in for Android.Runtime.JNIEnv of Mono.Android: instead of a Java VM, a small in-process table of Java classes,
// method ids and objects. FindClass/GetMethodID give handles of that table; StartCreateInstance/FinishCreateInstance and
// the Call*Method family dispatch by Java class and method name (+ signature) to the Java side a stand-in registered for
// that class (RegisterJavaClass), else they do nothing and return defaults. Strings and arrays live in the table as values.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;

namespace Android.Runtime
{
	/// <summary>
	/// A Java class of the table: its name, its super class and the C# type that plays its Java side, if one is registered.
	/// </summary>
	internal sealed partial class JniClass
	{
		internal IntPtr Handle;
		internal string Name;
		internal JniClass Super;
		internal Type StandIn;

		internal bool IsA (JniClass other)
		{
			for (JniClass c = this; c != null; c = c.Super)
				if (c == other)
					return true;
			return false;
		}

		/// <summary>
		/// The class itself or the nearest super class whose Java side is registered.
		/// </summary>
		internal JniClass Implemented {
			get {
				for (JniClass c = this; c != null; c = c.Super)
					if (c.StandIn != null)
						return c;
				return null;
			}
		}
	}

	/// <summary>
	/// A method id of the table.
	/// </summary>
	internal sealed partial class JniMethod
	{
		internal IntPtr Handle;
		internal JniClass Class;
		internal string Name;
		internal string Signature;
		internal bool IsStatic;
	}

	public static partial class JNIEnv
	{
		static readonly object gate = new object ();
		static long next_handle;
		static readonly Dictionary<IntPtr, object> entries = new Dictionary<IntPtr, object> ();
		static readonly Dictionary<string, JniClass> classes = new Dictionary<string, JniClass> ();
		static readonly Dictionary<string, JniMethod> methods = new Dictionary<string, JniMethod> ();
		static readonly Dictionary<object, JniObject> by_instance = new Dictionary<object, JniObject> (ReferenceEqualityComparer.Instance);

		static IntPtr NewHandle (object entry)
		{
			IntPtr h = new IntPtr (0x10000 + ++next_handle);
			entries [h] = entry;
			return h;
		}

		// ---- the Java side a stand-in registers ----

		/// <summary>
		/// Registers the C# type that plays the Java side of a Java class: its public constructors stand for the Java
		/// constructors, its methods (matched by name, case aside, and arguments) for the Java methods, static ones for
		/// the static methods.
		/// </summary>
		public static void RegisterJavaClass (string jniClassName, Type standIn, string superClassName = null)
		{
			lock (gate) {
				JniClass c = GetClass (jniClassName);
				c.StandIn = standIn;
				if (superClassName != null)
					c.Super = GetClass (superClassName);
			}
		}

		/// <summary>
		/// The table's entry of a Java object, or null.
		/// </summary>
		public static JniObject GetJniObject (IntPtr handle)
		{
			lock (gate) {
				object e;
				return handle != IntPtr.Zero && entries.TryGetValue (handle, out e) ? e as JniObject : null;
			}
		}

		/// <summary>
		/// The table's entry of an object made by a registered Java side, made on first use.
		/// </summary>
		public static JniObject GetJniObject (object instance)
		{
			if (instance == null)
				return null;
			if (instance is JniObject jo)
				return jo;
			lock (gate) {
				if (by_instance.TryGetValue (instance, out jo))
					return jo;
				JniClass c = classes.Values.FirstOrDefault (k => k.StandIn == instance.GetType ())
					?? classes.Values.Where (k => k.StandIn != null && k.StandIn.IsInstanceOfType (instance)).FirstOrDefault ()
					?? GetClass ("java/lang/Object");
				jo = new JniObject (c);
				jo.Handle = NewHandle (jo);
				jo.Instance = instance;
				by_instance [instance] = jo;
				return jo;
			}
		}

		internal static JniClass GetClass (string name)
		{
			lock (gate) {
				JniClass c;
				if (!classes.TryGetValue (name, out c)) {
					c = new JniClass { Name = name };
					c.Handle = NewHandle (c);
					if (name != "java/lang/Object")
						c.Super = GetClass ("java/lang/Object");
					classes [name] = c;
				}
				return c;
			}
		}

		static T Entry<T> (IntPtr handle) where T : class
		{
			lock (gate) {
				object e;
				return handle != IntPtr.Zero && entries.TryGetValue (handle, out e) ? e as T : null;
			}
		}

		internal static IntPtr NewObjectHandle (string jniClassName, object value)
		{
			lock (gate) {
				var jo = new JniObject (GetClass (jniClassName)) { Instance = value, IsValue = true };
				jo.Handle = NewHandle (jo);
				return jo.Handle;
			}
		}

		/// <summary>
		/// Records the managed peer of a Java object (from Java.Lang.Object's constructor and SetHandle); the first
		/// peer stays, a later wrapper of another type does not replace it.
		/// </summary>
		internal static void SetPeer (IntPtr handle, IJavaObject peer)
		{
			JniObject jo = GetJniObject (handle);
			if (jo != null && jo.Peer == null)
				jo.Peer = peer;
		}

		internal static IJavaObject GetPeer (IntPtr handle)
		{
			JniObject jo = GetJniObject (handle);
			return jo == null ? null : jo.Peer;
		}

		// ---- classes and method ids ----

		public static IntPtr FindClass (string classname)
		{
			return GetClass (classname).Handle;
		}

		public static IntPtr FindClass (string className, ref IntPtr cachedJniClassHandle)
		{
			if (cachedJniClassHandle == IntPtr.Zero)
				cachedJniClassHandle = FindClass (className);
			return cachedJniClassHandle;
		}

		public static IntPtr GetMethodID (IntPtr kls, string name, string signature)
		{
			return GetMethod (kls, name, signature, false);
		}

		public static IntPtr GetStaticMethodID (IntPtr jclass, string name, string jniSignature)
		{
			return GetMethod (jclass, name, jniSignature, true);
		}

		static IntPtr GetMethod (IntPtr kls, string name, string signature, bool isStatic)
		{
			JniClass c = Entry<JniClass> (kls);
			if (c == null)
				throw new ArgumentException ("Not a class handle.", nameof (kls));
			string key = c.Name + "." + name + signature + (isStatic ? "S" : "");
			lock (gate) {
				JniMethod m;
				if (!methods.TryGetValue (key, out m)) {
					m = new JniMethod { Class = c, Name = name, Signature = signature, IsStatic = isStatic };
					m.Handle = NewHandle (m);
					methods [key] = m;
				}
				return m.Handle;
			}
		}

		public static IntPtr GetObjectClass (IntPtr jobject)
		{
			JniObject jo = GetJniObject (jobject);
			return jo == null ? IntPtr.Zero : jo.Class.Handle;
		}

		public static string GetClassNameFromInstance (IntPtr jobject)
		{
			JniObject jo = GetJniObject (jobject);
			return jo == null ? null : jo.Class.Name.Replace ('/', '.');
		}

		/// <summary>
		/// True when the object's class is the class or derives from it. The table knows no interfaces, so an
		/// object is taken to be an instance of any class that is not in its line of classes but has no Java side.
		/// </summary>
		public static bool IsInstanceOf (IntPtr obj, IntPtr clazz)
		{
			JniObject jo = GetJniObject (obj);
			JniClass c = Entry<JniClass> (clazz);
			if (jo == null || c == null)
				return false;
			return jo.Class.IsA (c) || c.StandIn == null;
		}

		// ---- references ----

		public static IntPtr NewGlobalRef (IntPtr jobject)
		{
			return jobject;
		}

		public static void DeleteGlobalRef (IntPtr jobject)
		{
		}

		/// <summary>
		/// Frees a string, array or stream value; objects stay in the table with their peers.
		/// </summary>
		public static void DeleteLocalRef (IntPtr jobject)
		{
			lock (gate) {
				object e;
				if (jobject != IntPtr.Zero && entries.TryGetValue (jobject, out e) && e is JniObject jo && jo.IsValue)
					entries.Remove (jobject);
			}
		}

		public static IntPtr ToLocalJniHandle (IJavaObject value)
		{
			if (value == null)
				return IntPtr.Zero;
			if (value.Handle != IntPtr.Zero)
				return value.Handle;
			// A managed object with no Java object yet (a plain stand-in view or context) gets one of its own.
			lock (gate) {
				var jo = new JniObject (GetClass (RegisteredName (value.GetType ()) ?? "java/lang/Object")) { Peer = value };
				jo.Handle = NewHandle (jo);
				if (value is Java.Lang.Object o)
					o.SetHandleOnly (jo.Handle);
				else if (value is Java.Lang.Throwable t)
					t.SetHandleOnly (jo.Handle);
				return jo.Handle;
			}
		}

		static string RegisteredName (Type type)
		{
			for (Type t = type; t != null; t = t.BaseType) {
				var r = t.GetCustomAttribute<RegisterAttribute> (false);
				if (r != null)
					return r.Name;
			}
			return null;
		}

		// ---- strings and arrays ----

		public static IntPtr NewString (string text)
		{
			return text == null ? IntPtr.Zero : NewObjectHandle ("java/lang/String", text);
		}

		public static string GetString (IntPtr value, JniHandleOwnership transfer)
		{
			JniObject jo = GetJniObject (value);
			string s = jo == null ? null : jo.Instance as string;
			if (transfer != JniHandleOwnership.DoNotTransfer)
				DeleteLocalRef (value);
			return s;
		}

		public static Array GetArray (IntPtr array_ptr, JniHandleOwnership transfer, Type element_type)
		{
			JniObject jo = GetJniObject (array_ptr);
			Array a = jo == null ? null : jo.Instance as Array;
			Array copy = null;
			if (a != null) {
				copy = Array.CreateInstance (element_type, a.Length);
				for (int i = 0; i < a.Length; i++)
					copy.SetValue (ConvertTo (a.GetValue (i), element_type), i);
			}
			if (transfer != JniHandleOwnership.DoNotTransfer)
				DeleteLocalRef (array_ptr);
			return copy;
		}

		static IntPtr NewArrayOf (string jniClassName, Array array)
		{
			return array == null ? IntPtr.Zero : NewObjectHandle (jniClassName, array.Clone ());
		}

		public static IntPtr NewArray (int[] array) { return NewArrayOf ("[I", array); }
		public static IntPtr NewArray (double[] array) { return NewArrayOf ("[D", array); }
		public static IntPtr NewArray (byte[] array) { return NewArrayOf ("[B", array); }
		public static IntPtr NewArray (string[] array) { return NewArrayOf ("[Ljava/lang/String;", array); }

		static void CopyFrom (IntPtr src, Array dest)
		{
			JniObject jo = GetJniObject (src);
			if (jo != null && jo.Instance is Array a && dest != null)
				Array.Copy (a, dest, Math.Min (a.Length, dest.Length));
		}

		static void CopyTo (Array src, IntPtr dest)
		{
			JniObject jo = GetJniObject (dest);
			if (jo != null && jo.Instance is Array a && src != null)
				Array.Copy (src, a, Math.Min (a.Length, src.Length));
		}

		public static void CopyArray (IntPtr src, int[] dest) { CopyFrom (src, dest); }
		public static void CopyArray (int[] src, IntPtr dest) { CopyTo (src, dest); }
		public static void CopyArray (IntPtr src, double[] dest) { CopyFrom (src, dest); }
		public static void CopyArray (double[] src, IntPtr dest) { CopyTo (src, dest); }
		public static void CopyArray (IntPtr src, byte[] dest) { CopyFrom (src, dest); }
		public static void CopyArray (IntPtr src, string[] dest) { CopyFrom (src, dest); }

		// ---- creating instances ----

		public static IntPtr StartCreateInstance (IntPtr jclass, IntPtr constructorId, params JValue[] constructorParameters)
		{
			JniClass c = Entry<JniClass> (jclass);
			if (c == null)
				throw new ArgumentException ("Not a class handle.", nameof (jclass));
			return Allocate (c);
		}

		/// <summary>
		/// A managed subclass gets an object of the nearest Java class its bases are registered for.
		/// </summary>
		public static IntPtr StartCreateInstance (Type type, string jniCtorSignature, params JValue[] constructorParameters)
		{
			return Allocate (GetClass (RegisteredName (type) ?? "java/lang/Object"));
		}

		public static IntPtr StartCreateInstance (string jniClassName, string jniCtorSignature, params JValue[] constructorParameters)
		{
			return Allocate (GetClass (jniClassName));
		}

		static IntPtr Allocate (JniClass c)
		{
			lock (gate) {
				var jo = new JniObject (c);
				jo.Handle = NewHandle (jo);
				return jo.Handle;
			}
		}

		public static void FinishCreateInstance (IntPtr instance, IntPtr jclass, IntPtr constructorId, params JValue[] constructorParameters)
		{
			JniMethod m = Entry<JniMethod> (constructorId);
			Construct (instance, m == null ? "()V" : m.Signature, constructorParameters);
		}

		public static void FinishCreateInstance (IntPtr instance, string jniCtorSignature, params JValue[] constructorParameters)
		{
			Construct (instance, jniCtorSignature, constructorParameters);
		}

		/// <summary>
		/// Runs the Java constructor: the registered Java side's constructor that takes these arguments.
		/// </summary>
		static void Construct (IntPtr instance, string signature, JValue[] args)
		{
			JniObject jo = GetJniObject (instance);
			JniClass impl = jo == null ? null : jo.Class.Implemented;
			if (impl == null)
				return;
			JniSignature sig = JniSignature.Parse (signature);
			object[] values = sig.ToJava (args);
			ConstructorInfo ctor = impl.StandIn.GetConstructors ()
				.FirstOrDefault (c => JniSignature.Fits (c.GetParameters (), values, sig));
			if (ctor == null)
				throw new Java.Lang.RuntimeException ("No constructor " + impl.Name + signature);
			object made = Run (() => ctor.Invoke (JniSignature.Arguments (ctor.GetParameters (), values)));
			lock (gate) {
				jo.Instance = made;
				by_instance [made] = jo;
			}
		}

		// ---- calls ----

		static object Call (IntPtr jobject, IntPtr jmethod, JValue[] args)
		{
			JniMethod m = Entry<JniMethod> (jmethod);
			JniObject jo = GetJniObject (jobject);
			if (m == null)
				throw new ArgumentException ("Not a method id.", nameof (jmethod));
			if (jo == null)
				throw new Java.Lang.RuntimeException ("Attempt to invoke " + m.Name + " on a null object reference");
			JniSignature sig = JniSignature.Parse (m.Signature);
			return jo.Invoke (m.Name, sig, sig.ToJava (args));
		}

		static object CallStatic (IntPtr jclass, IntPtr jmethod, JValue[] args)
		{
			JniMethod m = Entry<JniMethod> (jmethod);
			JniClass c = Entry<JniClass> (jclass);
			if (m == null || c == null)
				throw new ArgumentException ("Not a class or method id.");
			JniClass impl = c.Implemented;
			if (impl == null)
				return null;
			JniSignature sig = JniSignature.Parse (m.Signature);
			object[] values = sig.ToJava (args);
			MethodInfo mi = JniSignature.FindMethod (impl.StandIn, m.Name, sig, values, BindingFlags.Public | BindingFlags.Static);
			if (mi == null)
				return null;
			return Run (() => mi.Invoke (null, JniSignature.Arguments (mi.GetParameters (), values)));
		}

		/// <summary>
		/// Runs a call of the Java side; what it throws surfaces as a Java exception, as a JNI call's would.
		/// </summary>
		internal static object Run (Func<object> call)
		{
			try {
				return call ();
			} catch (TargetInvocationException e) when (e.InnerException != null) {
				if (e.InnerException is Java.Lang.Throwable)
					ExceptionDispatchInfo.Capture (e.InnerException).Throw ();
				throw new Java.Lang.RuntimeException (e.InnerException.Message);
			}
		}

		static T Result<T> (object value)
		{
			return value == null ? default (T) : (T) ConvertTo (value, typeof (T));
		}

		static IntPtr ResultHandle (object value)
		{
			return JniSignature.ToHandle (value);
		}

		internal static object ConvertTo (object value, Type type)
		{
			if (value == null || type.IsInstanceOfType (value))
				return value;
			if (value is IConvertible && typeof (IConvertible).IsAssignableFrom (type))
				return Convert.ChangeType (value, type);
			return value;
		}

		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms) { Call (jobject, jmethod, parms); }
		public static bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms) { return Result<bool> (Call (jobject, jmethod, parms)); }
		public static int CallIntMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms) { return Result<int> (Call (jobject, jmethod, parms)); }
		public static long CallLongMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms) { return Result<long> (Call (jobject, jmethod, parms)); }
		public static double CallDoubleMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms) { return Result<double> (Call (jobject, jmethod, parms)); }
		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms) { return ResultHandle (Call (jobject, jmethod, parms)); }

		public static void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) { Call (jobject, jmethod, parms); }
		public static bool CallNonvirtualBooleanMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) { return Result<bool> (Call (jobject, jmethod, parms)); }
		public static int CallNonvirtualIntMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) { return Result<int> (Call (jobject, jmethod, parms)); }
		public static long CallNonvirtualLongMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) { return Result<long> (Call (jobject, jmethod, parms)); }
		public static double CallNonvirtualDoubleMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) { return Result<double> (Call (jobject, jmethod, parms)); }
		public static IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) { return ResultHandle (Call (jobject, jmethod, parms)); }

		public static void CallStaticVoidMethod (IntPtr jclass, IntPtr jmethod, params JValue[] parms) { CallStatic (jclass, jmethod, parms); }
		public static IntPtr CallStaticObjectMethod (IntPtr jclass, IntPtr jmethod, params JValue[] parms) { return ResultHandle (CallStatic (jclass, jmethod, parms)); }
	}
}
