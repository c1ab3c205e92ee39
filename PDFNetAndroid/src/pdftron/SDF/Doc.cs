using System;
using Android.Runtime;

namespace pdftron.SDF
{
	/// <summary>
	/// Binds pdftron/SDF/Doc, the document type that SDFDoc and PDFDoc both are and that Annot.Create takes.
	/// </summary>
	[Register ("pdftron/SDF/Doc", DoNotGenerateAcw=true)]
	public class Doc : Java.Lang.Object
	{
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("pdftron/SDF/Doc", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Doc); }
		}

		protected Doc (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
