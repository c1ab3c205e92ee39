/*
 * Binds a group of Java setter methods of the PDFViewCtrl view to C# and lets calls from Java
 * reach managed overrides of them. Each setter uses a set of static caches shared by every
 * instance. A managed call into a SetX method looks up the Java method ID once. It then either
 * calls the Java method virtually or, for a managed subclass, calls the base Java implementation
 * nonvirtually. A call from Java into a managed subclass goes through the handler named in the
 * Register attribute, which builds a delegate to the matching n_ method on first request. That n_
 * method finds the managed peer and calls the virtual SetX, so int, boolean and long values and
 * listener objects cross the boundary in the order their JNI signature gives.
 */
using System;

using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace pdftron.PDF
{
    [global::Android.Runtime.RegisterAttribute("pdftron/PDF/PDFViewCtrl", DoNotGenerateAcw=true)]
    public partial class PDFViewCtrl : global::Android.Views.ViewGroup {
				
		
		/// <summary>
		/// Holds the JNI-callable delegate for the Java-to-managed path of setHorizontalAlign. It
		/// is static, so one wrapper serves every instance and stays referenced while the type is
		/// loaded instead of being rebuilt for each registration.
		/// </summary>
		static Delegate cb_setHorizontalAlign_I;
#pragma warning disable 0169
		/// <summary>
		/// Connector named by string as the third argument of the Register attribute on
		/// SetHorizontalAlign. The runtime finds it by that name when it binds the native methods
		/// of a Java peer for a managed subclass, so renaming it without updating the attribute
		/// breaks that binding.
		/// </summary>
		static Delegate GetSetHorizontalAlign_IHandler ()
		{
			// Created on the first request only, and later requests return the same delegate.
			// JNINativeWrapper.CreateDelegate wraps n_SetHorizontalAlign_I so that a managed
			// exception thrown inside it is handled at the JNI boundary instead of unwinding
			// through Java frames.
			if (cb_setHorizontalAlign_I == null)
				cb_setHorizontalAlign_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetHorizontalAlign_I);
			return cb_setHorizontalAlign_I;
		}

		/// <summary>
		/// Entry point from Java. jnienv is the calling thread's JNI environment, native__this is
		/// the Java object the call arrived on, and p0 is the int exactly as Java passed it, with
		/// no range check here.
		/// </summary>
		static void n_SetHorizontalAlign_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			// Finds or creates the managed peer for the Java object. DoNotTransfer leaves the
			// incoming reference owned by the caller, so nothing here may release it.
			global::pdftron.PDF.PDFViewCtrl __this = global::Java.Lang.Object.GetObject<global::pdftron.PDF.PDFViewCtrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Dispatches through the virtual method, so a managed override in a subclass receives
			// the value. An override that calls base lands in SetHorizontalAlign below and takes
			// its nonvirtual branch.
			__this.SetHorizontalAlign (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached JNI method ID for setHorizontalAlign with signature (I)V, which takes one int and
		/// returns void. IntPtr.Zero means it has not been looked up yet.
		/// </summary>
		static IntPtr id_setHorizontalAlign_I;
		
		// Metadata.xml XPath method reference: path="/api/package[@name='pdftron.PDF']/class[@name='PDFViewCtrl']/method[@name='setHorizontalAlign' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setHorizontalAlign", "(I)V", "GetSetHorizontalAlign_IHandler")]
		public virtual unsafe void SetHorizontalAlign (int p0)
		{
			// Resolves the ID against class_ref on the first call and keeps it for all later calls
			// from any instance.
			if (id_setHorizontalAlign_I == IntPtr.Zero)
				id_setHorizontalAlign_I = JNIEnv.GetMethodID (class_ref, "setHorizontalAlign", "(I)V");
			// Chooses between virtual and nonvirtual dispatch. For an object whose runtime type is
			// exactly the bound type, GetType() equals ThresholdType and the Java method is called
			// normally, so any Java-side override still applies. For a managed subclass the types
			// differ, and the Java implementation on ThresholdClass is called directly. A virtual
			// call there would reach the subclass's Java peer, come back through
			// n_SetHorizontalAlign_I into the managed override, and recurse if that override calls
			// base.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setHorizontalAlign_I, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setHorizontalAlign", "(I)V"), new JValue (p0));
		}
		
		
		/// <summary>
		/// Same caching role as cb_setHorizontalAlign_I, here for setImageSmoothing. Its single
		/// argument is a boolean, so the delegate type carries bool after the two JNI pointers.
		/// </summary>
		static Delegate cb_setImageSmoothing_Z;
#pragma warning disable 0169
		static Delegate GetSetImageSmoothing_ZHandler ()
		{
			// The Action<IntPtr, IntPtr, bool> cast must match the parameters of
			// n_SetImageSmoothing_Z exactly, or the method group conversion will not compile.
			if (cb_setImageSmoothing_Z == null)
				cb_setImageSmoothing_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetImageSmoothing_Z);
			return cb_setImageSmoothing_Z;
		}

		/// <summary>
		/// The Java boolean arrives already as a C# bool; only the environment and the receiver
		/// come in as raw pointers.
		/// </summary>
		static void n_SetImageSmoothing_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::pdftron.PDF.PDFViewCtrl __this = global::Java.Lang.Object.GetObject<global::pdftron.PDF.PDFViewCtrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Virtual call, so a subclass override of SetImageSmoothing sees the flag before any
			// base Java code runs.
			__this.SetImageSmoothing (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for setImageSmoothing(Z)V, where Z is the JNI type code for boolean.
		/// </summary>
		static IntPtr id_setImageSmoothing_Z;
		
		// Metadata.xml XPath method reference: path="/api/package[@name='pdftron.PDF']/class[@name='PDFViewCtrl']/method[@name='setImageSmoothing' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setImageSmoothing", "(Z)V", "GetSetImageSmoothing_ZHandler")]
		public virtual unsafe void SetImageSmoothing (bool p0)
		{
			if (id_setImageSmoothing_Z == IntPtr.Zero)
				id_setImageSmoothing_Z = JNIEnv.GetMethodID (class_ref, "setImageSmoothing", "(Z)V");
			// On either branch the bool is wrapped in a JValue so it fills the boolean argument
			// that the Z in the signature tells Java to read.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setImageSmoothing_Z, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setImageSmoothing", "(Z)V"), new JValue (p0));
		}
		
		
		/// <summary>
		/// Delegate cache for the Java-to-managed route of setInteractionEnabled, shared by all
		/// instances and filled on first request.
		/// </summary>
		static Delegate cb_setInteractionEnabled_Z;
#pragma warning disable 0169
		static Delegate GetSetInteractionEnabled_ZHandler ()
		{
			if (cb_setInteractionEnabled_Z == null)
				cb_setInteractionEnabled_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetInteractionEnabled_Z);
			return cb_setInteractionEnabled_Z;
		}

		/// <summary>
		/// Receives the boolean flag from Java for a managed subclass and forwards it unchanged to
		/// the virtual setter.
		/// </summary>
		static void n_SetInteractionEnabled_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::pdftron.PDF.PDFViewCtrl __this = global::Java.Lang.Object.GetObject<global::pdftron.PDF.PDFViewCtrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetInteractionEnabled (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for setInteractionEnabled(Z)V, resolved once against class_ref.
		/// </summary>
		static IntPtr id_setInteractionEnabled_Z;
		
		// Metadata.xml XPath method reference: path="/api/package[@name='pdftron.PDF']/class[@name='PDFViewCtrl']/method[@name='setInteractionEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setInteractionEnabled", "(Z)V", "GetSetInteractionEnabled_ZHandler")]
		public virtual unsafe void SetInteractionEnabled (bool p0)
		{
			if (id_setInteractionEnabled_Z == IntPtr.Zero)
				id_setInteractionEnabled_Z = JNIEnv.GetMethodID (class_ref, "setInteractionEnabled", "(Z)V");
			// For the exact bound type, the virtual call lets Java decide which
			// setInteractionEnabled runs. For a subclass, the nonvirtual call runs the Java base
			// method, and its ID is looked up on ThresholdClass again on every call, because only
			// the class_ref ID is cached.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setInteractionEnabled_Z, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setInteractionEnabled", "(Z)V"), new JValue (p0));
		}
		
		
		/// <summary>
		/// Delegate cache for setOverprint, whose one int argument makes the delegate type
		/// Action&lt;IntPtr, IntPtr, int&gt;.
		/// </summary>
		static Delegate cb_setOverprint_I;
#pragma warning disable 0169
		static Delegate GetSetOverprint_IHandler ()
		{
			if (cb_setOverprint_I == null)
				cb_setOverprint_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetOverprint_I);
			return cb_setOverprint_I;
		}

		/// <summary>
		/// The int passes through as it is; which values mean something is decided on the Java
		/// side, not here.
		/// </summary>
		static void n_SetOverprint_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::pdftron.PDF.PDFViewCtrl __this = global::Java.Lang.Object.GetObject<global::pdftron.PDF.PDFViewCtrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetOverprint (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for setOverprint(I)V; zero until the first managed call.
		/// </summary>
		static IntPtr id_setOverprint_I;
		
		// Metadata.xml XPath method reference: path="/api/package[@name='pdftron.PDF']/class[@name='PDFViewCtrl']/method[@name='setOverprint' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setOverprint", "(I)V", "GetSetOverprint_IHandler")]
		public virtual unsafe void SetOverprint (int p0)
		{
			if (id_setOverprint_I == IntPtr.Zero)
				id_setOverprint_I = JNIEnv.GetMethodID (class_ref, "setOverprint", "(I)V");
			// Both branches pass the same single int. Only the target differs: the receiver's own
			// class for the bound type, or ThresholdClass for a subclass.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setOverprint_I, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setOverprint", "(I)V"), new JValue (p0));
		}
		
		
		/// <summary>
		/// Delegate cache for the Java-to-managed route of setPageBorderVisibility, which takes one
		/// boolean.
		/// </summary>
		static Delegate cb_setPageBorderVisibility_Z;
#pragma warning disable 0169
		static Delegate GetSetPageBorderVisibility_ZHandler ()
		{
			if (cb_setPageBorderVisibility_Z == null)
				cb_setPageBorderVisibility_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetPageBorderVisibility_Z);
			return cb_setPageBorderVisibility_Z;
		}

		/// <summary>
		/// Called from Java on a subclass's peer; resolves the managed object and hands it the
		/// visibility flag.
		/// </summary>
		static void n_SetPageBorderVisibility_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::pdftron.PDF.PDFViewCtrl __this = global::Java.Lang.Object.GetObject<global::pdftron.PDF.PDFViewCtrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetPageBorderVisibility (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for setPageBorderVisibility(Z)V.
		/// </summary>
		static IntPtr id_setPageBorderVisibility_Z;
		
		// Metadata.xml XPath method reference: path="/api/package[@name='pdftron.PDF']/class[@name='PDFViewCtrl']/method[@name='setPageBorderVisibility' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setPageBorderVisibility", "(Z)V", "GetSetPageBorderVisibility_ZHandler")]
		public virtual unsafe void SetPageBorderVisibility (bool p0)
		{
			if (id_setPageBorderVisibility_Z == IntPtr.Zero)
				id_setPageBorderVisibility_Z = JNIEnv.GetMethodID (class_ref, "setPageBorderVisibility", "(Z)V");
			// The flag reaches Java unchanged on either branch; true and false are passed as
			// given, with no default applied here.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setPageBorderVisibility_Z, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPageBorderVisibility", "(Z)V"), new JValue (p0));
		}
		
		
		/// <summary>
		/// Delegate cache for setPageChangeListener. Unlike the value setters, its third delegate
		/// parameter is an IntPtr, because the argument is a Java object reference rather than a
		/// primitive.
		/// </summary>
		static Delegate cb_setPageChangeListener_Lpdftron_PDF_PDFViewCtrl_PageChangeListener_;
#pragma warning disable 0169
		static Delegate GetSetPageChangeListener_Lpdftron_PDF_PDFViewCtrl_PageChangeListener_Handler ()
		{
			if (cb_setPageChangeListener_Lpdftron_PDF_PDFViewCtrl_PageChangeListener_ == null)
				cb_setPageChangeListener_Lpdftron_PDF_PDFViewCtrl_PageChangeListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPageChangeListener_Lpdftron_PDF_PDFViewCtrl_PageChangeListener_);
			return cb_setPageChangeListener_Lpdftron_PDF_PDFViewCtrl_PageChangeListener_;
		}

		/// <summary>
		/// Receives two object references from Java: the control in native__this and the listener
		/// in native_p0.
		/// </summary>
		static void n_SetPageChangeListener_Lpdftron_PDF_PDFViewCtrl_PageChangeListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::pdftron.PDF.PDFViewCtrl __this = global::Java.Lang.Object.GetObject<global::pdftron.PDF.PDFViewCtrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Turns the Java listener reference into its managed interface view. DoNotTransfer
			// again leaves the reference with the caller, and this GetObject overload takes no
			// jnienv, unlike the call on the line above.
			global::pdftron.PDF.PDFViewCtrl.IPageChangeListener p0 = global::Java.Lang.Object.GetObject<global::pdftron.PDF.PDFViewCtrl.IPageChangeListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetPageChangeListener (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for setPageChangeListener. The L...; part of the signature names a nested Java
		/// interface, with $ separating it from its outer class PDFViewCtrl.
		/// </summary>
		static IntPtr id_setPageChangeListener_Lpdftron_PDF_PDFViewCtrl_PageChangeListener_;
		
		// Metadata.xml XPath method reference: path="/api/package[@name='pdftron.PDF']/class[@name='PDFViewCtrl']/method[@name='setPageChangeListener' and count(parameter)=1 and parameter[1][@type='pdftron.PDF.PDFViewCtrl.PageChangeListener']]"
		[Register ("setPageChangeListener", "(Lpdftron/PDF/PDFViewCtrl$PageChangeListener;)V", "GetSetPageChangeListener_Lpdftron_PDF_PDFViewCtrl_PageChangeListener_Handler")]
		public virtual unsafe void SetPageChangeListener (global::pdftron.PDF.PDFViewCtrl.IPageChangeListener p0)
		{
			if (id_setPageChangeListener_Lpdftron_PDF_PDFViewCtrl_PageChangeListener_ == IntPtr.Zero)
				id_setPageChangeListener_Lpdftron_PDF_PDFViewCtrl_PageChangeListener_ = JNIEnv.GetMethodID (class_ref, "setPageChangeListener", "(Lpdftron/PDF/PDFViewCtrl$PageChangeListener;)V");
			// The JValue built from the listener carries its Java handle, so Java receives the
			// Java object behind p0 rather than anything managed.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setPageChangeListener_Lpdftron_PDF_PDFViewCtrl_PageChangeListener_, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPageChangeListener", "(Lpdftron/PDF/PDFViewCtrl$PageChangeListener;)V"), new JValue (p0));
		}
		
		
		/// <summary>
		/// Delegate cache for setPageSpacing, the only setter here with four arguments, so its
		/// delegate lists four ints after the two pointers.
		/// </summary>
		static Delegate cb_setPageSpacing_IIII;
#pragma warning disable 0169
		static Delegate GetSetPageSpacing_IIIIHandler ()
		{
			if (cb_setPageSpacing_IIII == null)
				cb_setPageSpacing_IIII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int, int>) n_SetPageSpacing_IIII);
			return cb_setPageSpacing_IIII;
		}

		/// <summary>
		/// Receives the four ints in declaration order, p0 to p3, and forwards them in that same
		/// order.
		/// </summary>
		static void n_SetPageSpacing_IIII (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2, int p3)
		{
			global::pdftron.PDF.PDFViewCtrl __this = global::Java.Lang.Object.GetObject<global::pdftron.PDF.PDFViewCtrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetPageSpacing (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for setPageSpacing(IIII)V, four ints in and void out.
		/// </summary>
		static IntPtr id_setPageSpacing_IIII;
		
		// Metadata.xml XPath method reference: path="/api/package[@name='pdftron.PDF']/class[@name='PDFViewCtrl']/method[@name='setPageSpacing' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("setPageSpacing", "(IIII)V", "GetSetPageSpacing_IIIIHandler")]
		public virtual unsafe void SetPageSpacing (int p0, int p1, int p2, int p3)
		{
			if (id_setPageSpacing_IIII == IntPtr.Zero)
				id_setPageSpacing_IIII = JNIEnv.GetMethodID (class_ref, "setPageSpacing", "(IIII)V");
			// Builds four JValues in parameter order. Because all four share the int type, the
			// signature cannot catch two arguments being swapped; the order of these JValues alone
			// decides which Java parameter gets which value. For example, SetPageSpacing(1, 2, 3,
			// 4) reaches Java as 1, 2, 3, 4 on either branch.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setPageSpacing_IIII, new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPageSpacing", "(IIII)V"), new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3));
		}
		
		
		/// <summary>
		/// Delegate cache for setPageTransparencyGrid, one boolean argument.
		/// </summary>
		static Delegate cb_setPageTransparencyGrid_Z;
#pragma warning disable 0169
		static Delegate GetSetPageTransparencyGrid_ZHandler ()
		{
			if (cb_setPageTransparencyGrid_Z == null)
				cb_setPageTransparencyGrid_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetPageTransparencyGrid_Z);
			return cb_setPageTransparencyGrid_Z;
		}

		/// <summary>
		/// Java-side entry for a managed subclass; forwards the grid flag to the virtual setter
		/// after resolving the peer.
		/// </summary>
		static void n_SetPageTransparencyGrid_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::pdftron.PDF.PDFViewCtrl __this = global::Java.Lang.Object.GetObject<global::pdftron.PDF.PDFViewCtrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetPageTransparencyGrid (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for setPageTransparencyGrid(Z)V, shared across instances once found.
		/// </summary>
		static IntPtr id_setPageTransparencyGrid_Z;
		
		// Metadata.xml XPath method reference: path="/api/package[@name='pdftron.PDF']/class[@name='PDFViewCtrl']/method[@name='setPageTransparencyGrid' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setPageTransparencyGrid", "(Z)V", "GetSetPageTransparencyGrid_ZHandler")]
		public virtual unsafe void SetPageTransparencyGrid (bool p0)
		{
			if (id_setPageTransparencyGrid_Z == IntPtr.Zero)
				id_setPageTransparencyGrid_Z = JNIEnv.GetMethodID (class_ref, "setPageTransparencyGrid", "(Z)V");
			// The exact-type test runs on every call, so one instance always takes the same
			// branch, while instances of different types can take different ones.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setPageTransparencyGrid_Z, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPageTransparencyGrid", "(Z)V"), new JValue (p0));
		}
		
		
		/// <summary>
		/// Delegate cache for the Java-to-managed route of setPathHinting.
		/// </summary>
		static Delegate cb_setPathHinting_Z;
#pragma warning disable 0169
		static Delegate GetSetPathHinting_ZHandler ()
		{
			if (cb_setPathHinting_Z == null)
				cb_setPathHinting_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetPathHinting_Z);
			return cb_setPathHinting_Z;
		}

		/// <summary>
		/// Forwards the boolean from Java to SetPathHinting on the resolved managed object.
		/// </summary>
		static void n_SetPathHinting_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::pdftron.PDF.PDFViewCtrl __this = global::Java.Lang.Object.GetObject<global::pdftron.PDF.PDFViewCtrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetPathHinting (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for setPathHinting(Z)V.
		/// </summary>
		static IntPtr id_setPathHinting_Z;
		
		// Metadata.xml XPath method reference: path="/api/package[@name='pdftron.PDF']/class[@name='PDFViewCtrl']/method[@name='setPathHinting' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setPathHinting", "(Z)V", "GetSetPathHinting_ZHandler")]
		public virtual unsafe void SetPathHinting (bool p0)
		{
			if (id_setPathHinting_Z == IntPtr.Zero)
				id_setPathHinting_Z = JNIEnv.GetMethodID (class_ref, "setPathHinting", "(Z)V");
			// A subclass that overrides SetPathHinting and calls base ends up on the nonvirtual
			// branch here, which runs the Java base method once and does not come back into
			// managed code.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setPathHinting_Z, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPathHinting", "(Z)V"), new JValue (p0));
		}
		
		
		/// <summary>
		/// Delegate cache for setProgressiveRendering. Its mixed arguments, a bool then two ints,
		/// make the delegate Action&lt;IntPtr, IntPtr, bool, int, int&gt;.
		/// </summary>
		static Delegate cb_setProgressiveRendering_ZII;
#pragma warning disable 0169
		static Delegate GetSetProgressiveRendering_ZIIHandler ()
		{
			if (cb_setProgressiveRendering_ZII == null)
				cb_setProgressiveRendering_ZII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool, int, int>) n_SetProgressiveRendering_ZII);
			return cb_setProgressiveRendering_ZII;
		}

		/// <summary>
		/// Forwards all three values in the order Java sent them.
		/// </summary>
		static void n_SetProgressiveRendering_ZII (IntPtr jnienv, IntPtr native__this, bool p0, int p1, int p2)
		{
			global::pdftron.PDF.PDFViewCtrl __this = global::Java.Lang.Object.GetObject<global::pdftron.PDF.PDFViewCtrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetProgressiveRendering (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for setProgressiveRendering(ZII)V: a boolean followed by two ints.
		/// </summary>
		static IntPtr id_setProgressiveRendering_ZII;
		
		// Metadata.xml XPath method reference: path="/api/package[@name='pdftron.PDF']/class[@name='PDFViewCtrl']/method[@name='setProgressiveRendering' and count(parameter)=3 and parameter[1][@type='boolean'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("setProgressiveRendering", "(ZII)V", "GetSetProgressiveRendering_ZIIHandler")]
		public virtual unsafe void SetProgressiveRendering (bool p0, int p1, int p2)
		{
			if (id_setProgressiveRendering_ZII == IntPtr.Zero)
				id_setProgressiveRendering_ZII = JNIEnv.GetMethodID (class_ref, "setProgressiveRendering", "(ZII)V");
			// The JValue order must follow the ZII signature, with the bool first and then p1 and
			// p2. Putting an int first would no longer match what Java expects to read for that
			// position.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setProgressiveRendering_ZII, new JValue (p0), new JValue (p1), new JValue (p2));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setProgressiveRendering", "(ZII)V"), new JValue (p0), new JValue (p1), new JValue (p2));
		}
		
		
		/// <summary>
		/// Delegate cache for setRenderedContentCacheSize, the one setter here whose argument is a
		/// 64-bit long.
		/// </summary>
		static Delegate cb_setRenderedContentCacheSize_J;
#pragma warning disable 0169
		static Delegate GetSetRenderedContentCacheSize_JHandler ()
		{
			if (cb_setRenderedContentCacheSize_J == null)
				cb_setRenderedContentCacheSize_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetRenderedContentCacheSize_J);
			return cb_setRenderedContentCacheSize_J;
		}

		/// <summary>
		/// Java long and C# long are both 64-bit signed, so p0 arrives whole, with no truncation or
		/// sign change.
		/// </summary>
		static void n_SetRenderedContentCacheSize_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::pdftron.PDF.PDFViewCtrl __this = global::Java.Lang.Object.GetObject<global::pdftron.PDF.PDFViewCtrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetRenderedContentCacheSize (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for setRenderedContentCacheSize(J)V, where J is the JNI code for long.
		/// </summary>
		static IntPtr id_setRenderedContentCacheSize_J;
		
		// Metadata.xml XPath method reference: path="/api/package[@name='pdftron.PDF']/class[@name='PDFViewCtrl']/method[@name='setRenderedContentCacheSize' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("setRenderedContentCacheSize", "(J)V", "GetSetRenderedContentCacheSize_JHandler")]
		public virtual unsafe void SetRenderedContentCacheSize (long p0)
		{
			if (id_setRenderedContentCacheSize_J == IntPtr.Zero)
				id_setRenderedContentCacheSize_J = JNIEnv.GetMethodID (class_ref, "setRenderedContentCacheSize", "(J)V");
			// Both branches hand Java the full 64-bit value through JValue(long); a value such as
			// 5000000000 is passed without narrowing.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setRenderedContentCacheSize_J, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setRenderedContentCacheSize", "(J)V"), new JValue (p0));
		}
		
		
		/// <summary>
		/// Delegate cache for setRenderingListener; its argument arrives from Java as an IntPtr
		/// object reference.
		/// </summary>
		static Delegate cb_setRenderingListener_Lpdftron_PDF_PDFViewCtrl_RenderingListener_;
#pragma warning disable 0169
		static Delegate GetSetRenderingListener_Lpdftron_PDF_PDFViewCtrl_RenderingListener_Handler ()
		{
			if (cb_setRenderingListener_Lpdftron_PDF_PDFViewCtrl_RenderingListener_ == null)
				cb_setRenderingListener_Lpdftron_PDF_PDFViewCtrl_RenderingListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetRenderingListener_Lpdftron_PDF_PDFViewCtrl_RenderingListener_);
			return cb_setRenderingListener_Lpdftron_PDF_PDFViewCtrl_RenderingListener_;
		}

		static void n_SetRenderingListener_Lpdftron_PDF_PDFViewCtrl_RenderingListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::pdftron.PDF.PDFViewCtrl __this = global::Java.Lang.Object.GetObject<global::pdftron.PDF.PDFViewCtrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the Java rendering listener as IRenderingListener before the setter sees it,
			// leaving ownership of native_p0 with the caller.
			global::pdftron.PDF.PDFViewCtrl.IRenderingListener p0 = global::Java.Lang.Object.GetObject<global::pdftron.PDF.PDFViewCtrl.IRenderingListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetRenderingListener (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for setRenderingListener, whose signature names the nested RenderingListener
		/// interface.
		/// </summary>
		static IntPtr id_setRenderingListener_Lpdftron_PDF_PDFViewCtrl_RenderingListener_;
		
		// Metadata.xml XPath method reference: path="/api/package[@name='pdftron.PDF']/class[@name='PDFViewCtrl']/method[@name='setRenderingListener' and count(parameter)=1 and parameter[1][@type='pdftron.PDF.PDFViewCtrl.RenderingListener']]"
		[Register ("setRenderingListener", "(Lpdftron/PDF/PDFViewCtrl$RenderingListener;)V", "GetSetRenderingListener_Lpdftron_PDF_PDFViewCtrl_RenderingListener_Handler")]
		public virtual unsafe void SetRenderingListener (global::pdftron.PDF.PDFViewCtrl.IRenderingListener p0)
		{
			if (id_setRenderingListener_Lpdftron_PDF_PDFViewCtrl_RenderingListener_ == IntPtr.Zero)
				id_setRenderingListener_Lpdftron_PDF_PDFViewCtrl_RenderingListener_ = JNIEnv.GetMethodID (class_ref, "setRenderingListener", "(Lpdftron/PDF/PDFViewCtrl$RenderingListener;)V");
			// The handle inside the JValue is what Java stores as its listener; the managed
			// wrapper p0 is not passed itself.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setRenderingListener_Lpdftron_PDF_PDFViewCtrl_RenderingListener_, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setRenderingListener", "(Lpdftron/PDF/PDFViewCtrl$RenderingListener;)V"), new JValue (p0));
		}
		
		
		/// <summary>
		/// Delegate cache for setTextSearchListener, filled the first time the runtime asks for its
		/// connector.
		/// </summary>
		static Delegate cb_setTextSearchListener_Lpdftron_PDF_PDFViewCtrl_TextSearchListener_;
#pragma warning disable 0169
		static Delegate GetSetTextSearchListener_Lpdftron_PDF_PDFViewCtrl_TextSearchListener_Handler ()
		{
			if (cb_setTextSearchListener_Lpdftron_PDF_PDFViewCtrl_TextSearchListener_ == null)
				cb_setTextSearchListener_Lpdftron_PDF_PDFViewCtrl_TextSearchListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetTextSearchListener_Lpdftron_PDF_PDFViewCtrl_TextSearchListener_);
			return cb_setTextSearchListener_Lpdftron_PDF_PDFViewCtrl_TextSearchListener_;
		}

		static void n_SetTextSearchListener_Lpdftron_PDF_PDFViewCtrl_TextSearchListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::pdftron.PDF.PDFViewCtrl __this = global::Java.Lang.Object.GetObject<global::pdftron.PDF.PDFViewCtrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the incoming Java reference into ITextSearchListener so the virtual setter
			// receives a typed managed object.
			global::pdftron.PDF.PDFViewCtrl.ITextSearchListener p0 = global::Java.Lang.Object.GetObject<global::pdftron.PDF.PDFViewCtrl.ITextSearchListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetTextSearchListener (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for setTextSearchListener, keyed on the full signature with the nested
		/// TextSearchListener interface.
		/// </summary>
		static IntPtr id_setTextSearchListener_Lpdftron_PDF_PDFViewCtrl_TextSearchListener_;
		
		// Metadata.xml XPath method reference: path="/api/package[@name='pdftron.PDF']/class[@name='PDFViewCtrl']/method[@name='setTextSearchListener' and count(parameter)=1 and parameter[1][@type='pdftron.PDF.PDFViewCtrl.TextSearchListener']]"
		[Register ("setTextSearchListener", "(Lpdftron/PDF/PDFViewCtrl$TextSearchListener;)V", "GetSetTextSearchListener_Lpdftron_PDF_PDFViewCtrl_TextSearchListener_Handler")]
		public virtual unsafe void SetTextSearchListener (global::pdftron.PDF.PDFViewCtrl.ITextSearchListener p0)
		{
			if (id_setTextSearchListener_Lpdftron_PDF_PDFViewCtrl_TextSearchListener_ == IntPtr.Zero)
				id_setTextSearchListener_Lpdftron_PDF_PDFViewCtrl_TextSearchListener_ = JNIEnv.GetMethodID (class_ref, "setTextSearchListener", "(Lpdftron/PDF/PDFViewCtrl$TextSearchListener;)V");
			// Same dispatch rule as the other listener setters: virtual for the bound type,
			// nonvirtual on ThresholdClass for a subclass, with the listener passed by its Java
			// handle.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setTextSearchListener_Lpdftron_PDF_PDFViewCtrl_TextSearchListener_, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTextSearchListener", "(Lpdftron/PDF/PDFViewCtrl$TextSearchListener;)V"), new JValue (p0));
		}
		
		
		/// <summary>
		/// Delegate cache for setTextSelectionMode, one int argument.
		/// </summary>
		static Delegate cb_setTextSelectionMode_I;
#pragma warning disable 0169
		static Delegate GetSetTextSelectionMode_IHandler ()
		{
			if (cb_setTextSelectionMode_I == null)
				cb_setTextSelectionMode_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetTextSelectionMode_I);
			return cb_setTextSelectionMode_I;
		}

		/// <summary>
		/// Forwards the mode value from Java without checking or mapping it.
		/// </summary>
		static void n_SetTextSelectionMode_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::pdftron.PDF.PDFViewCtrl __this = global::Java.Lang.Object.GetObject<global::pdftron.PDF.PDFViewCtrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetTextSelectionMode (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for setTextSelectionMode(I)V.
		/// </summary>
		static IntPtr id_setTextSelectionMode_I;
		
		// Metadata.xml XPath method reference: path="/api/package[@name='pdftron.PDF']/class[@name='PDFViewCtrl']/method[@name='setTextSelectionMode' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setTextSelectionMode", "(I)V", "GetSetTextSelectionMode_IHandler")]
		public virtual unsafe void SetTextSelectionMode (int p0)
		{
			if (id_setTextSelectionMode_I == IntPtr.Zero)
				id_setTextSelectionMode_I = JNIEnv.GetMethodID (class_ref, "setTextSelectionMode", "(I)V");
			// The int reaches Java unchanged; any validation of the mode happens on the Java side.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setTextSelectionMode_I, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTextSelectionMode", "(I)V"), new JValue (p0));
		}
		
		
		/// <summary>
		/// Delegate cache for setThinLineAdjustment, whose two boolean arguments give the delegate
		/// type Action&lt;IntPtr, IntPtr, bool, bool&gt;.
		/// </summary>
		static Delegate cb_setThinLineAdjustment_ZZ;
#pragma warning disable 0169
		static Delegate GetSetThinLineAdjustment_ZZHandler ()
		{
			if (cb_setThinLineAdjustment_ZZ == null)
				cb_setThinLineAdjustment_ZZ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool, bool>) n_SetThinLineAdjustment_ZZ);
			return cb_setThinLineAdjustment_ZZ;
		}

		/// <summary>
		/// Receives two independent flags and forwards them in the same order, p0 then p1.
		/// </summary>
		static void n_SetThinLineAdjustment_ZZ (IntPtr jnienv, IntPtr native__this, bool p0, bool p1)
		{
			global::pdftron.PDF.PDFViewCtrl __this = global::Java.Lang.Object.GetObject<global::pdftron.PDF.PDFViewCtrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetThinLineAdjustment (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for setThinLineAdjustment(ZZ)V.
		/// </summary>
		static IntPtr id_setThinLineAdjustment_ZZ;
		
		// Metadata.xml XPath method reference: path="/api/package[@name='pdftron.PDF']/class[@name='PDFViewCtrl']/method[@name='setThinLineAdjustment' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='boolean']]"
		[Register ("setThinLineAdjustment", "(ZZ)V", "GetSetThinLineAdjustment_ZZHandler")]
		public virtual unsafe void SetThinLineAdjustment (bool p0, bool p1)
		{
			if (id_setThinLineAdjustment_ZZ == IntPtr.Zero)
				id_setThinLineAdjustment_ZZ = JNIEnv.GetMethodID (class_ref, "setThinLineAdjustment", "(ZZ)V");
			// The two flags share a type, so their order in these JValues is the only thing
			// keeping p0 and p1 apart on the Java side.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setThinLineAdjustment_ZZ, new JValue (p0), new JValue (p1));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setThinLineAdjustment", "(ZZ)V"), new JValue (p0), new JValue (p1));
		}
		
		
		/// <summary>
		/// Delegate cache for setThumbAsyncListener, holding the wrapper around
		/// n_SetThumbAsyncListener_Lpdftron_PDF_PDFViewCtrl_ThumbAsyncListener_ once it is created.
		/// </summary>
		static Delegate cb_setThumbAsyncListener_Lpdftron_PDF_PDFViewCtrl_ThumbAsyncListener_;
#pragma warning disable 0169
		/// <summary>
		/// Connector the runtime finds by name for setThumbAsyncListener.
		/// </summary>
		static Delegate GetSetThumbAsyncListener_Lpdftron_PDF_PDFViewCtrl_ThumbAsyncListener_Handler ()
		{
			// Built on the first request only.
			if (cb_setThumbAsyncListener_Lpdftron_PDF_PDFViewCtrl_ThumbAsyncListener_ == null)
				cb_setThumbAsyncListener_Lpdftron_PDF_PDFViewCtrl_ThumbAsyncListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetThumbAsyncListener_Lpdftron_PDF_PDFViewCtrl_ThumbAsyncListener_);
			// Every later request returns this same delegate.
			return cb_setThumbAsyncListener_Lpdftron_PDF_PDFViewCtrl_ThumbAsyncListener_;
		}
#pragma warning restore 0169
    }
}
