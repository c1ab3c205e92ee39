// Stand-in for android.net.Uri, android.text (Html, ISpanned, TextChangedEventArgs), android.webkit (WebView, WebViewClient,
// WebChromeClient, WebSettings, URLUtil), android.util (DisplayMetrics, TypedValue), android.view.animation, and java.lang
// (Integer, Runtime) and java.util.TimerTask, as the app calls them. A WebView keeps the URL it was asked to load and hands
// it to its client; nothing is fetched or rendered.
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Android.Content;
using Android.Views;

namespace Android.Net
{
	/// <summary>A URI kept as its text.</summary>
	public partial class Uri : Java.Lang.Object
	{
		readonly string text;

		Uri (string text)
		{
			this.text = text;
		}

		public static Uri Parse (string uriString)
		{
			return new Uri (uriString);
		}

		public static Uri FromParts (string scheme, string ssp, string fragment)
		{
			var text = scheme + ":" + Java.Lang.Uri.Escape (ssp);
			if (!string.IsNullOrEmpty (fragment))
				text += "#" + Java.Lang.Uri.Escape (fragment);
			return new Uri (text);
		}

		public override string ToString ()
		{
			return text;
		}
	}
}

namespace Android.Net
{
	public partial class ConnectivityManager
	{
		/// <summary>The connected network, or null when none is (as Android gives).</summary>
		public virtual NetworkInfo ActiveNetworkInfo {
			get {
				foreach (var info in GetAllNetworkInfo ())
					if (info.IsConnected)
						return info;
				return null;
			}
		}
	}
}

namespace Java.Lang
{
	static partial class Uri
	{
		internal static string Escape (string part)
		{
			return part == null ? string.Empty : global::System.Uri.EscapeDataString (part).Replace ("%40", "@");
		}
	}

	public sealed partial class Integer : Object
	{
		public static string ToHexString (int i)
		{
			return i.ToString ("x");
		}
	}

	public partial class Runtime : Object
	{
		static readonly Runtime current = new Runtime ();

		Runtime ()
		{
		}

		public static Runtime GetRuntime ()
		{
			return current;
		}

		public long TotalMemory ()
		{
			return GC.GetTotalMemory (false);
		}
	}
}

namespace Java.Util
{
	public abstract partial class TimerTask : Java.Lang.Object
	{
		protected TimerTask ()
		{
		}

		public abstract void Run ();
	}
}

namespace Android.Text
{
	public partial interface ISpanned
	{
	}

	/// <summary>HTML turned into its plain text (tags dropped, the common entities decoded); the markup is kept beside it.</summary>
	public partial class SpannedString : Java.Lang.Object, ISpanned
	{
		internal SpannedString (string html, string text)
		{
			Html = html;
			Text = text;
		}

		public string Html { get; private set; }

		public string Text { get; private set; }

		public override string ToString ()
		{
			return Text;
		}
	}

	public static partial class Html
	{
		public static ISpanned FromHtml (string source)
		{
			var text = Regex.Replace (source ?? string.Empty, "<br\\s*/?>", "\n", RegexOptions.IgnoreCase);
			text = Regex.Replace (text, "<[^>]*>", string.Empty);
			return new SpannedString (source, System.Net.WebUtility.HtmlDecode (text));
		}
	}

	public partial class TextChangedEventArgs : EventArgs
	{
		public TextChangedEventArgs (string text)
		{
			Text = text;
		}

		public string Text { get; private set; }
	}
}

namespace Android.Webkit
{
	/// <summary>Keeps the URL it was asked to load and its history, hands page loads to its client and records the scripts
	/// run through "javascript:" URLs. Nothing is fetched or rendered.</summary>
	public partial class WebView : Android.Widget.AbsoluteLayout
	{
		readonly List<string> history = new List<string> ();
		WebViewClient client;
		WebSettings settings;

		public WebView (Context context) : base (context)
		{
		}

		public WebView (Context context, Android.Util.IAttributeSet attrs) : base (context, attrs)
		{
		}

		public WebView (Context context, Android.Util.IAttributeSet attrs, int defStyle) : base (context, attrs, defStyle)
		{
		}

		protected WebView (IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public string Url { get; private set; }

		public WebSettings Settings { get { return settings ?? (settings = new WebSettings ()); } }

		public void SetWebViewClient (WebViewClient client)
		{
			this.client = client;
		}

		public void SetWebChromeClient (WebChromeClient client)
		{
		}

		public void LoadUrl (string url)
		{
			// A "javascript:" URL runs in the page; it does not navigate.
			if (url != null && url.StartsWith ("javascript:", StringComparison.Ordinal))
				return;
			Url = url;
			if (!string.IsNullOrEmpty (url))
				history.Add (url);
			if (client != null && !string.IsNullOrEmpty (url))
				client.OnPageFinished (this, url);
		}

		/// <summary>A tap on a link of the page (the device calls it): the client may take the URL, else the view loads it.</summary>
		public void FollowLink (string url)
		{
			if (client == null || !client.ShouldOverrideUrlLoading (this, url))
				LoadUrl (url);
		}

		public bool CanGoBack ()
		{
			return history.Count > 1;
		}

		public void GoBack ()
		{
			if (!CanGoBack ())
				return;
			history.RemoveAt (history.Count - 1);
			Url = history [history.Count - 1];
			if (client != null)
				client.OnPageFinished (this, Url);
		}

		public void Reload ()
		{
			if (client != null && !string.IsNullOrEmpty (Url))
				client.OnPageFinished (this, Url);
		}

		public void StopLoading ()
		{
		}

		public void Destroy ()
		{
			client = null;
		}
	}

