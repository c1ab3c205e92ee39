using System;
using Android.Runtime;

namespace pdftron.PDF.Controls {
	
	
	// Metadata.xml XPath class reference: path="/api/package[@name='pdftron.PDF.Controls']/class[@name='SimpleColorPickerDialog']"
	[global::Android.Runtime.Register ("pdftron/PDF/Controls/SimpleColorPickerDialog", DoNotGenerateAcw=true)]
	public partial class SimpleColorPickerDialog : global::Android.App.AlertDialog {
		internal static new System.IntPtr java_class_handle;
		
		internal static System.IntPtr class_ref {
			get {
				return global::Android.Runtime.JNIEnv.FindClass ("pdftron/PDF/Controls/SimpleColorPickerDialog", ref SimpleColorPickerDialog.java_class_handle);
			}
		}
		
		protected SimpleColorPickerDialog (System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : 
				base (javaReference, transfer)
		{
		}
		
		protected override System.IntPtr ThresholdClass {
			get {
				return SimpleColorPickerDialog.class_ref;
			}
		}
		
		protected override global::System.Type ThresholdType {
			get {
				return typeof (SimpleColorPickerDialog);
			}
		}
		
		static IntPtr id_ctor_Landroid_content_Context_I;
		static IntPtr id_ctor_Landroid_content_Context_II;
		
	// Metadata.xml XPath field reference: path="/api/package[@name='pdftron.PDF.Controls']/class[@name='SimpleColorPickerDialog']/field[@name='TYPE_FILL']"
		[global::Android.Runtime.Register ("TYPE_FILL")]
		public const int TypeFill = 4;
	// Metadata.xml XPath field reference: path="/api/package[@name='pdftron.PDF.Controls']/class[@name='SimpleColorPickerDialog']/field[@name='TYPE_FREE_TEXT']"
		[global::Android.Runtime.Register ("TYPE_FREE_TEXT")]
		public const int TypeFreeText = 1;
	// Metadata.xml XPath field reference: path="/api/package[@name='pdftron.PDF.Controls']/class[@name='SimpleColorPickerDialog']/field[@name='TYPE_HIGHLIGHT']"
		[global::Android.Runtime.Register ("TYPE_HIGHLIGHT")]
		public const int TypeHighlight = 2;
	// Metadata.xml XPath field reference: path="/api/package[@name='pdftron.PDF.Controls']/class[@name='SimpleColorPickerDialog']/field[@name='TYPE_SIMPLE_SHAPE']"
		[global::Android.Runtime.Register ("TYPE_SIMPLE_SHAPE")]
		public const int TypeSimpleShape = 0;
	// Metadata.xml XPath field reference: path="/api/package[@name='pdftron.PDF.Controls']/class[@name='SimpleColorPickerDialog']/field[@name='TYPE_TEXT_MARKUP']"
		[global::Android.Runtime.Register ("TYPE_TEXT_MARKUP")]
		public const int TypeTextMarkup = 3;
		
	}
	
	public partial class SimpleColorPickerDialog {
		
		public class ColorClickEventArgs : global::System.EventArgs {
			
			public ColorClickEventArgs (int p0)
			{
				this.p0 = p0;
			}
			
			int p0;
			public int P0 {
				get { return p0; }
			}
		}
		
		[global::Android.Runtime.Register ("mono/pdftron/PDF/Controls/SimpleColorPickerDialog_OnColorClickListenerImplementor")]
		internal sealed partial class IOnColorClickListenerImplementor : global::Java.Lang.Object, global::pdftron.PDF.Controls.SimpleColorPickerDialog.IOnColorClickListener {
			
			object sender;
			
			public IOnColorClickListenerImplementor (object sender)
				: base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/pdftron/PDF/Controls/SimpleColorPickerDialog_OnColorClickListenerImplementor", "()V"), 
					global::Android.Runtime.JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}
			
			public global::System.EventHandler<global::pdftron.PDF.Controls.SimpleColorPickerDialog.ColorClickEventArgs> Handler;
			
			public void OnColorClicked (int p0)
			{
				global::System.EventHandler<SimpleColorPickerDialog.ColorClickEventArgs> handler = this.Handler;
				if (handler != null)
					handler (this.sender, new ColorClickEventArgs (p0));
			}
			
			internal static bool __IsEmpty (global::pdftron.PDF.Controls.SimpleColorPickerDialog.IOnColorClickListenerImplementor value)
			{
				return value.Handler == null;
			}
		}
		
		[global::Android.Runtime.Register ("pdftron/PDF/Controls/SimpleColorPickerDialog$OnColorClickListener", "", "pdftron.PDF.Controls.SimpleColorPickerDialog/IOnColorClickListenerInvoker")]
		public partial interface IOnColorClickListener : global::Android.Runtime.IJavaObject {
			
			// Metadata.xml XPath method reference: path="/api/package[@name='pdftron.PDF.Controls']/interface[@name='SimpleColorPickerDialog.OnColorClickListener']/method[@name='onColorClicked' and count(parameter)=1 and parameter[1][@type='int']]"
			[global::Android.Runtime.Register ("onColorClicked", "(I)V", "GetOnColorClicked_IHandler:pdftron.PDF.Controls.SimpleColorPickerDialog/IOnColorClickListenerInvoker, MelriRa")]
			void OnColorClicked (int p0);
		}
		
		[global::Android.Runtime.Register ("pdftron/PDF/Controls/SimpleColorPickerDialog$OnColorClickListener", DoNotGenerateAcw=true)]
		internal partial class IOnColorClickListenerInvoker : global::Java.Lang.Object, IOnColorClickListener {
			
			static System.IntPtr java_class_ref = JNIEnv.FindClass ("pdftron/PDF/Controls/SimpleColorPickerDialog$OnColorClickListener");
			
			IntPtr class_ref;
			
			public static global::pdftron.PDF.Controls.SimpleColorPickerDialog.IOnColorClickListener GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::pdftron.PDF.Controls.SimpleColorPickerDialog.IOnColorClickListener> (handle, transfer);
			}
			
			static IntPtr Validate (IntPtr handle)
			{
				if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "pdftron.PDF.Controls.SimpleColorPickerDialog.OnColorClickListener"));
				return handle;
			}
			
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}
			
			public IOnColorClickListenerInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}
			
			protected override IntPtr ThresholdClass {
				get { return this.class_ref; }
			}
			
			protected override global::System.Type ThresholdType {
				get { return typeof (IOnColorClickListenerInvoker); }
			}
			
#pragma warning disable 0169
			static Delegate cb_onColorClicked_I;
			IntPtr id_onColorClicked_I;
			static Delegate GetOnColorClicked_IHandler ()
			{
				if (cb_onColorClicked_I == null)
					cb_onColorClicked_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_OnColorClicked_I);
				return cb_onColorClicked_I;
			}

			
			static void n_OnColorClicked_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::pdftron.PDF.Controls.SimpleColorPickerDialog.IOnColorClickListener __this = global::Java.Lang.Object.GetObject<global::pdftron.PDF.Controls.SimpleColorPickerDialog.IOnColorClickListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				__this.OnColorClicked (p0);
			}

#pragma warning restore 0169
		}		
	}
}
