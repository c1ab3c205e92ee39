/*
 * Bridges the Java PDFViewCtrl.ToolManager interface and managed code in both directions. Calls
 * from Java land in the static n_ methods. Each one turns raw JNI handles into managed wrappers
 * and forwards the call to the managed IToolManager behind the Java object. The Get...Handler
 * methods build those n_ methods into delegates once and keep them in static fields. Calls from
 * managed code go through the public instance methods. Each looks up a Java method ID on first
 * use, caches it in an instance field, and invokes the Java method on Handle. So each callback has
 * a per-type delegate cache and a per-instance method ID cache, and both are filled lazily.
 */
using System;
using Android.Runtime;

namespace pdftron.PDF {
	partial class PDFViewCtrl {
		// Metadata.xml XPath interface reference: path="/api/package[@name='pdftron.PDF']/class[@name='PDFViewCtrl']/interface[@name='PDFViewCtrl.ToolManager']"
		internal partial class IToolManagerInvoker : Java.Lang.Object, IToolManager {
			// Metadata.xml XPath method reference: path="/api/package[@name='pdftron.PDF']/class[@name='PDFViewCtrl']/interface[@name='PDFViewCtrl.ToolManager']/method[@name='onDoubleTap' and count(parameter)=1 and parameter[1][@type='android.view.MotionEvent']]"
			static bool n_OnDoubleTap_Landroid_view_MotionEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				// GetObject with DoNotTransfer wraps the incoming Java this reference without
				// taking ownership of it, because under JNI rules a native method's arguments are
				// local references that belong to the calling frame. The result is the managed
				// IToolManager that actually receives the call.
				global::pdftron.PDF.PDFViewCtrl.IToolManager __this = global::Java.Lang.Object.GetObject<global::pdftron.PDF.PDFViewCtrl.IToolManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The event handle is wrapped under the same no-transfer rule as the this
				// reference, so this method never releases either JNI reference.
				global::Android.Views.MotionEvent p0 = global::Java.Lang.Object.GetObject<global::Android.Views.MotionEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
				// The managed result goes back to Java unchanged, because the Java onDoubleTap is
				// declared to return a boolean.
				bool __ret = __this.OnDoubleTap (p0);
				return __ret;
			}
			/// <summary>
			/// Caches the JNI method ID for onDoubleTap per instance. IntPtr.Zero means it has not
			/// been looked up yet, so only the first OnDoubleTap call pays for GetMethodID and
			/// later calls reuse the stored ID.
			/// </summary>
			IntPtr id_onDoubleTap_Landroid_view_MotionEvent_;
			public bool OnDoubleTap (global::Android.Views.MotionEvent p0)
			{
				// The descriptor (Landroid/view/MotionEvent;)Z means one MotionEvent parameter and
				// a boolean return. It must match the Java declaration exactly, or the lookup
				// finds no method.
				if (id_onDoubleTap_Landroid_view_MotionEvent_ == IntPtr.Zero)
					id_onDoubleTap_Landroid_view_MotionEvent_ = JNIEnv.GetMethodID (class_ref, "onDoubleTap", "(Landroid/view/MotionEvent;)Z");
				// The managed event is wrapped in a JValue so JNI can pass it as an object
				// argument, and the Java method is invoked on this invoker's Handle.
				bool __ret = JNIEnv.CallBooleanMethod (Handle, id_onDoubleTap_Landroid_view_MotionEvent_, new JValue (p0));
				return __ret;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='pdftron.PDF']/class[@name='PDFViewCtrl']/interface[@name='PDFViewCtrl.ToolManager']/method[@name='onDoubleTapEnd' and count(parameter)=1 and parameter[1][@type='android.view.MotionEvent']]"
			static Delegate cb_onDoubleTapEnd_Landroid_view_MotionEvent_;
#pragma warning disable 0169
			/// <summary>
			/// Builds the delegate for n_OnDoubleTapEnd only on the first request and keeps it in
			/// the static field, so every request shares one delegate.
			/// JNINativeWrapper.CreateDelegate wraps the method so Java can call it as a native
			/// implementation.
			/// </summary>
			static Delegate GetOnDoubleTapEnd_Landroid_view_MotionEvent_Handler ()
			{
				// A null field means no delegate exists yet. After the first call the field is
				// never null again, so this branch runs at most once unless two threads race.
				if (cb_onDoubleTapEnd_Landroid_view_MotionEvent_ == null)
					cb_onDoubleTapEnd_Landroid_view_MotionEvent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnDoubleTapEnd_Landroid_view_MotionEvent_);
				return cb_onDoubleTapEnd_Landroid_view_MotionEvent_;
			}

			/// <summary>
			/// This is a void callback, because the Java onDoubleTapEnd returns nothing. Running
			/// the managed method is therefore its only effect, and the handler returns no result.
			/// </summary>
			static void n_OnDoubleTapEnd_Landroid_view_MotionEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				// Resolves the managed implementation from the Java this handle without taking
				// ownership, exactly as the boolean-returning callbacks do.
				global::pdftron.PDF.PDFViewCtrl.IToolManager __this = global::Java.Lang.Object.GetObject<global::pdftron.PDF.PDFViewCtrl.IToolManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Views.MotionEvent p0 = global::Java.Lang.Object.GetObject<global::Android.Views.MotionEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnDoubleTapEnd (p0);
			}
