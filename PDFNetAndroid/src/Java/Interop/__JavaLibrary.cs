namespace Java.Interop {

	/// <summary>
	/// The library's Java side travels with the binding, as its jar does: loading this assembly registers the Java
	/// classes (the stand-in in stubs/PDFNet) with the runtime.
	/// </summary>
	internal static class __JavaLibrary {

		[global::System.Runtime.CompilerServices.ModuleInitializer]
		internal static void Register ()
		{
			global::PDFNetStandIn.JavaLibrary.Register ();
		}
	}
}
