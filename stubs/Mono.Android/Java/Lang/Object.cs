// Stand-in for java.lang.Object / Throwable / Exception / RuntimeException of Mono.Android.
// Partial so that each part of the stand-in adds the members its callers use in a file of its own.
using System;

namespace Java.Lang
{
	public partial class Object : IDisposable
	{
		public Object() { }

		public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }

		protected virtual void Dispose(bool disposing) { }
	}

	public partial class Throwable : System.Exception
	{
		public Throwable() { }
		public Throwable(string message) : base(message) { }
		public Throwable(string message, System.Exception inner) : base(message, inner) { }
	}

	public partial class Exception : Throwable
	{
		public Exception() { }
		public Exception(string message) : base(message) { }
	}

	public partial class RuntimeException : Exception
	{
		public RuntimeException() { }
		public RuntimeException(string message) : base(message) { }
	}
}
