// Stand-in for Android's resource system (aapt's compiled resources, the layout and menu inflaters, the themed attribute lookup):
// reads the app's Resources/ folder (layout, menu and values XML, copied beside the app) through the app's generated Resource
// class. A layout element names its view class (a platform class by its simple name, the app's own by the Java name of its
// [Register]); each view is made through its (Context, IAttributeSet) constructor; android:id="@+id/x" becomes Resource.Id.x.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace Android.Content.Res
{
	/// <summary>The attributes of one layout element, by name without prefix (android:text and text are both "text").</summary>
	public partial class XmlAttributeSet : Java.Lang.Object, IAttributeSet
	{
		public XmlAttributeSet (IDictionary<string, string> values, string element)
		{
			Values = new Dictionary<string, string> (values);
			Element = element;
		}

		public Dictionary<string, string> Values { get; private set; }

		public string Element { get; private set; }

		public string Get (string name)
		{
			string value;
			return Values.TryGetValue (name, out value) ? value : null;
		}
	}

	/// <summary>The app's resources read from XML. <see cref="Install"/> fills the stand-in's hooks (DeviceHost.Inflate and
	/// InflateMenu, Resources.Values, TypedArray.AttributeValues); the first inflation installs them itself if nobody has.</summary>
	public static partial class AppResources
	{
		static readonly object locker = new object ();
		static bool tried;

		/// <summary>The app's Resource class (generated from the resources).</summary>
		public static Type ResourceClass { get; private set; }

		/// <summary>The folder that holds layout/, menu/ and values/.</summary>
		public static string Folder { get; private set; }

		static readonly Dictionary<string, Dictionary<string, int>> ids = new Dictionary<string, Dictionary<string, int>> ();
		static readonly Dictionary<int, KeyValuePair<string, string>> names = new Dictionary<int, KeyValuePair<string, string>> ();
		static readonly Dictionary<int, object> values = new Dictionary<int, object> ();

		/// <summary>The action bar's height in dp, the theme's actionBarSize.</summary>
		public const int ActionBarSizeDp = 56;

		/// <summary>Reads the app's resources from <paramref name="folder"/> (default: Resources beside the running program).</summary>
		public static void Install (Type resourceClass, string folder = null)
		{
			lock (locker) {
				tried = true;
				ResourceClass = resourceClass;
				Folder = folder ?? Path.Combine (AppContext.BaseDirectory, "Resources");
				ids.Clear ();
				names.Clear ();
				values.Clear ();
				foreach (var kind in resourceClass.GetNestedTypes ()) {
					var map = new Dictionary<string, int> ();
					ids [kind.Name] = map;
					foreach (var field in kind.GetFields (BindingFlags.Public | BindingFlags.Static)) {
						if (field.FieldType != typeof (int))
							continue;
						var id = (int)field.GetValue (null);
						map [field.Name] = id;
						if (kind.Name != "Styleable")
							names [id] = new KeyValuePair<string, string> (kind.Name, field.Name);
					}
				}
				values [Android.Resource.Attribute.ActionBarSize] = ActionBarSizeDp;
				ReadValues ();
				int shareImage;
				if (TryId ("Id", "actifsp__image", out shareImage))
					Android.Support.V7.Widget.ShareActionProvider.ImageViewId = shareImage;
			}
			DeviceHost.Inflate = InflateLayout;
			DeviceHost.InflateMenu = InflateMenu;
			Resources.Values = Value;
			TypedArray.AttributeValues = StyledValues;
		}

		/// <summary>Installs from the app's Resource class (the top-level class named Resource with a nested Layout) once, if found.</summary>
		internal static void EnsureInstalled ()
		{
			lock (locker) {
				if (tried)
					return;
				tried = true;
			}
			var resource = DeviceHost.LoadedTypes ().FirstOrDefault (t => t.Name == "Resource" && !t.IsNested && t.GetNestedType ("Layout") != null);
			if (resource != null)
				Install (resource);
		}

		static bool TryId (string kind, string name, out int id)
		{
			Dictionary<string, int> map;
			id = 0;
			return ids.TryGetValue (kind, out map) && map.TryGetValue (name, out id);
		}

		static object Value (int id)
		{
			lock (locker) {
				object value;
				return values.TryGetValue (id, out value) ? value : null;
			}
		}

		// values/*.xml: string, color, bool, integer, dimen, integer-array and string-array.
		static void ReadValues ()
		{
			var dir = Path.Combine (Folder, "values");
			if (!Directory.Exists (dir))
				return;
			var raw = new List<XElement> ();
			foreach (var file in Directory.GetFiles (dir, "*.xml"))
				raw.AddRange (XDocument.Load (file).Root.Elements ());
			// Two passes, so a value may name another (@string/x) whatever the order of the files.
			for (int pass = 0; pass < 2; pass++) {
				foreach (var e in raw) {
					var name = (string)e.Attribute ("name");
					if (name == null)
						continue;
					name = name.Replace ('.', '_');
					int id;
					switch (e.Name.LocalName) {
					case "string":
						if (TryId ("String", name, out id))
							values [id] = Unescape (Resolve (e.Value) as string ?? e.Value);
						break;
					case "color":
						if (TryId ("Color", name, out id))
							values [id] = ToColor (e.Value.Trim ());
						break;
					case "bool":
						if (TryId ("Boolean", name, out id))
							values [id] = bool.Parse (e.Value.Trim ());
						break;
					case "integer":
						if (TryId ("Integer", name, out id))
							values [id] = int.Parse (e.Value.Trim (), CultureInfo.InvariantCulture);
						break;
					case "dimen":
						if (TryId ("Dimension", name, out id))
							values [id] = ToPixels (e.Value.Trim ());
						break;
					case "integer-array":
						if (TryId ("Array", name, out id))
							values [id] = e.Elements ("item").Select (i => int.Parse (i.Value.Trim (), CultureInfo.InvariantCulture)).ToArray ();
						break;
					case "string-array":
						if (TryId ("Array", name, out id))
							values [id] = e.Elements ("item").Select (i => Resolve (i.Value.Trim ()) as string ?? i.Value.Trim ()).ToArray ();
						break;
					}
				}
			}
		}

		static string Unescape (string text)
		{
			return text.Replace ("\\n", "\n").Replace ("\\'", "'").Replace ("\\\"", "\"");
		}

		/// <summary>An XML value made real: @kind/name to the resource's value (or, for ids and layouts, its id), a colour, a
		/// dimension in pixels; anything else stays text.</summary>
		internal static object Resolve (string text)
		{
			if (string.IsNullOrEmpty (text))
				return text;
			if (text.StartsWith ("@", StringComparison.Ordinal)) {
				var slash = text.IndexOf ('/');
				if (slash > 0) {
					var kind = text.Substring (1, slash - 1).TrimStart ('+');
					var name = text.Substring (slash + 1).Replace ('.', '_');
					var kindName = kind == "dimen" ? "Dimension" : kind == "bool" ? "Boolean" : char.ToUpperInvariant (kind [0]) + kind.Substring (1);
					int id;
					if (TryId (kindName, name, out id)) {
						object value;
						if (values.TryGetValue (id, out value))
							return value;
						return id;
					}
				}
				return null;
			}
			if (text.StartsWith ("#", StringComparison.Ordinal))
				return ToColor (text);
			if (IsDimension (text))
				return ToPixels (text);
			return text;
		}

		static Android.Graphics.Color ToColor (string text)
		{
			var resolved = text.StartsWith ("@", StringComparison.Ordinal) ? Resolve (text) : null;
			if (resolved is Android.Graphics.Color)
				return (Android.Graphics.Color)resolved;
			if (text.Length == 4 || text.Length == 5) {
				// #RGB and #ARGB: each digit doubled.
				text = "#" + string.Concat (text.Substring (1).Select (c => new string (c, 2)));
			}
			return Android.Graphics.Color.ParseColor (text);
		}

		static bool IsDimension (string text)
		{
			foreach (var unit in new[] { "dip", "dp", "sp", "px" }) {
				float number;
				if (text.EndsWith (unit, StringComparison.Ordinal) && float.TryParse (text.Substring (0, text.Length - unit.Length), NumberStyles.Float, CultureInfo.InvariantCulture, out number))
					return true;
			}
			return false;
		}

		/// <summary>A dimension in pixels: dp/dip and sp times the display density, px as it is.</summary>
		static float ToPixels (string text)
		{
			if (text.StartsWith ("@", StringComparison.Ordinal)) {
				var resolved = Resolve (text);
				return resolved is float ? (float)resolved : 0f;
			}
			var density = Resources.System.DisplayMetrics.Density;
			foreach (var unit in new[] { "dip", "dp", "sp", "px" }) {
				if (text.EndsWith (unit, StringComparison.Ordinal)) {
					var number = float.Parse (text.Substring (0, text.Length - unit.Length), NumberStyles.Float, CultureInfo.InvariantCulture);
					return unit == "px" ? number : number * density;
				}
			}
			return float.Parse (text, NumberStyles.Float, CultureInfo.InvariantCulture);
		}

		// TypedArray: the styleable's attributes, by index, from the element's attributes.
		static Dictionary<int, object> StyledValues (IAttributeSet set, int[] attrs)
		{
			var result = new Dictionary<int, object> ();
			var xml = set as XmlAttributeSet;
			var styleable = ResourceClass != null ? ResourceClass.GetNestedType ("Styleable") : null;
			if (xml == null || styleable == null)
				return result;
			var array = styleable.GetFields (BindingFlags.Public | BindingFlags.Static).FirstOrDefault (f => f.FieldType == typeof (int[]) && f.GetValue (null) == attrs);
			if (array == null)
				return result;
			var prefix = array.Name + "_";
			foreach (var field in styleable.GetFields (BindingFlags.Public | BindingFlags.Static)) {
				if (field.FieldType != typeof (int) || !field.Name.StartsWith (prefix, StringComparison.Ordinal))
					continue;
				var value = xml.Get (field.Name.Substring (prefix.Length));
				if (value != null)
					result [(int)field.GetValue (null)] = Resolve (value) ?? value;
			}
			return result;
		}

		// Layouts.

		static View InflateLayout (Context context, int layoutId, ViewGroup root, bool attachToRoot)
		{
			KeyValuePair<string, string> name;
			if (!names.TryGetValue (layoutId, out name) || name.Key != "Layout")
				throw new Resources.NotFoundException ("Resource ID #0x" + layoutId.ToString ("x"));
			var path = Path.Combine (Folder, "layout", name.Value + ".xml");
			if (!File.Exists (path))
				throw new Resources.NotFoundException ("layout/" + name.Value + ".xml");
			var element = XDocument.Load (path).Root;
			var fragments = new List<KeyValuePair<Android.Support.V4.App.Fragment, ViewGroup>> ();
			View result;
			if (element.Name.LocalName == "merge") {
				foreach (var child in element.Elements ())
					root.AddView (Build (context, child, root, fragments));
				result = root;
			} else {
				result = Build (context, element, root, fragments);
				if (root != null && attachToRoot)
					root.AddView (result);
			}
			var activity = context as Android.Support.V4.App.FragmentActivity;
			foreach (var fragment in fragments)
				if (activity != null)
					((Android.Support.V4.App.FragmentManagerImpl)activity.SupportFragmentManager).AddInflated (fragment.Key, fragment.Value);
			return root != null && attachToRoot ? root : result;
		}

		static View Build (Context context, XElement element, ViewGroup parent, List<KeyValuePair<Android.Support.V4.App.Fragment, ViewGroup>> fragments)
		{
			var attributes = element.Attributes ().Where (a => !a.IsNamespaceDeclaration).ToDictionary (a => a.Name.LocalName, a => a.Value);
			var set = new XmlAttributeSet (attributes, element.Name.LocalName);
			string value;
			if (element.Name.LocalName == "include") {
				var included = Resolve (set.Get ("layout"));
				var view = InflateLayout (context, included is int ? (int)included : 0, null, false);
				if (attributes.TryGetValue ("id", out value))
					view.Id = IdOf (value);
				return view;
			}
			View result;
			if (element.Name.LocalName == "fragment") {
				// The fragment's view goes into a frame that carries the element's id; the activity adds the fragment after inflation.
				var frame = new FrameLayout (context, set);
				var fragmentType = FindType (set.Get ("name") ?? set.Get ("class"));
				if (fragmentType != null)
					fragments.Add (new KeyValuePair<Android.Support.V4.App.Fragment, ViewGroup> ((Android.Support.V4.App.Fragment)Activator.CreateInstance (fragmentType), frame));
				result = frame;
			} else {
				var type = FindType (element.Name.LocalName);
				if (type == null)
					throw new InflateException ("Binary XML file: Error inflating class " + element.Name.LocalName);
				result = (View)Activator.CreateInstance (type, context, set);
			}
			Apply (result, set, parent);
			var group = result as ViewGroup;
			if (group != null) {
				foreach (var child in element.Elements ())
					group.AddView (Build (context, child, group, fragments));
			}
			result.PerformFinishInflate ();
			return result;
		}

		static int IdOf (string text)
		{
			int id;
			if (text.StartsWith ("@+id/", StringComparison.Ordinal) || text.StartsWith ("@id/", StringComparison.Ordinal))
				return TryId ("Id", text.Substring (text.IndexOf ('/') + 1), out id) ? id : View.NoId;
			return View.NoId;
		}

		/// <summary>Sets what the element says of the view: id, text, visibility, enabled, orientation, size and margins.</summary>
		static void Apply (View view, XmlAttributeSet set, ViewGroup parent)
		{
			string value;
			if ((value = set.Get ("id")) != null)
				view.Id = IdOf (value);
			var textView = view as TextView;
			if (textView != null && (value = set.Get ("text")) != null)
				textView.Text = Resolve (value) as string ?? value;
			if ((value = set.Get ("visibility")) != null)
				view.Visibility = value == "gone" ? ViewStates.Gone : value == "invisible" ? ViewStates.Invisible : ViewStates.Visible;
			if ((value = set.Get ("enabled")) != null)
				view.Enabled = bool.Parse (value);
			var linear = view as LinearLayout;
			if (linear != null && (value = set.Get ("orientation")) != null)
				linear.Orientation = value == "vertical" ? Android.Widget.Orientation.Vertical : Android.Widget.Orientation.Horizontal;
			view.LayoutParameters = LayoutParamsFor (parent, set);
		}

		static ViewGroup.LayoutParams LayoutParamsFor (ViewGroup parent, XmlAttributeSet set)
		{
			int width = Size (set.Get ("layout_width"));
			int height = Size (set.Get ("layout_height"));
			ViewGroup.MarginLayoutParams margins;
			if (parent is LinearLayout)
				margins = new LinearLayout.LayoutParams (width, height);
			else if (parent is RelativeLayout)
				margins = new RelativeLayout.LayoutParams (width, height);
			else if (parent is FrameLayout)
				margins = new FrameLayout.LayoutParams (width, height);
			else if (parent is AbsListView)
				return new AbsListView.LayoutParams (width, height);
			else
				margins = new ViewGroup.MarginLayoutParams (width, height);
			var all = set.Get ("layout_margin");
			margins.LeftMargin = Size (set.Get ("layout_marginLeft") ?? all);
			margins.TopMargin = Size (set.Get ("layout_marginTop") ?? all);
			margins.RightMargin = Size (set.Get ("layout_marginRight") ?? all);
			margins.BottomMargin = Size (set.Get ("layout_marginBottom") ?? all);
			var linearParams = margins as LinearLayout.LayoutParams;
			if (linearParams != null && set.Get ("layout_weight") != null)
				linearParams.Weight = float.Parse (set.Get ("layout_weight"), CultureInfo.InvariantCulture);
			return margins;
		}

		static int Size (string text)
		{
			if (string.IsNullOrEmpty (text))
				return 0;
			if (text == "match_parent" || text == "fill_parent")
				return ViewGroup.LayoutParams.MatchParent;
			if (text == "wrap_content")
				return ViewGroup.LayoutParams.WrapContent;
			return (int)ToPixels (text);
		}

		static readonly string[] platformNamespaces = { "Android.Widget", "Android.Views", "Android.Webkit", "Android.Support.V4.View", "Android.Support.V7.Widget" };

		/// <summary>A class named in XML: a platform class by simple name (or the support library's by its Java name), else the
		/// app's class whose [Register] carries the Java name, else one whose own name is the last part of it.</summary>
		static Type FindType (string javaName)
		{
			if (string.IsNullOrEmpty (javaName))
				return null;
			var simple = javaName.Substring (javaName.LastIndexOf ('.') + 1);
			if (!javaName.Contains ('.') || javaName.StartsWith ("android.", StringComparison.Ordinal)) {
				foreach (var ns in platformNamespaces) {
					var platform = typeof (View).Assembly.GetType (ns + "." + simple);
					if (platform != null)
						return platform;
				}
			}
			Type bySimpleName = null;
			foreach (var type in DeviceHost.LoadedTypes ()) {
				if (type.Assembly == typeof (View).Assembly)
					continue;
				if (RegisteredAs (type) == javaName.Replace ('$', '.'))
					return type;
				if (bySimpleName == null && type.Name == simple && (typeof (View).IsAssignableFrom (type) || typeof (Android.Support.V4.App.Fragment).IsAssignableFrom (type)))
					bySimpleName = type;
			}
			return bySimpleName;
		}

		/// <summary>The Java name a type's [Register] gives it, or null.</summary>
		static string RegisteredAs (Type type)
		{
			var register = type.GetCustomAttributesData ().FirstOrDefault (a => a.AttributeType == typeof (RegisterAttribute));
			return register != null && register.ConstructorArguments.Count > 0 ? register.ConstructorArguments [0].Value as string : null;
		}

		// Menus: each item by id, title, visibility, action view and action provider.

		static void InflateMenu (Context context, int menuId, IMenu menu)
		{
			KeyValuePair<string, string> name;
			if (!names.TryGetValue (menuId, out name) || name.Key != "Menu")
				throw new Resources.NotFoundException ("Resource ID #0x" + menuId.ToString ("x"));
			var path = Path.Combine (Folder, "menu", name.Value + ".xml");
			if (!File.Exists (path))
				throw new Resources.NotFoundException ("menu/" + name.Value + ".xml");
			int order = 0;
			foreach (var element in XDocument.Load (path).Root.Elements ().Where (e => e.Name.LocalName == "item")) {
				var attributes = element.Attributes ().Where (a => !a.IsNamespaceDeclaration).ToDictionary (a => a.Name.LocalName, a => a.Value);
				string value;
				var id = attributes.TryGetValue ("id", out value) ? IdOf (value) : 0;
				var title = attributes.TryGetValue ("title", out value) ? Resolve (value) as string ?? value : string.Empty;
				var item = (MenuItem)menu.Add (0, id, order++, title);
				if (attributes.TryGetValue ("visible", out value))
					item.SetVisible (bool.Parse (value));
				if (attributes.TryGetValue ("actionViewClass", out value))
					item.SetActionView ((View)Activator.CreateInstance (FindType (value), context));
				if (attributes.TryGetValue ("actionProviderClass", out value)) {
					var providerType = FindProviderType (value);
					if (providerType != null)
						item.SetActionProvider ((ActionProvider)Activator.CreateInstance (providerType, context));
				}
			}
		}

		static Type FindProviderType (string javaName)
		{
			var provider = DeviceHost.LoadedTypes ().FirstOrDefault (t => typeof (ActionProvider).IsAssignableFrom (t) && RegisteredAs (t) == javaName);
			if (provider != null)
				return provider;
			return javaName.EndsWith ("ShareActionProvider", StringComparison.Ordinal) ? typeof (Android.Support.V7.Widget.ShareActionProvider) : null;
		}
	}

	public partial class Resources
	{
		public partial class NotFoundException : Java.Lang.Exception
		{
			public NotFoundException (string name) : base (name)
			{
			}
		}
	}
}

namespace Android.Views
{
	public partial class InflateException : Java.Lang.Exception
	{
		public InflateException (string message) : base (message)
		{
		}
	}

	public partial class View
	{
		public const int NoId = -1;
	}
}
