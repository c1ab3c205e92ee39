using System;
using Android.Runtime;

namespace pdftron.PDF
{
	/// <summary>
	/// Binds pdftron/PDF/PDFNet, the library's static set-up: initialization with the licence key and the caches.
	/// </summary>
	[Register ("pdftron/PDF/PDFNet", DoNotGenerateAcw=true)]
	public class PDFNet : Java.Lang.Object
	{
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("pdftron/PDF/PDFNet", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PDFNet); }
		}

		protected PDFNet (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_initialize_Landroid_content_Context_Ljava_lang_String_;
		/// <summary>
		/// Starts the library with the licence key given; the key goes to Java as it is.
		/// </summary>
		[Register ("initialize", "(Landroid/content/Context;Ljava/lang/String;)V", "")]
		public static unsafe void Initialize (global::Android.Content.Context p0, string p1)
		{
			if (id_initialize_Landroid_content_Context_Ljava_lang_String_ == IntPtr.Zero)
				id_initialize_Landroid_content_Context_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "initialize", "(Landroid/content/Context;Ljava/lang/String;)V");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JNIEnv.CallStaticVoidMethod (class_ref, id_initialize_Landroid_content_Context_Ljava_lang_String_, new JValue (p0), new JValue (native_p1));
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		static IntPtr id_setDefaultDiskCachingEnabled_Z;
		[Register ("setDefaultDiskCachingEnabled", "(Z)V", "")]
		public static unsafe void SetDefaultDiskCachingEnabled (bool p0)
		{
			if (id_setDefaultDiskCachingEnabled_Z == IntPtr.Zero)
				id_setDefaultDiskCachingEnabled_Z = JNIEnv.GetStaticMethodID (class_ref, "setDefaultDiskCachingEnabled", "(Z)V");
			JNIEnv.CallStaticVoidMethod (class_ref, id_setDefaultDiskCachingEnabled_Z, new JValue (p0));
		}

		static IntPtr id_setViewerCache_JZ;
		/// <summary>
		/// The viewer's cache size in bytes, a Java long.
		/// </summary>
		[Register ("setViewerCache", "(JZ)V", "")]
		public static unsafe void SetViewerCache (long p0, bool p1)
		{
			if (id_setViewerCache_JZ == IntPtr.Zero)
				id_setViewerCache_JZ = JNIEnv.GetStaticMethodID (class_ref, "setViewerCache", "(JZ)V");
			JNIEnv.CallStaticVoidMethod (class_ref, id_setViewerCache_JZ, new JValue (p0), new JValue (p1));
		}
	}
}
