// Stand-in for the JNI value types of Mono.Android's Android.Runtime namespace (JniHandleOwnership, IJavaObject,
// RegisterAttribute, JValue, JNINativeWrapper, InputStreamAdapter). Values cross into the in-process Java object
// table of JNIEnv (JNIEnv.cs) instead of a Java VM.
using System;

namespace Android.Runtime
{
	public enum JniHandleOwnership
	{
		DoNotTransfer = 0,
		TransferLocalRef = 1,
	}

	public partial interface IJavaObject : IDisposable
	{
		IntPtr Handle { get; }
	}

	/// <summary>
	/// Ties a managed type or member to its Java name and JNI signature; the stand-in's table reads it to map
	/// Java classes to managed types and Java method names to managed members.
	/// </summary>
	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Constructor | AttributeTargets.Field | AttributeTargets.Interface | AttributeTargets.Method, AllowMultiple = false)]
	public sealed partial class RegisterAttribute : Attribute
	{
		public RegisterAttribute (string name)
		{
			Name = name;
		}

		public RegisterAttribute (string name, string signature, string connector)
		{
			Name = name;
			Signature = signature;
			Connector = connector;
		}

		public string Name { get; private set; }
		public string Signature { get; private set; }
		public string Connector { get; private set; }
		public bool DoNotGenerateAcw { get; set; }
	}

	/// <summary>
	/// One argument of a JNI call. Object arguments are handles of the table.
	/// </summary>
	public partial struct JValue
	{
		internal readonly object Value;

		public JValue (bool value) { Value = value; }
		public JValue (int value) { Value = value; }
		public JValue (long value) { Value = value; }
		public JValue (float value) { Value = value; }
		public JValue (double value) { Value = value; }
		public JValue (IntPtr value) { Value = value; }
		public JValue (IJavaObject value) { Value = JNIEnv.ToLocalJniHandle (value); }
	}

	public static partial class JNINativeWrapper
	{
		/// <summary>
		/// No native frame is crossed in process, so the callback delegate is used as it is.
		/// </summary>
		public static Delegate CreateDelegate (Delegate dlg)
		{
			return dlg;
		}
	}

	public static partial class InputStreamAdapter
	{
		/// <summary>
		/// A .NET stream handed to Java as a java/io/InputStream: the table keeps the stream itself.
		/// </summary>
		public static IntPtr ToLocalJniHandle (System.IO.Stream value)
		{
			if (value == null)
				return IntPtr.Zero;
			return JNIEnv.NewObjectHandle ("java/io/InputStream", value);
		}
	}
}
