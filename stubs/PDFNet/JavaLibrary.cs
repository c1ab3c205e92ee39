// Stand-in for the PDF viewer library's Java classes as a whole: the entry point that registers each class's Java side
// (the C# classes of this project) into the JNI stand-in's table, as loading the library's jar makes them known to Java.
using Android.Runtime;

namespace PDFNetStandIn
{
	public static partial class JavaLibrary
	{
		static readonly object gate = new object ();
		static bool registered;

		public static void Register ()
		{
			lock (gate) {
				if (registered)
					return;
				registered = true;
			}
			JNIEnv.RegisterJavaClass ("pdftron/PDF/PDFNet", typeof (JavaPDFNet));
			JNIEnv.RegisterJavaClass ("pdftron/PDF/PDFDoc", typeof (JavaPDFDoc), "pdftron/SDF/Doc");
			JNIEnv.RegisterJavaClass ("pdftron/FDF/FDFDoc", typeof (JavaFDFDoc));
			JNIEnv.RegisterJavaClass ("pdftron/PDF/PDFViewCtrl", typeof (JavaPDFViewCtrl));
			JNIEnv.RegisterJavaClass ("pdftron/PDF/Tools/ToolManager", typeof (JavaToolManager));
			JNIEnv.RegisterJavaClass ("pdftron/PDF/Tools/Pan", typeof (JavaTool));
			JNIEnv.RegisterJavaClass ("pdftron/PDF/Annot", typeof (JavaAnnot));
			JNIEnv.RegisterJavaClass ("pdftron/PDF/PDFViewCtrl$Selection", typeof (JavaSelection));
		}
	}

	/// <summary>
	/// What the library throws (pdftron/Common/PDFNetException); it reaches the binding's callers as a Java exception.
	/// </summary>
	[Register ("pdftron/Common/PDFNetException")]
	public partial class PDFNetException : Java.Lang.Exception
	{
		public PDFNetException (string message) : base (message)
		{
		}
	}
}
