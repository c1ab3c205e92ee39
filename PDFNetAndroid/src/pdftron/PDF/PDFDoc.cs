using System;
using Android.Runtime;

namespace pdftron.PDF
{
	/// <summary>
	/// Binds pdftron/PDF/PDFDoc: a PDF document opened from a file, its page count, and its annotations moved in
	/// and out through FDF.
	/// </summary>
	[Register ("pdftron/PDF/PDFDoc", DoNotGenerateAcw=true)]
	public class PDFDoc : pdftron.SDF.Doc
	{
		/// <summary>
		/// What fdfExtract takes out of the document: form fields, annotations, or both.
		/// </summary>
		public enum ExtractFlag
		{
			FormsOnly = 0,
			Annots = 1,
			Both = 2,
		}

		internal new static IntPtr java_class_handle;
		internal new static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("pdftron/PDF/PDFDoc", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PDFDoc); }
		}

		protected PDFDoc (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Ljava_lang_String_;
		/// <summary>
		/// Opens the PDF file at the path. A file that can't be opened throws the Java exception out of the
		/// constructor.
		/// </summary>
		[Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe PDFDoc (string p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				if (GetType () != typeof (PDFDoc)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;)V", new JValue (native_p0)),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;)V", new JValue (native_p0));
					return;
				}

				if (id_ctor_Ljava_lang_String_ == IntPtr.Zero)
					id_ctor_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_, new JValue (native_p0)),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_, new JValue (native_p0));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_getPageCount;
		public virtual unsafe int PageCount {
			[Register ("getPageCount", "()I", "GetGetPageCountHandler")]
			get {
				if (id_getPageCount == IntPtr.Zero)
					id_getPageCount = JNIEnv.GetMethodID (class_ref, "getPageCount", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getPageCount);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPageCount", "()I"));
			}
		}

		static IntPtr id_fdfMerge_Lpdftron_FDF_FDFDoc_;
		/// <summary>
		/// Adds the FDF document's annotations to this document.
		/// </summary>
		[Register ("fdfMerge", "(Lpdftron/FDF/FDFDoc;)V", "GetFDFMerge_Lpdftron_FDF_FDFDoc_Handler")]
		public virtual unsafe void FDFMerge (global::pdftron.FDF.FDFDoc p0)
		{
			if (id_fdfMerge_Lpdftron_FDF_FDFDoc_ == IntPtr.Zero)
				id_fdfMerge_Lpdftron_FDF_FDFDoc_ = JNIEnv.GetMethodID (class_ref, "fdfMerge", "(Lpdftron/FDF/FDFDoc;)V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_fdfMerge_Lpdftron_FDF_FDFDoc_, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "fdfMerge", "(Lpdftron/FDF/FDFDoc;)V"), new JValue (p0));
		}

		static IntPtr id_fdfExtract_I;
		/// <summary>
		/// A new FDF document holding what the flag names; the enum goes to Java as its int.
		/// </summary>
		[Register ("fdfExtract", "(I)Lpdftron/FDF/FDFDoc;", "GetFDFExtract_IHandler")]
		public virtual unsafe global::pdftron.FDF.FDFDoc FDFExtract (ExtractFlag p0)
		{
			if (id_fdfExtract_I == IntPtr.Zero)
				id_fdfExtract_I = JNIEnv.GetMethodID (class_ref, "fdfExtract", "(I)Lpdftron/FDF/FDFDoc;");
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::pdftron.FDF.FDFDoc> (JNIEnv.CallObjectMethod (Handle, id_fdfExtract_I, new JValue ((int) p0)), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::pdftron.FDF.FDFDoc> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "fdfExtract", "(I)Lpdftron/FDF/FDFDoc;"), new JValue ((int) p0)), JniHandleOwnership.TransferLocalRef);
		}
	}
}