#pragma warning restore 0169
			/// <summary>
			/// This per-instance method ID starts at IntPtr.Zero and is filled by the first
			/// OnDoubleTapEnd call.
			/// </summary>
			IntPtr id_onDoubleTapEnd_Landroid_view_MotionEvent_;
			public void OnDoubleTapEnd (global::Android.Views.MotionEvent p0)
			{
				// The trailing V in (Landroid/view/MotionEvent;)V marks a void return. That is why
				// CallVoidMethod follows instead of CallBooleanMethod; a Call variant whose return
				// type differs from the descriptor would not match the Java method.
				if (id_onDoubleTapEnd_Landroid_view_MotionEvent_ == IntPtr.Zero)
					id_onDoubleTapEnd_Landroid_view_MotionEvent_ = JNIEnv.GetMethodID (class_ref, "onDoubleTapEnd", "(Landroid/view/MotionEvent;)V");
				JNIEnv.CallVoidMethod (Handle, id_onDoubleTapEnd_Landroid_view_MotionEvent_, new JValue (p0));
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='pdftron.PDF']/class[@name='PDFViewCtrl']/interface[@name='PDFViewCtrl.ToolManager']/method[@name='onDown' and count(parameter)=1 and parameter[1][@type='android.view.MotionEvent']]"
			static Delegate cb_onDown_Landroid_view_MotionEvent_;
#pragma warning disable 0169
			/// <summary>
			/// The Func type argument must match n_OnDown's parameter list exactly: the JNIEnv
			/// pointer, the Java this handle, the MotionEvent handle, and the boolean that goes
			/// back to Java.
			/// </summary>
			static Delegate GetOnDown_Landroid_view_MotionEvent_Handler ()
			{
				if (cb_onDown_Landroid_view_MotionEvent_ == null)
					cb_onDown_Landroid_view_MotionEvent_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_OnDown_Landroid_view_MotionEvent_);
				return cb_onDown_Landroid_view_MotionEvent_;
			}

			/// <summary>
			/// Receives onDown from Java. It wraps both handles and returns whatever the managed
			/// OnDown decides.
			/// </summary>
			static bool n_OnDown_Landroid_view_MotionEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::pdftron.PDF.PDFViewCtrl.IToolManager __this = global::Java.Lang.Object.GetObject<global::pdftron.PDF.PDFViewCtrl.IToolManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Views.MotionEvent p0 = global::Java.Lang.Object.GetObject<global::Android.Views.MotionEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
				bool __ret = __this.OnDown (p0);
				return __ret;
			}
#pragma warning restore 0169
			IntPtr id_onDown_Landroid_view_MotionEvent_;
			/// <summary>
			/// Forwards a managed OnDown call to the Java onDown method and returns its boolean.
			/// The method ID is looked up lazily on the first call.
			/// </summary>
			public bool OnDown (global::Android.Views.MotionEvent p0)
			{
				if (id_onDown_Landroid_view_MotionEvent_ == IntPtr.Zero)
					id_onDown_Landroid_view_MotionEvent_ = JNIEnv.GetMethodID (class_ref, "onDown", "(Landroid/view/MotionEvent;)Z");
				bool __ret = JNIEnv.CallBooleanMethod (Handle, id_onDown_Landroid_view_MotionEvent_, new JValue (p0));
				return __ret;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='pdftron.PDF']/class[@name='PDFViewCtrl']/interface[@name='PDFViewCtrl.ToolManager']/method[@name='onDraw' and count(parameter)=2 and parameter[1][@type='android.graphics.Canvas'] and parameter[2][@type='android.graphics.Matrix']]"
			static Delegate cb_onDraw_Landroid_graphics_Canvas_Landroid_graphics_Matrix_;
#pragma warning disable 0169
			/// <summary>
			/// Uses an Action with four IntPtr parameters: JNIEnv, this, and then the Canvas and
			/// Matrix handles. There is no return value, because onDraw is void.
			/// </summary>
			static Delegate GetOnDraw_Landroid_graphics_Canvas_Landroid_graphics_Matrix_Handler ()
			{
				if (cb_onDraw_Landroid_graphics_Canvas_Landroid_graphics_Matrix_ == null)
					cb_onDraw_Landroid_graphics_Canvas_Landroid_graphics_Matrix_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnDraw_Landroid_graphics_Canvas_Landroid_graphics_Matrix_);
				return cb_onDraw_Landroid_graphics_Canvas_Landroid_graphics_Matrix_;
			}

			/// <summary>
			/// Both drawing arguments arrive as separate handles, and each must be wrapped before
			/// the managed OnDraw can use it.
			/// </summary>
			static void n_OnDraw_Landroid_graphics_Canvas_Landroid_graphics_Matrix_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				global::pdftron.PDF.PDFViewCtrl.IToolManager __this = global::Java.Lang.Object.GetObject<global::pdftron.PDF.PDFViewCtrl.IToolManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Graphics.Canvas p0 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Canvas> (native_p0, JniHandleOwnership.DoNotTransfer);
				// The Matrix is wrapped independently of the Canvas. The two are passed on in the
				// same order Java supplied them.
				global::Android.Graphics.Matrix p1 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Matrix> (native_p1, JniHandleOwnership.DoNotTransfer);
				__this.OnDraw (p0, p1);
			}
