// Stand-in for android.content (the Context members the app calls, ContextWrapper, Intent, IntentFilter, BroadcastReceiver,
// ComponentName, IDialogInterface), android.content.pm enums and android.content.res (Resources, the TypedArray and
// Configuration members) as the app calls it. Resource values come through Resources.Values, which the layout/values step fills.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content.Res;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.Content
{
	public partial class Context
	{
		public const string LayoutInflaterService = "layout_inflater";
		public const string NotificationService = "notification";
		public const string ActivityService = "activity";

		LayoutInflater layoutInflater;

		public virtual Resources Resources { get { return Resources.System; } }

		public virtual string PackageName { get { return DeviceHost.PackageName; } }

		public virtual Context ApplicationContext { get { return Application.Context; } }

		public LayoutInflater LayoutInflater { get { return layoutInflater ?? (layoutInflater = new LayoutInflater (this)); } }

		public Resources.Theme Theme { get { return new Resources.Theme (Resources); } }

		public virtual void SetTheme (int resid)
		{
		}

		public string GetString (int resId)
		{
			return Resources.GetString (resId);
		}

		public TypedArray ObtainStyledAttributes (IAttributeSet set, int[] attrs, int defStyleAttr, int defStyleRes)
		{
			return TypedArray.Obtain (Resources, set, attrs);
		}

		public virtual void StartActivity (Intent intent)
		{
			if (DeviceHost.StartActivity != null)
				DeviceHost.StartActivity (this, intent, -1);
		}
	}

	public partial class ContextWrapper : Context
	{
		public ContextWrapper ()
		{
		}

		public override Java.Lang.Object GetSystemService (string name)
		{
			return DeviceHost.GetSystemService (this, name) ?? base.GetSystemService (name);
		}
	}

	public partial class ContextThemeWrapper : ContextWrapper
	{
		public ContextThemeWrapper ()
		{
		}
	}

	public partial class Intent : Java.Lang.Object
	{
		public const string ActionView = "android.intent.action.VIEW";
		public const string ActionSendto = "android.intent.action.SENDTO";
		public const string ActionChooser = "android.intent.action.CHOOSER";
		public const string ExtraIntent = "android.intent.extra.INTENT";
		public const string ExtraTitle = "android.intent.extra.TITLE";

		Bundle extras;

		public Intent ()
		{
		}

		public Intent (string action)
		{
			Action = action;
		}

		public Intent (string action, Android.Net.Uri uri)
		{
			Action = action;
			Data = uri;
		}

		public Intent (Context packageContext, Type type)
		{
			Component = type;
		}

		public string Action { get; set; }

		public Android.Net.Uri Data { get; set; }

		/// <summary>The activity class the intent names, if any.</summary>
		public Type Component { get; set; }

		public string Type { get; set; }

		public Bundle Extras { get { return extras; } }

		public static Intent CreateChooser (Intent target, string title)
		{
			var chooser = new Intent (ActionChooser);
			chooser.EnsureExtras ().PutParcelable (ExtraIntent, target);
			chooser.EnsureExtras ().PutString (ExtraTitle, title);
			return chooser;
		}

		Bundle EnsureExtras ()
		{
			return extras ?? (extras = new Bundle ());
		}

		public Intent PutExtra (string name, string value)
		{
			EnsureExtras ().PutString (name, value);
			return this;
		}

		public Intent PutExtra (string name, int value)
		{
			EnsureExtras ().PutInt (name, value);
			return this;
		}

		public Intent PutExtra (string name, bool value)
		{
			EnsureExtras ().PutBoolean (name, value);
			return this;
		}

		public string GetStringExtra (string name)
		{
			return extras != null ? extras.GetString (name) : null;
		}

		public int GetIntExtra (string name, int defaultValue)
		{
			return extras != null ? extras.GetInt (name, defaultValue) : defaultValue;
		}
	}

	public partial class IntentFilter : Java.Lang.Object
	{
		readonly List<string> actions = new List<string> ();

		public IntentFilter ()
		{
		}

		public IntentFilter (string action)
		{
			AddAction (action);
		}

		public void AddAction (string action)
		{
			actions.Add (action);
		}

		public bool HasAction (string action)
		{
			return actions.Contains (action);
		}
	}

	public abstract partial class BroadcastReceiver : Java.Lang.Object
	{
		public abstract void OnReceive (Context context, Intent intent);
	}

	public sealed partial class ComponentName : Java.Lang.Object
	{
		public ComponentName (string pkg, string cls)
		{
			PackageName = pkg;
			ClassName = cls;
		}

		public string PackageName { get; private set; }

		public string ClassName { get; private set; }
	}

	public partial interface IDialogInterface
	{
		void Dismiss ();

		void Cancel ();
	}
}

