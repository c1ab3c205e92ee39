// Stand-in for the Java objects behind JNI handles (no Mono.Android counterpart: the part of the Java VM the JNI stand-in
// needs). A JniObject is one object of JNIEnv's table: its Java class, the object the registered Java side made for it
// (Instance), and its managed peer (Peer). JniSignature reads JNI signatures and converts values across the table.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Android.Runtime
{
	/// <summary>
	/// One Java object of the table. A Java side holds these for the objects handed to it (listeners, views) and calls
	/// their Java methods with Call.
	/// </summary>
	public sealed partial class JniObject
	{
		internal readonly JniClass Class;
		internal bool IsValue;

		internal JniObject (JniClass c)
		{
			Class = c;
		}

		public IntPtr Handle { get; internal set; }

		public string ClassName {
			get { return Class.Name; }
		}

		/// <summary>
		/// The object the registered Java side made for this Java object, or the string, array or stream it holds.
		/// </summary>
		public object Instance { get; internal set; }

		/// <summary>
		/// The managed peer (a binding wrapper, or a listener implementor handed over from managed code).
		/// </summary>
		public IJavaObject Peer { get; internal set; }

		/// <summary>
		/// Calls a Java method of this object as Java code would: on its Java side when a stand-in made it, else on
		/// the managed peer's member registered under that Java name. An object with neither does nothing.
		/// </summary>
		public object Call (string method, params object[] args)
		{
			return Invoke (method, null, args ?? new object[1]);
		}

		internal object Invoke (string name, JniSignature sig, object[] values)
		{
			if (Instance != null && !IsValue) {
				MethodInfo mi = JniSignature.FindMethod (Instance.GetType (), name, sig, values, BindingFlags.Public | BindingFlags.Instance);
				if (mi == null)
					return null;
				return JNIEnv.Run (() => mi.Invoke (Instance, JniSignature.Arguments (mi.GetParameters (), values)));
			}
			IJavaObject peer = Peer;
			if (peer != null) {
				MethodInfo mi = PeerMethod (peer.GetType (), name, values.Length);
				if (mi == null)
					return null;
				return JNIEnv.Run (() => mi.Invoke (peer, JniSignature.Arguments (mi.GetParameters (), values)));
			}
			return null;
		}

		/// <summary>
		/// A method of one of the peer's Java interfaces registered under the Java name (the listener callbacks
		/// an implementor answers).
		/// </summary>
		static MethodInfo PeerMethod (Type type, string name, int count)
		{
			return type.GetInterfaces ()
				.SelectMany (i => i.GetMethods ())
				.FirstOrDefault (m => m.GetParameters ().Length == count
					&& m.GetCustomAttribute<RegisterAttribute> () is RegisterAttribute r && r.Name == name);
		}
	}

	/// <summary>
	/// A JNI method signature, "(Ljava/lang/String;I)V": its parameter descriptors and return descriptor.
	/// </summary>
	internal sealed partial class JniSignature
	{
		internal readonly List<string> Parameters = new List<string> ();
		internal string Return;

		internal static JniSignature Parse (string signature)
		{
			var sig = new JniSignature ();
			int i = signature.IndexOf ('(') + 1;
			while (i < signature.Length && signature [i] != ')')
				sig.Parameters.Add (Next (signature, ref i));
			i++;
			sig.Return = i < signature.Length ? Next (signature, ref i) : "V";
			return sig;
		}

		static string Next (string s, ref int i)
		{
			int start = i;
			while (s [i] == '[')
				i++;
			if (s [i] == 'L')
				i = s.IndexOf (';', i);
			i++;
			return s.Substring (start, i - start);
		}

		/// <summary>
		/// The Java values of the arguments: primitives as such, objects as their table entries (or null).
		/// </summary>
		internal object[] ToJava (JValue[] args)
		{
			var values = new object [Parameters.Count];
			for (int i = 0; i < values.Length && args != null && i < args.Length; i++) {
				object v = args [i].Value;
				switch (Parameters [i]) {
				case "Z": values [i] = Convert.ToBoolean (v); break;
				case "B": values [i] = Convert.ToSByte (v); break;
				case "C": values [i] = Convert.ToChar (v); break;
				case "S": values [i] = Convert.ToInt16 (v); break;
				case "I": values [i] = Convert.ToInt32 (v); break;
				case "J": values [i] = Convert.ToInt64 (v); break;
				case "F": values [i] = Convert.ToSingle (v); break;
				case "D": values [i] = Convert.ToDouble (v); break;
				default: values [i] = v is IntPtr h ? JNIEnv.GetJniObject (h) : null; break;
				}
			}
			return values;
		}

		static readonly Dictionary<string, Type> primitives = new Dictionary<string, Type> {
			{ "Z", typeof (bool) }, { "B", typeof (sbyte) }, { "C", typeof (char) }, { "S", typeof (short) },
			{ "I", typeof (int) }, { "J", typeof (long) }, { "F", typeof (float) }, { "D", typeof (double) },
		};

		/// <summary>
		/// A method of the Java side by Java name (case aside) whose parameters take these values.
		/// </summary>
		internal static MethodInfo FindMethod (Type type, string name, JniSignature sig, object[] values, BindingFlags flags)
		{
			return type.GetMethods (flags)
				.Where (m => string.Equals (m.Name, name, StringComparison.OrdinalIgnoreCase))
				.OrderBy (m => m.Name == name ? 0 : 1)
				.FirstOrDefault (m => Fits (m.GetParameters (), values, sig));
		}

		internal static bool Fits (ParameterInfo[] ps, object[] values, JniSignature sig)
		{
			if (ps.Length != values.Length)
				return false;
			for (int i = 0; i < ps.Length; i++) {
				Type t = ps [i].ParameterType;
				Type prim;
				if (sig != null && primitives.TryGetValue (sig.Parameters [i], out prim)) {
					if (t != prim)
						return false;
				} else if (!Accepts (t, values [i]))
					return false;
			}
			return true;
		}

		static bool Accepts (Type t, object v)
		{
			if (v == null)
				return !t.IsValueType;
			if (t.IsInstanceOfType (v))
				return true;
			if (v is JniObject jo)
				return (jo.Instance != null && t.IsInstanceOfType (jo.Instance)) || typeof (IJavaObject).IsAssignableFrom (t);
			if (typeof (IJavaObject).IsAssignableFrom (t))
				return JNIEnv.GetJniObject (v) != null;
			return v is IConvertible && t.IsPrimitive;
		}

		internal static object[] Arguments (ParameterInfo[] ps, object[] values)
		{
			var args = new object [ps.Length];
			for (int i = 0; i < ps.Length; i++)
				args [i] = ToManaged (values [i], ps [i].ParameterType);
			return args;
		}

		/// <summary>
		/// A value for a parameter of this type: the entry itself, the Java side's object, or the managed peer.
		/// </summary>
		static object ToManaged (object v, Type t)
		{
			if (v == null || t.IsInstanceOfType (v))
				return v;
			JniObject jo = v as JniObject;
			if (jo == null && typeof (IJavaObject).IsAssignableFrom (t))
				jo = JNIEnv.GetJniObject (v);
			if (jo != null) {
				if (jo.Instance != null && t.IsInstanceOfType (jo.Instance))
					return jo.Instance;
				if (typeof (IJavaObject).IsAssignableFrom (t))
					return Java.Lang.Object.GetObject (jo.Handle, JniHandleOwnership.DoNotTransfer, t);
				return jo;
			}
			return JNIEnv.ConvertTo (v, t);
		}

		/// <summary>
		/// The handle a Java side's return value is handed back as.
		/// </summary>
		internal static IntPtr ToHandle (object value)
		{
			switch (value) {
			case null: return IntPtr.Zero;
			case string s: return JNIEnv.NewString (s);
			case Array a: return JNIEnv.NewObjectHandle ("[", a);
			case JniObject jo: return jo.Handle;
			case IJavaObject o: return JNIEnv.ToLocalJniHandle (o);
			case System.IO.Stream st: return JNIEnv.NewObjectHandle ("java/io/InputStream", st);
			default: return JNIEnv.GetJniObject (value).Handle;
			}
		}
	}
}