#pragma warning restore 0169
			IntPtr id_onDraw_Landroid_graphics_Canvas_Landroid_graphics_Matrix_;
			public void OnDraw (global::Android.Graphics.Canvas p0, global::Android.Graphics.Matrix p1)
			{
				// The descriptor (Landroid/graphics/Canvas;Landroid/graphics/Matrix;)V lists
				// Canvas first and Matrix second, and the JValue arguments below must follow that
				// order.
				if (id_onDraw_Landroid_graphics_Canvas_Landroid_graphics_Matrix_ == IntPtr.Zero)
					id_onDraw_Landroid_graphics_Canvas_Landroid_graphics_Matrix_ = JNIEnv.GetMethodID (class_ref, "onDraw", "(Landroid/graphics/Canvas;Landroid/graphics/Matrix;)V");
				// Swapping p0 and p1 here would hand the Java method objects of the wrong types
				// for its declared parameters.
				JNIEnv.CallVoidMethod (Handle, id_onDraw_Landroid_graphics_Canvas_Landroid_graphics_Matrix_, new JValue (p0), new JValue (p1));
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='pdftron.PDF']/class[@name='PDFViewCtrl']/interface[@name='PDFViewCtrl.ToolManager']/method[@name='onFlingStop' and count(parameter)=0]"
			static Delegate cb_onFlingStop;
#pragma warning disable 0169
			/// <summary>
			/// onFlingStop takes no arguments, so the delegate carries only the JNIEnv and this
			/// pointers plus the boolean result.
			/// </summary>
			static Delegate GetOnFlingStopHandler ()
			{
				if (cb_onFlingStop == null)
					cb_onFlingStop = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_OnFlingStop);
				return cb_onFlingStop;
			}

			/// <summary>
			/// With no arguments to wrap, only the this handle needs resolving before the call is
			/// forwarded.
			/// </summary>
			static bool n_OnFlingStop (IntPtr jnienv, IntPtr native__this)
			{
				global::pdftron.PDF.PDFViewCtrl.IToolManager __this = global::Java.Lang.Object.GetObject<global::pdftron.PDF.PDFViewCtrl.IToolManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The managed result is returned directly, without the temporary the other boolean
				// callbacks use.
				return __this.OnFlingStop ();
			}
#pragma warning restore 0169
			IntPtr id_onFlingStop;
			public bool OnFlingStop ()
			{
				// ()Z declares no parameters and a boolean return.
				if (id_onFlingStop == IntPtr.Zero)
					id_onFlingStop = JNIEnv.GetMethodID (class_ref, "onFlingStop", "()Z");
				// No JValue arguments follow the method ID, because the descriptor declares none;
				// supplying any would not match the Java signature.
				return JNIEnv.CallBooleanMethod (Handle, id_onFlingStop);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='pdftron.PDF']/class[@name='PDFViewCtrl']/interface[@name='PDFViewCtrl.ToolManager']/method[@name='onLayout' and count(parameter)=5 and parameter[1][@type='boolean'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int']]"
			static Delegate cb_onLayout_ZIIII;
#pragma warning disable 0169
			/// <summary>
			/// The primitive parameters arrive as plain bool and int values rather than handles.
			/// The delegate type lists them directly after the two pointers.
			/// </summary>
			static Delegate GetOnLayout_ZIIIIHandler ()
			{
				if (cb_onLayout_ZIIII == null)
					cb_onLayout_ZIIII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool, int, int, int, int>) n_OnLayout_ZIIII);
				return cb_onLayout_ZIIII;
			}

			static void n_OnLayout_ZIIII (IntPtr jnienv, IntPtr native__this, bool p0, int p1, int p2, int p3, int p4)
			{
				// Only the this reference needs GetObject here, because none of the five arguments
				// is a Java object.
				global::pdftron.PDF.PDFViewCtrl.IToolManager __this = global::Java.Lang.Object.GetObject<global::pdftron.PDF.PDFViewCtrl.IToolManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnLayout (p0, p1, p2, p3, p4);
			}
#pragma warning restore 0169
			IntPtr id_onLayout_ZIIII;
			public void OnLayout (bool p0, int p1, int p2, int p3, int p4)
			{
				// (ZIIII)V means a boolean, then four ints, with a void return.
				if (id_onLayout_ZIIII == IntPtr.Zero)
					id_onLayout_ZIIII = JNIEnv.GetMethodID (class_ref, "onLayout", "(ZIIII)V");
				// Each primitive gets its own JValue, in declaration order, so the argument list
				// lines up with (ZIIII)V position by position.
				JNIEnv.CallVoidMethod (Handle, id_onLayout_ZIIII, new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3), new JValue (p4));
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='pdftron.PDF']/class[@name='PDFViewCtrl']/interface[@name='PDFViewCtrl.ToolManager']/method[@name='onLongPress' and count(parameter)=1 and parameter[1][@type='android.view.MotionEvent']]"
			static Delegate cb_onLongPress_Landroid_view_MotionEvent_;
