/*
 * Exposes four Java callback interfaces that are nested in the Java PDFViewCtrl class, so that
 * .NET code can implement them or receive them through the Xamarin.Android bridge. Each interface
 * and each member carries a RegisterAttribute with three parts: the Java name, the JNI signature,
 * and a connector that names an invoker type and a handler getter. The runtime uses these strings
 * to route calls between the Java object and the managed implementation. Each interface extends
 * IJavaObject and IDisposable, so an implementer must be backed by a Java peer, which is usually
 * done by deriving from Java.Lang.Object.
 */
using System;
using Android.Runtime;

namespace pdftron.PDF {
	public partial class PDFViewCtrl : global::Android.Views.ViewGroup {
		/// <summary>
		/// The Java name uses "$" because the interface is nested inside PDFViewCtrl in Java. The
		/// empty second argument marks a type rather than a method. The third argument names the
		/// invoker that wraps a Java-side instance handed to managed code. If any of these strings
		/// changes, the interface no longer matches the Java class.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("pdftron/PDF/PDFViewCtrl$RenderingListener", "", "pdftron.PDF.PDFViewCtrl/IRenderingListenerInvoker")]
		public interface IRenderingListener : global::Android.Runtime.IJavaObject, global::System.IDisposable {
			/// <summary>
			/// "()V" is the JNI signature for no parameters and a void return. The connector names
			/// the static getter on the invoker that supplies the native callback delegate, so it
			/// must match a method of that exact name.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("onRenderingFinished", "()V", "GetOnRenderingFinishedHandler:pdftron.PDF.PDFViewCtrl/IRenderingListenerInvoker, PDFNetAndroid")]
			void OnRenderingFinished ();
			[global::Android.Runtime.RegisterAttribute ("onRenderingStarted", "()V", "GetOnRenderingStartedHandler:pdftron.PDF.PDFViewCtrl/IRenderingListenerInvoker, PDFNetAndroid")]
			void OnRenderingStarted ();
		}
		/// <summary>
		/// Follows the same registration pattern as the interface above. Its single member takes
		/// only Java ints and an int array.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("pdftron/PDF/PDFViewCtrl$ThumbAsyncListener", "", "pdftron.PDF.PDFViewCtrl/IThumbAsyncListenerInvoker")]
		public interface IThumbAsyncListener : global::Android.Runtime.IJavaObject, global::System.IDisposable {
			/// <summary>
			/// "(I[III)V" reads as int, int array, int, int, returning void, which matches the
			/// order p0 to p3. If a parameter is reordered or retyped without updating this
			/// signature, the method no longer binds to the Java one.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("onThumbReceived", "(I[III)V", "GetOnThumbReceived_IarrayIIIHandler:pdftron.PDF.PDFViewCtrl/IThumbAsyncListenerInvoker, PDFNetAndroid")]
			void OnThumbReceived (int p0,int[] p1,int p2,int p3);
		}
		/// <summary>
		/// Each member maps to the Java method whose name is the first argument of its attribute.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("pdftron/PDF/PDFViewCtrl$TextSearchListener", "", "pdftron.PDF.PDFViewCtrl/ITextSearchListenerInvoker")]
		public interface ITextSearchListener : global::Android.Runtime.IJavaObject, global::System.IDisposable {
			/// <summary>
			/// "(I)V" means one int parameter and no return value. OnTextSearchProgress below has
			/// the same signature, so the two differ only by Java method name and connector.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("onTextSearchEnd", "(I)V", "GetOnTextSearchEnd_IHandler:pdftron.PDF.PDFViewCtrl/ITextSearchListenerInvoker, PDFNetAndroid")]
			void OnTextSearchEnd (int p0);
			[global::Android.Runtime.RegisterAttribute ("onTextSearchProgress", "(I)V", "GetOnTextSearchProgress_IHandler:pdftron.PDF.PDFViewCtrl/ITextSearchListenerInvoker, PDFNetAndroid")]
			void OnTextSearchProgress (int p0);
			[global::Android.Runtime.RegisterAttribute ("onTextSearchStart", "()V", "GetOnTextSearchStartHandler:pdftron.PDF.PDFViewCtrl/ITextSearchListenerInvoker, PDFNetAndroid")]
			void OnTextSearchStart ();
		}
		/// <summary>
		/// The members returning bool have Z at the end of their JNI signature and pass a Java
		/// boolean back to the caller. The members returning void end in V.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("pdftron/PDF/PDFViewCtrl$ToolManager", "", "pdftron.PDF.PDFViewCtrl/IToolManagerInvoker")]
		public interface IToolManager : global::Android.Runtime.IJavaObject, global::System.IDisposable {
			[global::Android.Runtime.RegisterAttribute ("onClose", "()V", "GetOnCloseHandler:pdftron.PDF.PDFViewCtrl/IToolManagerInvoker, PDFNetAndroid")]
			void OnClose ();
			/// <summary>
			/// In a JNI signature, a reference type is written as L, then the slash-separated Java
			/// class name, then a semicolon. Here that is android.content.res.Configuration, which
			/// managed code sees as Android.Content.Res.Configuration.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("onConfigurationChanged", "(Landroid/content/res/Configuration;)V", "GetOnConfigurationChanged_Landroid_content_res_Configuration_Handler:pdftron.PDF.PDFViewCtrl/IToolManagerInvoker, PDFNetAndroid")]
			void OnConfigurationChanged (global::Android.Content.Res.Configuration p0);
			[global::Android.Runtime.RegisterAttribute ("onControlReady", "()V", "GetOnControlReadyHandler:pdftron.PDF.PDFViewCtrl/IToolManagerInvoker, PDFNetAndroid")]
			void OnControlReady ();
			/// <summary>
			/// The parameter is plain java.lang.Object, so any Java peer may arrive, and an
			/// implementation has to cast it itself.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("onCustomEvent", "(Ljava/lang/Object;)V", "GetOnCustomEvent_Ljava_lang_Object_Handler:pdftron.PDF.PDFViewCtrl/IToolManagerInvoker, PDFNetAndroid")]
			void OnCustomEvent (global::Java.Lang.Object p0);
			/// <summary>
			/// "(IIIILjava/lang/String;)V" is four ints followed by a java.lang.String, which
			/// appears in managed code as a .NET string in the last position.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("onDocumentDownloadEvent", "(IIIILjava/lang/String;)V", "GetOnDocumentDownloadEvent_IIIILjava_lang_String_Handler:pdftron.PDF.PDFViewCtrl/IToolManagerInvoker, PDFNetAndroid")]
			void OnDocumentDownloadEvent (int p0,int p1,int p2,int p3,string p4);
			[global::Android.Runtime.RegisterAttribute ("onDoubleTap", "(Landroid/view/MotionEvent;)Z", "GetOnDoubleTap_Landroid_view_MotionEvent_Handler:pdftron.PDF.PDFViewCtrl/IToolManagerInvoker, PDFNetAndroid")]
			bool OnDoubleTap (global::Android.Views.MotionEvent p0);
			[global::Android.Runtime.RegisterAttribute ("onDoubleTapEnd", "(Landroid/view/MotionEvent;)V", "GetOnDoubleTapEnd_Landroid_view_MotionEvent_Handler:pdftron.PDF.PDFViewCtrl/IToolManagerInvoker, PDFNetAndroid")]
			void OnDoubleTapEnd (global::Android.Views.MotionEvent p0);
			[global::Android.Runtime.RegisterAttribute ("onDown", "(Landroid/view/MotionEvent;)Z", "GetOnDown_Landroid_view_MotionEvent_Handler:pdftron.PDF.PDFViewCtrl/IToolManagerInvoker, PDFNetAndroid")]
			bool OnDown (global::Android.Views.MotionEvent p0);
			/// <summary>
			/// The signature takes an Android Canvas and then a Matrix, and returns void.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("onDraw", "(Landroid/graphics/Canvas;Landroid/graphics/Matrix;)V", "GetOnDraw_Landroid_graphics_Canvas_Landroid_graphics_Matrix_Handler:pdftron.PDF.PDFViewCtrl/IToolManagerInvoker, PDFNetAndroid")]
			void OnDraw (global::Android.Graphics.Canvas p0,global::Android.Graphics.Matrix p1);
			/// <summary>
			/// "()Z" means no arguments and a boolean result.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("onFlingStop", "()Z", "GetOnFlingStopHandler:pdftron.PDF.PDFViewCtrl/IToolManagerInvoker, PDFNetAndroid")]
			bool OnFlingStop ();
			/// <summary>
			/// "(ZIIII)V" is a boolean followed by four ints, the same parameter shape as Android's
			/// View.onLayout.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("onLayout", "(ZIIII)V", "GetOnLayout_ZIIIIHandler:pdftron.PDF.PDFViewCtrl/IToolManagerInvoker, PDFNetAndroid")]
			void OnLayout (bool p0,int p1,int p2,int p3,int p4);
			[global::Android.Runtime.RegisterAttribute ("onLongPress", "(Landroid/view/MotionEvent;)Z", "GetOnLongPress_Landroid_view_MotionEvent_Handler:pdftron.PDF.PDFViewCtrl/IToolManagerInvoker, PDFNetAndroid")]
			bool OnLongPress (global::Android.Views.MotionEvent p0);
			/// <summary>
			/// Takes two MotionEvent objects and two floats, the same shape as the onScroll
			/// callback of Android's GestureDetector.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("onMove", "(Landroid/view/MotionEvent;Landroid/view/MotionEvent;FF)Z", "GetOnMove_Landroid_view_MotionEvent_Landroid_view_MotionEvent_FFHandler:pdftron.PDF.PDFViewCtrl/IToolManagerInvoker, PDFNetAndroid")]
			bool OnMove (global::Android.Views.MotionEvent p0,global::Android.Views.MotionEvent p1,float p2,float p3);
			[global::Android.Runtime.RegisterAttribute ("onPageTurning", "(II)V", "GetOnPageTurning_IIHandler:pdftron.PDF.PDFViewCtrl/IToolManagerInvoker, PDFNetAndroid")]
			void OnPageTurning (int p0,int p1);
			[global::Android.Runtime.RegisterAttribute ("onPostSingleTapConfirmed", "()V", "GetOnPostSingleTapConfirmedHandler:pdftron.PDF.PDFViewCtrl/IToolManagerInvoker, PDFNetAndroid")]
			void OnPostSingleTapConfirmed ();
			/// <summary>
			/// OnScale, OnScaleBegin and OnScaleEnd all share the signature "(FF)Z", which is two
			/// floats in and a boolean out.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("onScale", "(FF)Z", "GetOnScale_FFHandler:pdftron.PDF.PDFViewCtrl/IToolManagerInvoker, PDFNetAndroid")]
			bool OnScale (float p0,float p1);
			[global::Android.Runtime.RegisterAttribute ("onScaleBegin", "(FF)Z", "GetOnScaleBegin_FFHandler:pdftron.PDF.PDFViewCtrl/IToolManagerInvoker, PDFNetAndroid")]
			bool OnScaleBegin (float p0,float p1);
			[global::Android.Runtime.RegisterAttribute ("onScaleEnd", "(FF)Z", "GetOnScaleEnd_FFHandler:pdftron.PDF.PDFViewCtrl/IToolManagerInvoker, PDFNetAndroid")]
			bool OnScaleEnd (float p0,float p1);
			/// <summary>
			/// "(IIII)V" is four ints, the same shape as Android's View.onScrollChanged.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("onScrollChanged", "(IIII)V", "GetOnScrollChanged_IIIIHandler:pdftron.PDF.PDFViewCtrl/IToolManagerInvoker, PDFNetAndroid")]
			void OnScrollChanged (int p0,int p1,int p2,int p3);
			[global::Android.Runtime.RegisterAttribute ("onSetDoc", "()V", "GetOnSetDocHandler:pdftron.PDF.PDFViewCtrl/IToolManagerInvoker, PDFNetAndroid")]
			void OnSetDoc ();
			[global::Android.Runtime.RegisterAttribute ("onShowPress", "(Landroid/view/MotionEvent;)Z", "GetOnShowPress_Landroid_view_MotionEvent_Handler:pdftron.PDF.PDFViewCtrl/IToolManagerInvoker, PDFNetAndroid")]
			bool OnShowPress (global::Android.Views.MotionEvent p0);
			[global::Android.Runtime.RegisterAttribute ("onSingleTapConfirmed", "(Landroid/view/MotionEvent;)Z", "GetOnSingleTapConfirmed_Landroid_view_MotionEvent_Handler:pdftron.PDF.PDFViewCtrl/IToolManagerInvoker, PDFNetAndroid")]
			bool OnSingleTapConfirmed (global::Android.Views.MotionEvent p0);
			[global::Android.Runtime.RegisterAttribute ("onSingleTapUp", "(Landroid/view/MotionEvent;)Z", "GetOnSingleTapUp_Landroid_view_MotionEvent_Handler:pdftron.PDF.PDFViewCtrl/IToolManagerInvoker, PDFNetAndroid")]
			bool OnSingleTapUp (global::Android.Views.MotionEvent p0);
			[global::Android.Runtime.RegisterAttribute ("onUp", "(Landroid/view/MotionEvent;I)Z", "GetOnUp_Landroid_view_MotionEvent_IHandler:pdftron.PDF.PDFViewCtrl/IToolManagerInvoker, PDFNetAndroid")]
			bool OnUp (global::Android.Views.MotionEvent p0,int p1);

		}
	}
}