namespace Android.Content.PM
{
	public enum ScreenOrientation
	{
		Unspecified = -1,
		Landscape = 0,
		Portrait = 1,
		Sensor = 4
	}

	[Flags]
	public enum ConfigChanges
	{
		KeyboardHidden = 32,
		Orientation = 128,
		ScreenSize = 1024
	}
}

namespace Android.Content.Res
{
	public partial class Resources : Java.Lang.Object
	{
		/// <summary>The one Resources object of the device (the app has one package).</summary>
		public static readonly Resources System = new Resources ();

		/// <summary>
		/// The resource values by id: a string, a Color, a bool, an int, an int[] or a float (dimension in pixels).
		/// AppResources fills it from the app's values XML; an id not in it gives the type's default.
		/// </summary>
		public static Func<int, object> Values;

		public DisplayMetrics DisplayMetrics { get; } = new DisplayMetrics ();

		public Configuration Configuration { get; } = new Configuration ();

		object Value (int id)
		{
			if (Values == null)
				AppResources.EnsureInstalled ();
			return Values != null ? Values (id) : null;
		}

		public string GetString (int id)
		{
			var value = Value (id);
			return value != null ? value.ToString () : string.Empty;
		}

		public Android.Graphics.Color GetColor (int id)
		{
			var value = Value (id);
			if (value is Android.Graphics.Color)
				return (Android.Graphics.Color)value;
			if (value is int)
				return new Android.Graphics.Color ((int)value);
			var text = value as string;
			return text != null ? Android.Graphics.Color.ParseColor (text) : Android.Graphics.Color.Transparent;
		}

		public bool GetBoolean (int id)
		{
			var value = Value (id);
			return value is bool ? (bool)value : value != null && bool.Parse (value.ToString ());
		}

		public int GetInteger (int id)
		{
			var value = Value (id);
			return value != null ? Convert.ToInt32 (value, global::System.Globalization.CultureInfo.InvariantCulture) : 0;
		}

		public int[] GetIntArray (int id)
		{
			return Value (id) as int[] ?? new int[0];
		}

		public float GetDimension (int id)
		{
			var value = Value (id);
			return value != null ? Convert.ToSingle (value, global::System.Globalization.CultureInfo.InvariantCulture) : 0f;
		}

		public sealed partial class Theme : Java.Lang.Object
		{
			readonly Resources resources;

			internal Theme (Resources resources)
			{
				this.resources = resources;
			}

			/// <summary>Resolves a theme attribute to its value through Resources.Values; false when there is none.</summary>
			public bool ResolveAttribute (int resid, TypedValue outValue, bool resolveRefs)
			{
				var value = resources.Value (resid);
				if (value == null)
					return false;
				outValue.Data = Convert.ToInt32 (value, global::System.Globalization.CultureInfo.InvariantCulture);
				return true;
			}
		}
	}

	public partial class Configuration
	{
		public Orientation Orientation { get; set; } = Orientation.Portrait;
	}

	public enum Orientation
	{
		Undefined = 0,
		Portrait = 1,
		Landscape = 2
	}

	public partial class TypedArray
	{
		Dictionary<int, object> values = new Dictionary<int, object> ();

		/// <summary>The attribute values of a view's XML, by styleable index (AppResources fills them).</summary>
		public static Func<IAttributeSet, int[], Dictionary<int, object>> AttributeValues;

		internal static TypedArray Obtain (Resources resources, IAttributeSet set, int[] attrs)
		{
			var array = new TypedArray ();
			if (AttributeValues != null && set != null)
				array.values = AttributeValues (set, attrs) ?? array.values;
			return array;
		}

		public bool HasValue (int index)
		{
			return values.ContainsKey (index);
		}

		public Android.Graphics.Color GetColor (int index, Android.Graphics.Color defValue)
		{
			object value;
			if (!values.TryGetValue (index, out value))
				return defValue;
			if (value is Android.Graphics.Color)
				return (Android.Graphics.Color)value;
			return Android.Graphics.Color.ParseColor (value.ToString ());
		}

		public Android.Graphics.Color GetColor (int index, int defValue)
		{
			return GetColor (index, new Android.Graphics.Color (defValue));
		}

		public string GetString (int index)
		{
			object value;
			return values.TryGetValue (index, out value) ? value.ToString () : null;
		}

		public bool GetBoolean (int index, bool defValue)
		{
			object value;
			return values.TryGetValue (index, out value) ? bool.Parse (value.ToString ()) : defValue;
		}

		public float GetDimension (int index, float defValue)
		{
			object value;
			return values.TryGetValue (index, out value) ? Convert.ToSingle (value, global::System.Globalization.CultureInfo.InvariantCulture) : defValue;
		}

		public void Recycle ()
		{
		}
	}
}