#pragma warning disable 0169
			/// <summary>
			/// This has the same shape as onDown and onDoubleTap, one MotionEvent in and a boolean
			/// out, but it uses its own static field so each Java callback resolves to its own
			/// handler.
			/// </summary>
			static Delegate GetOnLongPress_Landroid_view_MotionEvent_Handler ()
			{
				if (cb_onLongPress_Landroid_view_MotionEvent_ == null)
					cb_onLongPress_Landroid_view_MotionEvent_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_OnLongPress_Landroid_view_MotionEvent_);
				return cb_onLongPress_Landroid_view_MotionEvent_;
			}

			/// <summary>
			/// Receives onLongPress from Java, wraps the event without ownership, and returns the
			/// managed result.
			/// </summary>
			static bool n_OnLongPress_Landroid_view_MotionEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::pdftron.PDF.PDFViewCtrl.IToolManager __this = global::Java.Lang.Object.GetObject<global::pdftron.PDF.PDFViewCtrl.IToolManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Views.MotionEvent p0 = global::Java.Lang.Object.GetObject<global::Android.Views.MotionEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
				bool __ret = __this.OnLongPress (p0);
				return __ret;
			}
#pragma warning restore 0169
			IntPtr id_onLongPress_Landroid_view_MotionEvent_;
			/// <summary>
			/// Calls the Java onLongPress with the given event and returns its boolean. The ID is
			/// cached after the first lookup.
			/// </summary>
			public bool OnLongPress (global::Android.Views.MotionEvent p0)
			{
				if (id_onLongPress_Landroid_view_MotionEvent_ == IntPtr.Zero)
					id_onLongPress_Landroid_view_MotionEvent_ = JNIEnv.GetMethodID (class_ref, "onLongPress", "(Landroid/view/MotionEvent;)Z");
				bool __ret = JNIEnv.CallBooleanMethod (Handle, id_onLongPress_Landroid_view_MotionEvent_, new JValue (p0));
				return __ret;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='pdftron.PDF']/class[@name='PDFViewCtrl']/interface[@name='PDFViewCtrl.ToolManager']/method[@name='onMove' and count(parameter)=4 and parameter[1][@type='android.view.MotionEvent'] and parameter[2][@type='android.view.MotionEvent'] and parameter[3][@type='float'] and parameter[4][@type='float']]"
			static Delegate cb_onMove_Landroid_view_MotionEvent_Landroid_view_MotionEvent_FF;
#pragma warning disable 0169
			/// <summary>
			/// Both MotionEvent parameters come in as handles that n_OnMove must wrap. The two
			/// floats arrive by value, which is why the Func lists IntPtr four times before the two
			/// float slots.
			/// </summary>
			static Delegate GetOnMove_Landroid_view_MotionEvent_Landroid_view_MotionEvent_FFHandler ()
			{
				if (cb_onMove_Landroid_view_MotionEvent_Landroid_view_MotionEvent_FF == null)
					cb_onMove_Landroid_view_MotionEvent_Landroid_view_MotionEvent_FF = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, float, float, bool>) n_OnMove_Landroid_view_MotionEvent_Landroid_view_MotionEvent_FF);
				return cb_onMove_Landroid_view_MotionEvent_Landroid_view_MotionEvent_FF;
			}

			/// <summary>
			/// Receives onMove from Java with two events and two floats and returns the managed
			/// decision as a boolean.
			/// </summary>
			static bool n_OnMove_Landroid_view_MotionEvent_Landroid_view_MotionEvent_FF (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, float p2, float p3)
			{
				global::pdftron.PDF.PDFViewCtrl.IToolManager __this = global::Java.Lang.Object.GetObject<global::pdftron.PDF.PDFViewCtrl.IToolManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Views.MotionEvent p0 = global::Java.Lang.Object.GetObject<global::Android.Views.MotionEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
				// The second event is wrapped separately from the first. p0 and p1 keep the order
				// Java passed them in, followed by the two floats.
				global::Android.Views.MotionEvent p1 = global::Java.Lang.Object.GetObject<global::Android.Views.MotionEvent> (native_p1, JniHandleOwnership.DoNotTransfer);
				bool __ret = __this.OnMove (p0, p1, p2, p3);
				return __ret;
			}
#pragma warning restore 0169
			IntPtr id_onMove_Landroid_view_MotionEvent_Landroid_view_MotionEvent_FF;
			public bool OnMove (global::Android.Views.MotionEvent p0, global::Android.Views.MotionEvent p1, float p2, float p3)
			{
				// The descriptor (Landroid/view/MotionEvent;Landroid/view/MotionEvent;FF)Z means
				// two events, two floats and a boolean return; F is the JNI code for float.
				if (id_onMove_Landroid_view_MotionEvent_Landroid_view_MotionEvent_FF == IntPtr.Zero)
					id_onMove_Landroid_view_MotionEvent_Landroid_view_MotionEvent_FF = JNIEnv.GetMethodID (class_ref, "onMove", "(Landroid/view/MotionEvent;Landroid/view/MotionEvent;FF)Z");
				// Passes two object JValues and then two float JValues, matching the descriptor's
				// order.
				bool __ret = JNIEnv.CallBooleanMethod (Handle, id_onMove_Landroid_view_MotionEvent_Landroid_view_MotionEvent_FF, new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3));
				return __ret;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='pdftron.PDF']/class[@name='PDFViewCtrl']/interface[@name='PDFViewCtrl.ToolManager']/method[@name='onPageTurning' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
			static Delegate cb_onPageTurning_II;
#pragma warning disable 0169
			/// <summary>
			/// Two int parameters by value and no return, hence Action with two IntPtr and two int
			/// type arguments.
			/// </summary>
			static Delegate GetOnPageTurning_IIHandler ()
			{
				if (cb_onPageTurning_II == null)
					cb_onPageTurning_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_OnPageTurning_II);
				return cb_onPageTurning_II;
			}

			/// <summary>
			/// Both ints pass straight through to the managed OnPageTurning with no conversion.
			/// </summary>
			static void n_OnPageTurning_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
			{
				global::pdftron.PDF.PDFViewCtrl.IToolManager __this = global::Java.Lang.Object.GetObject<global::pdftron.PDF.PDFViewCtrl.IToolManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnPageTurning (p0, p1);
			}
