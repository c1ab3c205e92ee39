using System;
using Android.Runtime;

namespace pdftron.PDF.Utils
{
	public partial class AnalyticsHandlerAdapter
	{
		[global::Android.Runtime.Register ("addCrashExtraData", "(Ljava/lang/String;Ljava/lang/String;)V", "GetAddCrashExtraData_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void AddCrashExtraData (string p0, string p1)
		{
			if (id_addCrashExtraData_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_addCrashExtraData_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "addCrashExtraData", "(Ljava/lang/String;Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_addCrashExtraData_Ljava_lang_String_Ljava_lang_String_, new JValue (native_p0), new JValue (native_p1));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addCrashExtraData", "(Ljava/lang/String;Ljava/lang/String;)V"), new JValue (native_p0), new JValue (native_p1));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		[global::Android.Runtime.Register ("sendEvent", "(Ljava/lang/String;)V", "GetSendEvent_Ljava_lang_String_Handler")]
		public virtual unsafe void SendEvent (string p0)
		{
			if (id_sendEvent_Ljava_lang_String_ == IntPtr.Zero)
				id_sendEvent_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "sendEvent", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_sendEvent_Ljava_lang_String_, new JValue (native_p0));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "sendEvent", "(Ljava/lang/String;)V"), new JValue (native_p0));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[global::Android.Runtime.Register ("sendException", "(Ljava/lang/Exception;)V", "GetSendException_Ljava_lang_Exception_Handler")]
		public virtual unsafe void SendException (global::Java.Lang.Exception p0)
		{
			if (id_sendException_Ljava_lang_Exception_ == IntPtr.Zero)
				id_sendException_Ljava_lang_Exception_ = JNIEnv.GetMethodID (class_ref, "sendException", "(Ljava/lang/Exception;)V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_sendException_Ljava_lang_Exception_, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "sendException", "(Ljava/lang/Exception;)V"), new JValue (p0));
		}
	}

	public partial class SignaturePickerDialog
	{
		[global::Android.Runtime.Register ("setMakeDefaultSignatureCheckboxVisible", "(Z)V", "GetSetMakeDefaultSignatureCheckboxVisible_ZHandler")]
		public virtual unsafe void SetMakeDefaultSignatureCheckboxVisible (bool p0)
		{
			if (id_setMakeDefaultSignatureCheckboxVisible_Z == IntPtr.Zero)
				id_setMakeDefaultSignatureCheckboxVisible_Z = JNIEnv.GetMethodID (class_ref, "setMakeDefaultSignatureCheckboxVisible", "(Z)V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setMakeDefaultSignatureCheckboxVisible_Z, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMakeDefaultSignatureCheckboxVisible", "(Z)V"), new JValue (p0));
		}

		internal partial class ISignaturePickerDialogListenerInvoker
		{
			/// <summary>
			/// Calls signatureDone on the Java listener this invoker wraps.
			/// </summary>
			public void SignatureDone (bool p0)
			{
				if (id_signatureDone_Z == IntPtr.Zero)
					id_signatureDone_Z = JNIEnv.GetMethodID (class_ref, "signatureDone", "(Z)V");
				JNIEnv.CallVoidMethod (Handle, id_signatureDone_Z, new JValue (p0));
			}
		}
	}
}
