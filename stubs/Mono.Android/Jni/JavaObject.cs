// Stand-in for the JNI members of Mono.Android's Java.Lang.Object and Java.Lang.Throwable (Handle, the (IntPtr,
// JniHandleOwnership) constructor, SetHandle, ThresholdClass/ThresholdType, GetObject, DisposeUnlessReferenced):
// a handle is an entry of JNIEnv's in-process table, and GetObject maps it back to its managed peer, making one
// (a binding wrapper or an interface's invoker) when the Java object has none yet.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Android.Runtime;

namespace Java.Lang
{
	public partial class Object : IJavaObject
	{
		IntPtr handle;

		public Object (IntPtr handle, JniHandleOwnership transfer)
		{
			SetHandle (handle, transfer);
		}

		public IntPtr Handle {
			get { return handle; }
		}

		protected virtual IntPtr ThresholdClass {
			get { return JNIEnv.FindClass ("java/lang/Object"); }
		}

		protected virtual Type ThresholdType {
			get { return typeof (Java.Lang.Object); }
		}

		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			handle = value;
			JNIEnv.SetPeer (value, this);
		}

		internal void SetHandleOnly (IntPtr value)
		{
			handle = value;
		}

		/// <summary>
		/// The Java object stays in the table, so there is nothing to release.
		/// </summary>
		public void DisposeUnlessReferenced ()
		{
		}

		public static T GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
		{
			return GetObject<T> (handle, transfer);
		}

		public static T GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
		{
			return (T) GetObject (handle, transfer, typeof (T));
		}

		/// <summary>
		/// The managed peer of a Java object: the one it has, else a new wrapper of the most derived managed type
		/// registered for its Java class (an interface's invoker for an interface).
		/// </summary>
		public static IJavaObject GetObject (IntPtr handle, JniHandleOwnership transfer, Type type)
		{
			if (handle == IntPtr.Zero)
				return null;
			IJavaObject peer = JNIEnv.GetPeer (handle);
			if (peer != null && type.IsInstanceOfType (peer))
				return peer;
			JniObject jo = JNIEnv.GetJniObject (handle);
			if (jo == null)
				return null;
			Type target = JavaTypes.ManagedTypeFor (jo.Class, type);
			if (target.IsInterface || target.IsAbstract)
				target = JavaTypes.InvokerFor (target) ?? target;
			const BindingFlags ctors = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
			if (target.GetConstructor (ctors, null, new[] { typeof (IntPtr), typeof (JniHandleOwnership) }, null) != null)
				return (IJavaObject) Activator.CreateInstance (target, ctors, null, new object[] { handle, transfer }, null);
			// A platform type of the stand-in that has no JNI constructor: a plain one, tied to the handle.
			var made = (Java.Lang.Object) Activator.CreateInstance (target, true);
			made.SetHandleOnly (handle);
			JNIEnv.SetPeer (handle, made);
			return made;
		}
	}

	public partial class Throwable : IJavaObject
	{
		IntPtr handle;

		public Throwable (IntPtr handle, JniHandleOwnership transfer)
		{
			this.handle = handle;
			JNIEnv.SetPeer (handle, this);
		}

		public IntPtr Handle {
			get { return handle; }
		}

		internal void SetHandleOnly (IntPtr value)
		{
			handle = value;
		}

		public void Dispose ()
		{
		}
	}

	public partial class Exception
	{
		public Exception (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}
	}

	/// <summary>
	/// Java class name to managed type, read from the [Register] attributes of the loaded bindings and from the
	/// packages their __TypeRegistrations hand to TypeManager.
	/// </summary>
	internal static partial class JavaTypes
	{
		static readonly object gate = new object ();
		static readonly HashSet<Assembly> scanned = new HashSet<Assembly> ();
		static readonly Dictionary<string, List<Type>> by_name = new Dictionary<string, List<Type>> ();

		static void Scan ()
		{
			foreach (Assembly a in AppDomain.CurrentDomain.GetAssemblies ()) {
				if (scanned.Contains (a))
					continue;
				scanned.Add (a);
				if (a != typeof (JNIEnv).Assembly && !a.GetReferencedAssemblies ().Any (n => n.Name == typeof (JNIEnv).Assembly.GetName ().Name))
					continue;
				Type[] types;
				try { types = a.GetTypes (); } catch (ReflectionTypeLoadException e) { types = e.Types.Where (t => t != null).ToArray (); }
				foreach (Type t in types) {
					var r = t.GetCustomAttribute<RegisterAttribute> (false);
					if (r == null || r.Signature != null && r.Signature != "")
						continue;
					List<Type> list;
					if (!by_name.TryGetValue (r.Name, out list))
						by_name [r.Name] = list = new List<Type> ();
					list.Add (t);
				}
				// As the Android runtime does at start, the binding's own package table is handed to TypeManager.
				Type reg = a.GetType ("Java.Interop.__TypeRegistrations");
				MethodInfo m = reg == null ? null : reg.GetMethod ("RegisterPackages", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static);
				if (m != null)
					m.Invoke (null, null);
			}
		}

		internal static Type ManagedTypeFor (JniClass c, Type wanted)
		{
			lock (gate) {
				Scan ();
				for (JniClass k = c; k != null; k = k.Super) {
					Type t = Java.Interop.TypeManager.Lookup (k.Name);
					if (t != null && wanted.IsAssignableFrom (t))
						return t;
					List<Type> list;
					if (by_name.TryGetValue (k.Name, out list)) {
						t = list.FirstOrDefault (wanted.IsAssignableFrom);
						if (t != null)
							return t;
					}
				}
				return wanted;
			}
		}

		/// <summary>
		/// The invoker named by an interface's [Register] connector ("ns.Outer/IFooInvoker"), else the type named
		/// like it with "Invoker" after it.
		/// </summary>
		internal static Type InvokerFor (Type type)
		{
			var r = type.GetCustomAttribute<RegisterAttribute> (false);
			string name = r != null && !string.IsNullOrEmpty (r.Connector) ? r.Connector.Split (',') [0].Trim ().Replace ('/', '+') : null;
			return (name == null ? null : type.Assembly.GetType (name))
				?? type.Assembly.GetType (type.FullName + "Invoker");
		}
	}
}