#pragma warning restore 0169
			IntPtr id_onPageTurning_II;
			public void OnPageTurning (int p0, int p1)
			{
				// (II)V means two ints in and nothing returned.
				if (id_onPageTurning_II == IntPtr.Zero)
					id_onPageTurning_II = JNIEnv.GetMethodID (class_ref, "onPageTurning", "(II)V");
				// Passes the two ints in their original order to the Java onPageTurning.
				JNIEnv.CallVoidMethod (Handle, id_onPageTurning_II, new JValue (p0), new JValue (p1));
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='pdftron.PDF']/class[@name='PDFViewCtrl']/interface[@name='PDFViewCtrl.ToolManager']/method[@name='onPostSingleTapConfirmed' and count(parameter)=0]"
			static Delegate cb_onPostSingleTapConfirmed;
#pragma warning disable 0169
			/// <summary>
			/// Uses Action&lt;IntPtr, IntPtr&gt; because onPostSingleTapConfirmed has no parameters
			/// and returns void.
			/// </summary>
			static Delegate GetOnPostSingleTapConfirmedHandler ()
			{
				if (cb_onPostSingleTapConfirmed == null)
					cb_onPostSingleTapConfirmed = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnPostSingleTapConfirmed);
				return cb_onPostSingleTapConfirmed;
			}

			/// <summary>
			/// Only the this handle is resolved, and then the managed method runs with no
			/// arguments.
			/// </summary>
			static void n_OnPostSingleTapConfirmed (IntPtr jnienv, IntPtr native__this)
			{
				global::pdftron.PDF.PDFViewCtrl.IToolManager __this = global::Java.Lang.Object.GetObject<global::pdftron.PDF.PDFViewCtrl.IToolManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnPostSingleTapConfirmed ();
			}
#pragma warning restore 0169
			IntPtr id_onPostSingleTapConfirmed;
			public void OnPostSingleTapConfirmed ()
			{
				// ()V means no parameters and no result, so the call below passes just Handle and
				// the method ID.
				if (id_onPostSingleTapConfirmed == IntPtr.Zero)
					id_onPostSingleTapConfirmed = JNIEnv.GetMethodID (class_ref, "onPostSingleTapConfirmed", "()V");
				JNIEnv.CallVoidMethod (Handle, id_onPostSingleTapConfirmed);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='pdftron.PDF']/class[@name='PDFViewCtrl']/interface[@name='PDFViewCtrl.ToolManager']/method[@name='onScale' and count(parameter)=2 and parameter[1][@type='float'] and parameter[2][@type='float']]"
			static Delegate cb_onScale_FF;
#pragma warning disable 0169
			/// <summary>
			/// OnScale, OnScaleBegin and OnScaleEnd all have the shape (FF)Z. Each uses the same
			/// Func signature but keeps its own cached delegate and method ID; mixing up these
			/// fields would route one Java callback to another's handler.
			/// </summary>
			static Delegate GetOnScale_FFHandler ()
			{
				if (cb_onScale_FF == null)
					cb_onScale_FF = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float, float, bool>) n_OnScale_FF);
				return cb_onScale_FF;
			}

			/// <summary>
			/// The two floats arrive by value and are forwarded as they are. The managed boolean
			/// becomes the Java return value.
			/// </summary>
			static bool n_OnScale_FF (IntPtr jnienv, IntPtr native__this, float p0, float p1)
			{
				global::pdftron.PDF.PDFViewCtrl.IToolManager __this = global::Java.Lang.Object.GetObject<global::pdftron.PDF.PDFViewCtrl.IToolManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.OnScale (p0, p1);
			}
#pragma warning restore 0169
			IntPtr id_onScale_FF;
			public bool OnScale (float p0, float p1)
			{
				// (FF)Z means two floats in and a boolean out.
				if (id_onScale_FF == IntPtr.Zero)
					id_onScale_FF = JNIEnv.GetMethodID (class_ref, "onScale", "(FF)Z");
				// Passes the two floats to Java in order and returns the boolean that the Java
				// onScale produces.
				return JNIEnv.CallBooleanMethod (Handle, id_onScale_FF, new JValue (p0), new JValue (p1));
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='pdftron.PDF']/class[@name='PDFViewCtrl']/interface[@name='PDFViewCtrl.ToolManager']/method[@name='onScaleBegin' and count(parameter)=2 and parameter[1][@type='float'] and parameter[2][@type='float']]"
			static Delegate cb_onScaleBegin_FF;