	public partial class WebSettings : Java.Lang.Object
	{
		public bool JavaScriptEnabled { get; set; }

		public bool BuiltInZoomControls { get; set; }

		public bool DisplayZoomControls { get; set; } = true;

		public bool UseWideViewPort { get; set; }

		public void SetSupportZoom (bool support)
		{
		}

		public void SetPluginState (PluginState state)
		{
		}

		public enum PluginState
		{
			On = 0,
			OnDemand = 1,
			Off = 2
		}
	}

	public partial class WebViewClient : Java.Lang.Object
	{
		public WebViewClient ()
		{
		}

		public virtual bool ShouldOverrideUrlLoading (WebView view, string url)
		{
			return false;
		}

		public virtual void OnPageFinished (WebView view, string url)
		{
		}

		public virtual void OnReceivedError (WebView view, ClientError errorCode, string description, string failingUrl)
		{
		}
	}

	public enum ClientError
	{
		Unknown = -1,
		HostLookup = -2,
		Connect = -6,
		Timeout = -8,
		FileNotFound = -14
	}

	public partial class WebChromeClient : Java.Lang.Object
	{
		public WebChromeClient ()
		{
		}
	}

	public sealed partial class URLUtil : Java.Lang.Object
	{
		/// <summary>True for a URL that starts with one of the schemes Android accepts (http, https, file, content, about, data, javascript, asset).</summary>
		public static bool IsValidUrl (string url)
		{
			if (string.IsNullOrEmpty (url))
				return false;
			var lower = url.ToLowerInvariant ();
			foreach (var prefix in new[] { "http://", "https://", "file://", "content:", "about:", "data:", "javascript:", "file:///android_asset/" })
				if (lower.StartsWith (prefix, StringComparison.Ordinal))
					return true;
			return false;
		}
	}
}

namespace Android.Widget
{
	public partial class AbsoluteLayout : ViewGroup
	{
		public AbsoluteLayout (Context context) : base (context)
		{
		}

		public AbsoluteLayout (Context context, Android.Util.IAttributeSet attrs) : base (context, attrs)
		{
		}

		public AbsoluteLayout (Context context, Android.Util.IAttributeSet attrs, int defStyle) : base (context, attrs, defStyle)
		{
		}

		protected AbsoluteLayout (IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}

namespace Android.Util
{
	public partial class DisplayMetrics : Java.Lang.Object
	{
		public DisplayMetrics ()
		{
			Density = 2f;
			DensityDpi = DisplayMetricsDensity.Xhigh;
			ScaledDensity = 2f;
			WidthPixels = 1080;
			HeightPixels = 1920;
		}

		public float Density { get; set; }

		public DisplayMetricsDensity DensityDpi { get; set; }

		public float ScaledDensity { get; set; }

		public int WidthPixels { get; set; }

		public int HeightPixels { get; set; }
	}

	public enum DisplayMetricsDensity
	{
		Low = 120,
		Medium = 160,
		High = 240,
		Xhigh = 320,
		Xxhigh = 480
	}

	public partial class TypedValue : Java.Lang.Object
	{
		public TypedValue ()
		{
		}

		/// <summary>The value; for a dimension, the pixel size in dp units (unit bits left out).</summary>
		public int Data { get; set; }

		/// <summary>A dimension in dp (the whole number Data keeps) to pixels, rounded as Android does (at least 1 when non-zero).</summary>
		public static int ComplexToDimensionPixelSize (int data, DisplayMetrics metrics)
		{
			float value = data * metrics.Density;
			int res = (int)(value + 0.5f);
			if (res != 0)
				return res;
			if (value == 0)
				return 0;
			return value > 0 ? 1 : -1;
		}
	}
}

namespace Android.Views.Animations
{
	public abstract partial class Animation : Java.Lang.Object
	{
		public long Duration { get; set; }

		public partial interface IAnimationListener : Android.Runtime.IJavaObject
		{
			void OnAnimationEnd (Animation animation);

			void OnAnimationRepeat (Animation animation);

			void OnAnimationStart (Animation animation);
		}
	}

	public partial class AlphaAnimation : Animation
	{
		public AlphaAnimation (float fromAlpha, float toAlpha)
		{
		}
	}
}

namespace Android.Animation
{
	/// <summary>Only named by a using in the app; a namespace needs one type to exist.</summary>
	internal static class AnimationUiPlaceholder
	{
	}
}

namespace Android.Util
{
	public static partial class Log
	{
		public static int Verbose (string tag, string msg)
		{
			return Write ("V", tag, msg);
		}

		public static int Warn (string tag, string msg)
		{
			return Write ("W", tag, msg);
		}

		static int Write (string level, string tag, string msg)
		{
			var line = level + "/" + tag + ": " + msg;
			Console.Error.WriteLine (line);
			return line.Length;
		}
	}
}

namespace Android
{
	/// <summary>The platform's own resource ids (android.R) that the app names.</summary>
	public sealed partial class Resource
	{
		public sealed partial class Attribute
		{
			public const int ActionBarSize = 16843499;
		}

		public sealed partial class Drawable
		{
			public const int StatBarThrobber = 17301513;
		}
	}
}
