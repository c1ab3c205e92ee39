// Stand-in for android.util.Log (writes to the console), android.graphics.drawable.Drawable,
// android.view.View.IsShown / android.widget.ImageView.SetImageDrawable, java.net.UnknownHostException
// and org.json.JSONObject: the members the core library calls.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Android.Util
{
	public static partial class Log
	{
		public static int Info (string tag, string msg)
		{
			Console.WriteLine ("I/{0}: {1}", tag, msg);
			return 0;
		}

		public static int Error (string tag, string msg)
		{
			Console.Error.WriteLine ("E/{0}: {1}", tag, msg);
			return 0;
		}
	}
}

namespace Android.Graphics.Drawables
{
	public partial class Drawable : Java.Lang.Object
	{
		/// <summary>Null when the file does not exist, as on Android.</summary>
		public static Drawable CreateFromPath (string pathName)
		{
			if (pathName == null || !File.Exists (pathName))
				return null;
			return new Drawable ();
		}
	}
}

namespace Android.Views
{
	public partial class View
	{
		bool isShown = true;

		/// <summary>Whether the view is on screen: it and the views it sits in are visible (and the device hides none of them).</summary>
		public virtual bool IsShown {
			get { return isShown && Visibility == ViewStates.Visible && (!(Parent is View) || ((View)Parent).IsShown); }
			set { isShown = value; }
		}
	}
}

namespace Android.Widget
{
	public partial class ImageView : Android.Views.View
	{
		public Android.Graphics.Drawables.Drawable Drawable { get; private set; }

		public virtual void SetImageDrawable (Android.Graphics.Drawables.Drawable drawable)
		{
			Drawable = drawable;
		}
	}
}

namespace Java.Net
{
	public partial class UnknownHostException : Java.Lang.Exception
	{
		public UnknownHostException () { }
		public UnknownHostException (string message) : base (message) { }
	}
}

namespace Org.Json
{
	/// <summary>Name/value pairs, printed as JSON.</summary>
	public partial class JSONObject : Java.Lang.Object
	{
		readonly Dictionary<string, object> values = new Dictionary<string, object> ();

		public JSONObject () { }

		public virtual JSONObject Put (string name, object value)
		{
			values [name] = value;
			return this;
		}

		public override string ToString ()
		{
			return System.Text.Json.JsonSerializer.Serialize (values.ToDictionary (p => p.Key, p => p.Value == null ? null : (p.Value is string || p.Value is bool || p.Value.GetType ().IsPrimitive ? p.Value : p.Value.ToString ())));
		}
	}
}