#pragma warning disable 0169
			/// <summary>
			/// Builds the delegate for onScaleBegin once and keeps it separate from onScale's, even
			/// though the two have the same signature.
			/// </summary>
			static Delegate GetOnScaleBegin_FFHandler ()
			{
				if (cb_onScaleBegin_FF == null)
					cb_onScaleBegin_FF = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float, float, bool>) n_OnScaleBegin_FF);
				return cb_onScaleBegin_FF;
			}

			/// <summary>
			/// Forwards the start of a scale gesture's two float values to the managed
			/// OnScaleBegin.
			/// </summary>
			static bool n_OnScaleBegin_FF (IntPtr jnienv, IntPtr native__this, float p0, float p1)
			{
				global::pdftron.PDF.PDFViewCtrl.IToolManager __this = global::Java.Lang.Object.GetObject<global::pdftron.PDF.PDFViewCtrl.IToolManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.OnScaleBegin (p0, p1);
			}
#pragma warning restore 0169
			IntPtr id_onScaleBegin_FF;
			public bool OnScaleBegin (float p0, float p1)
			{
				// The descriptor is the same as onScale's. Only the method name tells the lookup
				// which Java method to bind.
				if (id_onScaleBegin_FF == IntPtr.Zero)
					id_onScaleBegin_FF = JNIEnv.GetMethodID (class_ref, "onScaleBegin", "(FF)Z");
				return JNIEnv.CallBooleanMethod (Handle, id_onScaleBegin_FF, new JValue (p0), new JValue (p1));
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='pdftron.PDF']/class[@name='PDFViewCtrl']/interface[@name='PDFViewCtrl.ToolManager']/method[@name='onScaleEnd' and count(parameter)=2 and parameter[1][@type='float'] and parameter[2][@type='float']]"
			static Delegate cb_onScaleEnd_FF;
#pragma warning disable 0169
			/// <summary>
			/// Builds the delegate for the third (FF)Z callback once and caches it in
			/// cb_onScaleEnd_FF.
			/// </summary>
			static Delegate GetOnScaleEnd_FFHandler ()
			{
				if (cb_onScaleEnd_FF == null)
					cb_onScaleEnd_FF = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float, float, bool>) n_OnScaleEnd_FF);
				return cb_onScaleEnd_FF;
			}

			/// <summary>
			/// Forwards onScaleEnd's two floats to the managed implementation and returns its
			/// boolean to Java.
			/// </summary>
			static bool n_OnScaleEnd_FF (IntPtr jnienv, IntPtr native__this, float p0, float p1)
			{
				global::pdftron.PDF.PDFViewCtrl.IToolManager __this = global::Java.Lang.Object.GetObject<global::pdftron.PDF.PDFViewCtrl.IToolManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.OnScaleEnd (p0, p1);
			}
#pragma warning restore 0169
			IntPtr id_onScaleEnd_FF;
			public bool OnScaleEnd (float p0, float p1)
			{
				if (id_onScaleEnd_FF == IntPtr.Zero)
					id_onScaleEnd_FF = JNIEnv.GetMethodID (class_ref, "onScaleEnd", "(FF)Z");
				return JNIEnv.CallBooleanMethod (Handle, id_onScaleEnd_FF, new JValue (p0), new JValue (p1));
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='pdftron.PDF']/class[@name='PDFViewCtrl']/interface[@name='PDFViewCtrl.ToolManager']/method[@name='onScrollChanged' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
			static Delegate cb_onScrollChanged_IIII;
#pragma warning disable 0169
			/// <summary>
			/// Takes four ints by value. As with onLayout, none of the arguments needs wrapping.
			/// </summary>
			static Delegate GetOnScrollChanged_IIIIHandler ()
			{
				if (cb_onScrollChanged_IIII == null)
					cb_onScrollChanged_IIII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int, int>) n_OnScrollChanged_IIII);
				return cb_onScrollChanged_IIII;
			}

			/// <summary>
			/// The four ints are handed to the managed OnScrollChanged in the same order Java
			/// passed them.
			/// </summary>
			static void n_OnScrollChanged_IIII (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2, int p3)
			{
				global::pdftron.PDF.PDFViewCtrl.IToolManager __this = global::Java.Lang.Object.GetObject<global::pdftron.PDF.PDFViewCtrl.IToolManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnScrollChanged (p0, p1, p2, p3);
			}
#pragma warning restore 0169
			IntPtr id_onScrollChanged_IIII;
			public void OnScrollChanged (int p0, int p1, int p2, int p3)
			{
				// (IIII)V means four ints and a void return.
				if (id_onScrollChanged_IIII == IntPtr.Zero)
					id_onScrollChanged_IIII = JNIEnv.GetMethodID (class_ref, "onScrollChanged", "(IIII)V");
				// Four int JValues, in the order p0 to p3, matching the descriptor position by
				// position.
				JNIEnv.CallVoidMethod (Handle, id_onScrollChanged_IIII, new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3));
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='pdftron.PDF']/class[@name='PDFViewCtrl']/interface[@name='PDFViewCtrl.ToolManager']/method[@name='onSetDoc' and count(parameter)=0]"
			static Delegate cb_onSetDoc;
