using System;
using Android.Runtime;

namespace pdftron.PDF.Controls {

	public partial class SimpleColorPickerDialog {

		internal partial class IOnColorClickListenerInvoker {

			/// <summary>
			/// Calls onColorClicked on the Java listener this invoker wraps.
			/// </summary>
			public void OnColorClicked (int p0)
			{
				if (id_onColorClicked_I == IntPtr.Zero)
					id_onColorClicked_I = JNIEnv.GetMethodID (class_ref, "onColorClicked", "(I)V");
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onColorClicked_I, new JValue (p0));
			}
		}
	}
}
