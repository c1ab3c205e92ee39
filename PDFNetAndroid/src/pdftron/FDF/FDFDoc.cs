using System;
using Android.Runtime;

namespace pdftron.FDF
{
	/// <summary>
	/// Binds pdftron/FDF/FDFDoc: a set of form fields and annotations, read from and written to XFDF files.
	/// </summary>
	[Register ("pdftron/FDF/FDFDoc", DoNotGenerateAcw=true)]
	public class FDFDoc : Java.Lang.Object
	{
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("pdftron/FDF/FDFDoc", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (FDFDoc); }
		}

		protected FDFDoc (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_createFromXFDF_Ljava_lang_String_;
		/// <summary>
		/// Reads the XFDF file at the path. A file that can't be read throws the Java exception.
		/// </summary>
		[Register ("createFromXFDF", "(Ljava/lang/String;)Lpdftron/FDF/FDFDoc;", "")]
		public static unsafe global::pdftron.FDF.FDFDoc CreateFromXFDF (string p0)
		{
			if (id_createFromXFDF_Ljava_lang_String_ == IntPtr.Zero)
				id_createFromXFDF_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "createFromXFDF", "(Ljava/lang/String;)Lpdftron/FDF/FDFDoc;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				return global::Java.Lang.Object.GetObject<global::pdftron.FDF.FDFDoc> (JNIEnv.CallStaticObjectMethod (class_ref, id_createFromXFDF_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_saveAsXFDF_Ljava_lang_String_;
		[Register ("saveAsXFDF", "(Ljava/lang/String;)V", "GetSaveAsXFDF_Ljava_lang_String_Handler")]
		public virtual unsafe void SaveAsXFDF (string p0)
		{
			if (id_saveAsXFDF_Ljava_lang_String_ == IntPtr.Zero)
				id_saveAsXFDF_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "saveAsXFDF", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_saveAsXFDF_Ljava_lang_String_, new JValue (native_p0));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "saveAsXFDF", "(Ljava/lang/String;)V"), new JValue (native_p0));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
	}
}