#pragma warning disable 0169
			/// <summary>
			/// onSetDoc has neither parameters nor a result, so the delegate type has only the two
			/// pointer slots.
			/// </summary>
			static Delegate GetOnSetDocHandler ()
			{
				if (cb_onSetDoc == null)
					cb_onSetDoc = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnSetDoc);
				return cb_onSetDoc;
			}

			/// <summary>
			/// Resolves the managed implementation and invokes OnSetDoc with no arguments.
			/// </summary>
			static void n_OnSetDoc (IntPtr jnienv, IntPtr native__this)
			{
				global::pdftron.PDF.PDFViewCtrl.IToolManager __this = global::Java.Lang.Object.GetObject<global::pdftron.PDF.PDFViewCtrl.IToolManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnSetDoc ();
			}
#pragma warning restore 0169
			IntPtr id_onSetDoc;
			public void OnSetDoc ()
			{
				// ()V, the same as onPostSingleTapConfirmed, but looked up under its own name and
				// kept in its own field.
				if (id_onSetDoc == IntPtr.Zero)
					id_onSetDoc = JNIEnv.GetMethodID (class_ref, "onSetDoc", "()V");
				JNIEnv.CallVoidMethod (Handle, id_onSetDoc);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='pdftron.PDF']/class[@name='PDFViewCtrl']/interface[@name='PDFViewCtrl.ToolManager']/method[@name='onShowPress' and count(parameter)=1 and parameter[1][@type='android.view.MotionEvent']]"
			static Delegate cb_onShowPress_Landroid_view_MotionEvent_;
#pragma warning disable 0169
			/// <summary>
			/// This is another one-event, boolean-returning callback, and it is cached separately
			/// from the others that share its shape.
			/// </summary>
			static Delegate GetOnShowPress_Landroid_view_MotionEvent_Handler ()
			{
				if (cb_onShowPress_Landroid_view_MotionEvent_ == null)
					cb_onShowPress_Landroid_view_MotionEvent_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_OnShowPress_Landroid_view_MotionEvent_);
				return cb_onShowPress_Landroid_view_MotionEvent_;
			}

			/// <summary>
			/// Wraps the this and event handles and returns the managed OnShowPress result to Java.
			/// </summary>
			static bool n_OnShowPress_Landroid_view_MotionEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::pdftron.PDF.PDFViewCtrl.IToolManager __this = global::Java.Lang.Object.GetObject<global::pdftron.PDF.PDFViewCtrl.IToolManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Views.MotionEvent p0 = global::Java.Lang.Object.GetObject<global::Android.Views.MotionEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
				bool __ret = __this.OnShowPress (p0);
				return __ret;
			}
#pragma warning restore 0169
			IntPtr id_onShowPress_Landroid_view_MotionEvent_;
			public bool OnShowPress (global::Android.Views.MotionEvent p0)
			{
				// The Z at the end of (Landroid/view/MotionEvent;)Z shows that the Java
				// onShowPress returns a boolean, not void.
				if (id_onShowPress_Landroid_view_MotionEvent_ == IntPtr.Zero)
					id_onShowPress_Landroid_view_MotionEvent_ = JNIEnv.GetMethodID (class_ref, "onShowPress", "(Landroid/view/MotionEvent;)Z");
				bool __ret = JNIEnv.CallBooleanMethod (Handle, id_onShowPress_Landroid_view_MotionEvent_, new JValue (p0));
				return __ret;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='pdftron.PDF']/class[@name='PDFViewCtrl']/interface[@name='PDFViewCtrl.ToolManager']/method[@name='onSingleTapConfirmed' and count(parameter)=1 and parameter[1][@type='android.view.MotionEvent']]"
			static Delegate cb_onSingleTapConfirmed_Landroid_view_MotionEvent_;
#pragma warning disable 0169
			/// <summary>
			/// Caches the delegate for onSingleTapConfirmed. This is distinct from
			/// onPostSingleTapConfirmed, which takes no event and returns nothing.
			/// </summary>
			static Delegate GetOnSingleTapConfirmed_Landroid_view_MotionEvent_Handler ()
			{
				if (cb_onSingleTapConfirmed_Landroid_view_MotionEvent_ == null)
					cb_onSingleTapConfirmed_Landroid_view_MotionEvent_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_OnSingleTapConfirmed_Landroid_view_MotionEvent_);
				return cb_onSingleTapConfirmed_Landroid_view_MotionEvent_;
			}

			/// <summary>
			/// Receives the confirmed single tap from Java with its event and returns the managed
			/// boolean.
			/// </summary>
			static bool n_OnSingleTapConfirmed_Landroid_view_MotionEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::pdftron.PDF.PDFViewCtrl.IToolManager __this = global::Java.Lang.Object.GetObject<global::pdftron.PDF.PDFViewCtrl.IToolManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Views.MotionEvent p0 = global::Java.Lang.Object.GetObject<global::Android.Views.MotionEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
				bool __ret = __this.OnSingleTapConfirmed (p0);
				return __ret;
			}
#pragma warning restore 0169
			IntPtr id_onSingleTapConfirmed_Landroid_view_MotionEvent_;
			public bool OnSingleTapConfirmed (global::Android.Views.MotionEvent p0)
			{
				// Looks up onSingleTapConfirmed by name and the one-event boolean descriptor on
				// the first call only.
				if (id_onSingleTapConfirmed_Landroid_view_MotionEvent_ == IntPtr.Zero)
					id_onSingleTapConfirmed_Landroid_view_MotionEvent_ = JNIEnv.GetMethodID (class_ref, "onSingleTapConfirmed", "(Landroid/view/MotionEvent;)Z");
				bool __ret = JNIEnv.CallBooleanMethod (Handle, id_onSingleTapConfirmed_Landroid_view_MotionEvent_, new JValue (p0));
				return __ret;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='pdftron.PDF']/class[@name='PDFViewCtrl']/interface[@name='PDFViewCtrl.ToolManager']/method[@name='onSingleTapUp' and count(parameter)=1 and parameter[1][@type='android.view.MotionEvent']]"
			static Delegate cb_onSingleTapUp_Landroid_view_MotionEvent_;
#pragma warning disable 0169
			/// <summary>
			/// Builds the onSingleTapUp delegate once, using the same Func shape as
			/// onSingleTapConfirmed.
			/// </summary>
			static Delegate GetOnSingleTapUp_Landroid_view_MotionEvent_Handler ()
			{
				if (cb_onSingleTapUp_Landroid_view_MotionEvent_ == null)
					cb_onSingleTapUp_Landroid_view_MotionEvent_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_OnSingleTapUp_Landroid_view_MotionEvent_);
				return cb_onSingleTapUp_Landroid_view_MotionEvent_;
			}

			/// <summary>
			/// Wraps the tap-up event without taking ownership and forwards it to the managed
			/// OnSingleTapUp.
			/// </summary>
			static bool n_OnSingleTapUp_Landroid_view_MotionEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::pdftron.PDF.PDFViewCtrl.IToolManager __this = global::Java.Lang.Object.GetObject<global::pdftron.PDF.PDFViewCtrl.IToolManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Views.MotionEvent p0 = global::Java.Lang.Object.GetObject<global::Android.Views.MotionEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
				bool __ret = __this.OnSingleTapUp (p0);
				return __ret;
			}
#pragma warning restore 0169
			IntPtr id_onSingleTapUp_Landroid_view_MotionEvent_;
			public bool OnSingleTapUp (global::Android.Views.MotionEvent p0)
			{
				// Lazily binds the Java onSingleTapUp. The ID stays cached in this instance for
				// later calls.
				if (id_onSingleTapUp_Landroid_view_MotionEvent_ == IntPtr.Zero)
					id_onSingleTapUp_Landroid_view_MotionEvent_ = JNIEnv.GetMethodID (class_ref, "onSingleTapUp", "(Landroid/view/MotionEvent;)Z");
				bool __ret = JNIEnv.CallBooleanMethod (Handle, id_onSingleTapUp_Landroid_view_MotionEvent_, new JValue (p0));
				return __ret;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='pdftron.PDF']/class[@name='PDFViewCtrl']/interface[@name='PDFViewCtrl.ToolManager']/method[@name='onUp' and count(parameter)=2 and parameter[1][@type='android.view.MotionEvent'] and parameter[2][@type='int']]"
			static Delegate cb_onUp_Landroid_view_MotionEvent_I;
#pragma warning disable 0169
			/// <summary>
			/// The Func ends with int and then bool: the event handle, one int parameter, and the
			/// boolean result.
			/// </summary>
			static Delegate GetOnUp_Landroid_view_MotionEvent_IHandler ()
			{
				if (cb_onUp_Landroid_view_MotionEvent_I == null)
					cb_onUp_Landroid_view_MotionEvent_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, bool>) n_OnUp_Landroid_view_MotionEvent_I);
				return cb_onUp_Landroid_view_MotionEvent_I;
			}

			/// <summary>
			/// p1 is already an int, so only the event handle has to be wrapped before the call.
			/// </summary>
			static bool n_OnUp_Landroid_view_MotionEvent_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
			{
				global::pdftron.PDF.PDFViewCtrl.IToolManager __this = global::Java.Lang.Object.GetObject<global::pdftron.PDF.PDFViewCtrl.IToolManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Views.MotionEvent p0 = global::Java.Lang.Object.GetObject<global::Android.Views.MotionEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
				// The event and the int are forwarded in Java's order, and the managed result is
				// returned.
				bool __ret = __this.OnUp (p0, p1);
				return __ret;
			}
#pragma warning restore 0169
			IntPtr id_onUp_Landroid_view_MotionEvent_I;
			public bool OnUp (global::Android.Views.MotionEvent p0, int p1)
			{
				// (Landroid/view/MotionEvent;I)Z means an event, then an int, with a boolean
				// return.
				if (id_onUp_Landroid_view_MotionEvent_I == IntPtr.Zero)
					id_onUp_Landroid_view_MotionEvent_I = JNIEnv.GetMethodID (class_ref, "onUp", "(Landroid/view/MotionEvent;I)Z");
				// The object JValue comes first and the int JValue second, matching the
				// descriptor.
				bool __ret = JNIEnv.CallBooleanMethod (Handle, id_onUp_Landroid_view_MotionEvent_I, new JValue (p0), new JValue (p1));
				return __ret;
			}

			/// <summary>
			/// Resolved once, when the type is first initialized. The $ in the name is Java's
			/// binary naming for the ToolManager interface nested inside PDFViewCtrl.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("pdftron/PDF/PDFViewCtrl$ToolManager");
		}
	}
}
