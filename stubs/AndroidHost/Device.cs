// Stand-in for the Android device that runs the app: it creates the app's Application class, starts its MainLauncher activity
// on the UI thread, takes the user's commands (tap, type, list items, menu, stars, pager swipes, back, home, push messages, network on/off) and
// prints what the screen shows. Used by Program (commands on stdin); one device a process, as the stand-in's hooks are static.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.Views;
using Android.Widget;

namespace AndroidHost
{
	/// <summary>The device: one app, one UI thread, typed commands in, the screen as text out.</summary>
	public sealed partial class Device
	{
		/// <summary>How long `wait` lets queued and background work run before it gives up.</summary>
		public static readonly TimeSpan WaitTimeout = TimeSpan.FromSeconds (60);

		int errorsShown;
		int toastsShown;
		int outsideShown;

		public Device (Assembly app)
		{
			App = app;
		}

		/// <summary>The app's assembly.</summary>
		public Assembly App { get; private set; }

		public UiThread Ui { get; private set; }

		public ActivityThread Activities { get; private set; }

		/// <summary>The app's Application object.</summary>
		public Application Application { get; private set; }

		/// <summary>True once the app has started and its last activity has finished.</summary>
		public bool Closed { get { return Activities != null && Activities.Top == null; } }

		/// <summary>
		/// Boots the app: its resources (Resources/ beside its assembly, through its Resource class; values-&lt;lang&gt; strings
		/// for the device's language), its [Application] class and its MainLauncher activity, on the UI thread. Returns the first
		/// screen.
		/// </summary>
		public string Start ()
		{
			Ui = new UiThread ();
			Activities = new ActivityThread (Ui);
			Activities.Install ();
			var resource = App.GetTypes ().FirstOrDefault (t => t.Name == "Resource" && !t.IsNested && t.GetNestedType ("Layout") != null);
			if (resource != null) {
				AppResources.Install (resource, Path.Combine (Path.GetDirectoryName (App.Location), "Resources"));
				AppResources.ApplyDeviceLanguage ();
			}
			var applicationType = ActivityThread.ApplicationType (App);
			var launcher = ActivityThread.MainLauncher (App);
			if (launcher == null)
				throw new InvalidOperationException ("The app has no [Activity (MainLauncher = true)].");
			Ui.Invoke (() => {
				Application = applicationType != null ? (Application)Activator.CreateInstance (applicationType) : (Application)Android.App.Application.Context;
			});
			var intent = new Intent (Application, launcher);
			intent.Action = "android.intent.action.MAIN";
			Ui.Post (() => Activities.Start (Application, intent, -1));
			Settle ();
			return Screen ();
		}

		/// <summary>Runs one command line and returns the screen after it; null for `quit`.</summary>
		public string Run (string line)
		{
			var parts = (line ?? string.Empty).Trim ().Split (new[] { ' ' }, 3, StringSplitOptions.RemoveEmptyEntries);
			if (parts.Length == 0)
				return Screen ();
			string note = null;
			try {
				switch (parts [0]) {
				case "quit":
					return null;
				case "screen":
					break;
				case "wait":
					if (!Ui.WaitIdle (WaitTimeout))
						note = "still busy after " + WaitTimeout.TotalSeconds + " s";
					break;
				case "tap":
					note = Tap (Arg (parts, 1) + (parts.Length > 2 ? " " + parts [2] : string.Empty));
					break;
				case "type":
					note = OnUi (() => {
						var field = FindView (Arg (parts, 1)) ?? MenuActionView (parts [1]);
						var search = field as Android.Support.V7.Widget.SearchView;
						if (search != null) {
							// The query is typed and sent; no text taps the close button.
							if (parts.Length > 2)
								search.SetQuery (parts [2], true);
							else
								search.PerformClose ();
							return null;
						}
						var text = field as TextView;
						if (text == null)
							return NotFound ("text field", parts [1]);
						text.Text = parts.Length > 2 ? parts [2] : string.Empty;
						return null;
					});
					break;
				case "item":
					note = OnUi (() => {
						var list = ListIn (FindView (Arg (parts, 1)));
						int position;
						if (list == null)
							return NotFound ("list", parts [1]);
						if (parts.Length < 3 || !int.TryParse (parts [2], NumberStyles.Integer, CultureInfo.InvariantCulture, out position))
							return "usage: item <id> <n>";
						if (position < 0 || position >= list.ChildCount)
							return "no row " + position + " in " + parts [1];
						// As a tap on the row: the row's own click, else the list's ItemClick, else the first view in the row
						// that takes a click.
						var row = list.GetChildAt (position);
						return row.PerformClick () || list.PerformItemClick (position) || TapFirst (row) ? null : "row " + position + " of " + parts [1] + " does nothing on a tap";
					});
					break;
				case "menu":
					note = Menu (Arg (parts, 1));
					break;
				case "rate":
					note = OnUi (() => {
						var bar = FindView (Arg (parts, 1)) as RatingBar;
						float stars;
						if (bar == null)
							return NotFound ("rating bar", parts [1]);
						if (parts.Length < 3 || !float.TryParse (parts [2], NumberStyles.Float, CultureInfo.InvariantCulture, out stars))
							return "usage: rate <id> <stars>";
						bar.PerformRate (stars);
						return null;
					});
					break;
				case "touch":
				case "press":
				case "swipe":
					note = Touch (parts [0], Arg (parts, 1), parts.Length > 2 ? parts [2] : string.Empty);
					break;
				case "back":
					note = OnUi (Back);
					break;
				case "push":
					note = Push (Arg (parts, 1), parts.Length > 2 ? parts [2] : string.Empty);
					break;
				case "home":
					OnUi (() => {
						if (Activities.InBackground)
							Activities.BringToFront ();
						else
							Activities.Home ();
						return null;
					});
					break;
				case "offline":
				case "online":
				case "mobile":
					note = Network (parts [0]);
					break;
				default:
					note = "commands: screen, tap <id or text>, type <id> <text>, item <id> <n>, menu <id>, rate <id> <stars>, touch|press <id> <x> <y>, swipe <id> [left|right|back], back, push <type> <text>, home, offline, online, mobile, wait, quit";
					break;
				}
			} catch (ArgumentException e) {
				note = e.Message;
			} catch (InvalidOperationException e) {
				Console.Error.WriteLine ("E/AndroidRuntime: " + (e.InnerException ?? e));
				note = "error: " + e.Message;
			}
			Settle ();
			var screen = Screen ();
			return note != null ? note + Environment.NewLine + screen : screen;
		}

		static string Arg (string[] parts, int index)
		{
			if (parts.Length <= index)
				throw new ArgumentException ("usage: " + parts [0] + " <id>" + (parts [0] == "type" ? " <text>" : parts [0] == "item" ? " <n>" : parts [0] == "push" ? " <text>" : string.Empty));
			return parts [index];
		}

		/// <summary>Lets the work the command queued on the UI thread run.</summary>
		void Settle ()
		{
			Ui.Drain ();
		}

		string OnUi (Func<string> action)
		{
			if (Closed)
				return "the app is closed";
			string result = null;
			Ui.Invoke (() => result = action ());
			return result;
		}

		/// <summary>A view by id name in the window that takes the touches: the topmost dialog (a dialog keeps the activity
		/// behind it from taps), else the activity in front.</summary>
		View FindView (string name)
		{
			int id = AppResources.ResourceId ("Id", name);
			if (id == 0 && !int.TryParse (name, NumberStyles.Integer, CultureInfo.InvariantCulture, out id))
				return null;
			var root = TouchedWindow ();
			return root != null ? root.FindViewById (id) : null;
		}

		/// <summary>The dialogs showing in the window of the activity in front (a dialog sits in its activity's window), oldest first.</summary>
		List<Dialog> Dialogs ()
		{
			var top = Activities.Top;
			lock (Dialog.Showing)
				return Dialog.Showing.Where (d => d.Context == top || !(d.Context is Activity)).ToList ();
		}

		/// <summary>The decor of the window that takes the touches: the topmost dialog's, else the activity's (the decor holds
		/// what the app put beside its content too, such as an action bar of its own).</summary>
		View TouchedWindow ()
		{
			var dialog = TopDialog ();
			return dialog != null ? dialog.Window.DecorView : Activities.Top != null ? Activities.Top.Window.DecorView : null;
		}

		/// <summary>The view an options menu item of the activity in front shows in the action bar (a search field), when no
		/// dialog is open.</summary>
		View MenuActionView (string name)
		{
			var menu = TopDialog () == null && Activities.Top != null ? Activities.Top.OptionsMenu : null;
			var item = menu != null ? menu.FindItem (AppResources.ResourceId ("Id", name)) : null;
			return item != null ? item.ActionView : null;
		}

		string NotFound (string what, string name)
		{
			return "no " + what + " " + name + (TopDialog () != null ? " in the open dialog" : string.Empty);
		}

		Dialog TopDialog ()
		{
			return Dialogs ().LastOrDefault ();
		}

		string Tap (string name)
		{
			if (Activities.InBackground && name == "notification")
				return OnUi (() => {
					KeyValuePair<int, Notification> latest;
					lock (DeviceHost.Notifications) {
						latest = DeviceHost.Notifications.LastOrDefault ();
						// A self-cancelling notice goes when it is tapped.
						if (latest.Value != null && latest.Value.Flags.HasFlag (NotificationFlags.AutoCancel))
							DeviceHost.Notifications.Remove (latest.Key);
					}
					if (latest.Value == null || latest.Value.ContentIntent == null)
						return "no notification";
					latest.Value.ContentIntent.Send ();
					return null;
				});
			return OnUi (() => {
				// An alert's buttons: android:id/button1 (positive), button2 (negative), button3 (neutral).
				var alert = TopDialog () as AlertDialog;
				int which = name == "button1" ? (int)DialogButtonType.Positive : name == "button2" ? (int)DialogButtonType.Negative : name == "button3" ? (int)DialogButtonType.Neutral : 0;
				if (alert != null && which != 0 && alert.Buttons.ContainsKey (which)) {
					alert.PerformButtonClick (which);
					return null;
				}
				// A link of a shown web view: `tap <webview id> <url>`.
				int space = name.IndexOf (' ');
				var web = space > 0 ? FindView (name.Substring (0, space)) as Android.Webkit.WebView : null;
				if (web != null) {
					web.FollowLink (name.Substring (space + 1));
					return null;
				}
				var view = FindView (name) ?? FindByText (name);
				if (view == null)
					return NotFound ("view", name);
				if (!view.Enabled)
					return name + " is disabled";
				return view.PerformClick () ? null : name + " does nothing on a tap";
			});
		}

		/// <summary>A shown view whose text is <paramref name="text"/>, for the buttons that have no id (the app makes some in
		/// code), in the window that takes the touches.</summary>
		View FindByText (string text)
		{
			var root = TouchedWindow ();
			return root != null ? FindText (root, text) : null;
		}

		static View FindText (View view, string text)
		{
			if (view.Visibility != ViewStates.Visible)
				return null;
			var textView = view as TextView;
			if (textView != null && textView.Text == text)
				return view;
			var group = view as ViewGroup;
			if (group != null)
				for (int i = 0; i < group.ChildCount; i++) {
					var found = FindText (group.GetChildAt (i), text);
					if (found != null)
						return found;
				}
			return null;
		}

		static bool TapFirst (View view)
		{
			if (view.Visibility != ViewStates.Visible || !view.Enabled)
				return false;
			if (view.PerformClick ())
				return true;
			var group = view as ViewGroup;
			if (group != null)
				for (int i = 0; i < group.ChildCount; i++)
					if (TapFirst (group.GetChildAt (i)))
						return true;
			return false;
		}

		string Menu (string name)
		{
			return OnUi (() => {
				var activity = Activities.Top;
				if (TopDialog () != null)
					return "a dialog is open";
				IMenuItem item = null;
				if (name == "home") {
					var home = typeof (Android.Resource).Assembly.GetType ("Android.Resource+Id");
					var field = home != null ? home.GetField ("Home") : null;
					if (field == null)
						return "no home item";
					item = new MenuItem (new Android.Views.Menu (activity), (int)field.GetValue (null), string.Empty);
				} else if (activity.OptionsMenu != null) {
					// By id name, or by number for the items the app adds in code.
					int id = AppResources.ResourceId ("Id", name);
					if (id == 0)
						int.TryParse (name, NumberStyles.Integer, CultureInfo.InvariantCulture, out id);
					item = activity.OptionsMenu.FindItem (id);
				}
				if (item == null)
					return "no menu item " + name;
				var menuItem = item as MenuItem;
				if (menuItem != null && menuItem.PerformClick ())
					return null;
				var selected = activity.GetType ().GetMethod ("OnOptionsItemSelected", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { typeof (IMenuItem) }, null);
				if (selected == null || !(bool)selected.Invoke (activity, new object[] { item }))
					return name + " does nothing";
				return null;
			});
		}

		/// <summary>The back key: closes a cancelable dialog, else goes to the activity in front.</summary>
		string Back ()
		{
			if (Activities.InBackground)
				return "the app is in the background";
			var dialog = TopDialog ();
			var activity = Activities.Top;
			if (dialog != null) {
				var owner = activity is Android.Support.V4.App.FragmentActivity
					? ((Android.Support.V4.App.FragmentActivity)activity).SupportFragmentManager.Fragments.OfType<Android.Support.V4.App.DialogFragment> ().FirstOrDefault (f => f.Dialog == dialog)
					: null;
				if (owner != null && !owner.Cancelable)
					return "the dialog is not cancelable";
				dialog.Cancel ();
				return null;
			}
			activity.OnBackPressed ();
			return null;
		}

		/// <summary>Delivers a push message as the push service does: its type, and the text (also as the value, which the app
		/// reads for every type but a publisher message).</summary>
		string Push (string type, string text)
		{
			var keys = App.GetTypes ().FirstOrDefault (t => t.Name == "ConstKeys");
			Func<string, string> key = name => {
				var field = keys != null ? keys.GetField (name) : null;
				return field != null ? (string)field.GetValue (null) : null;
			};
			if (key ("MESSAGE_TYPE_KEY") == null)
				return "the app has no push message keys";
			var extras = new Dictionary<string, string> ();
			extras [key ("MESSAGE_TYPE_KEY")] = type;
			extras [key ("MESSAGE_TEXT_KEY")] = text;
			if (type != "PublisherMessage")
				extras [key ("MESSAGE_VALUE_KEY")] = text;
			Ui.Invoke (() => PushSharp.Client.PushClient.Deliver (new ReceiverContext (Application), extras));
			return null;
		}

		/// <summary>Takes the device offline, online on Wi-Fi or online on mobile data, and sends the connectivity-change
		/// broadcast to each receiver of the app whose [IntentFilter] takes it, as Android does; says which got it.</summary>
		string Network (string state)
		{
			Android.Net.ConnectivityManager.DeviceOnline = state != "offline";
			Android.Net.ConnectivityManager.DeviceOnMobileData = state == "mobile";
			var intent = new Intent (Android.Net.ConnectivityManager.ConnectivityAction);
			var receivers = App.GetTypes ().Where (t => !t.IsAbstract && typeof (BroadcastReceiver).IsAssignableFrom (t)
				&& t.GetCustomAttributes<IntentFilterAttribute> ().Any (f => f.Actions.Contains (intent.Action))).ToList ();
			foreach (var type in receivers)
				Ui.Invoke (() => ((BroadcastReceiver)Activator.CreateInstance (type)).OnReceive (new ReceiverContext (Application), intent));
			return "broadcast " + intent.Action + " to " + (receivers.Count > 0 ? string.Join (", ", receivers.Select (t => t.Name)) : "no receiver");
		}

		/// <summary>What the screen shows: the activity (or the home screen), the open dialogs, each visible view with its id name,
		/// type and text or state, list rows, the options menu; then the toasts, outside intents and errors since the last print.</summary>
		public string Screen ()
		{
			var text = new StringBuilder ();
			Ui.Invoke (() => Print (text));
			return text.ToString ();
		}

		void Print (StringBuilder text)
		{
			var top = Activities.Top;
			if (top == null) {
				text.AppendLine ("app closed");
			} else if (Activities.InBackground) {
				text.AppendLine ("home screen (" + top.GetType ().Name + " in the background)");
				lock (DeviceHost.Notifications)
					foreach (var n in DeviceHost.Notifications)
						text.AppendLine ("  notification " + n.Key + " " + Quote (n.Value.ContentTitle) + " " + Quote (n.Value.ContentText));
			} else {
				text.AppendLine ("activity " + top.GetType ().Name + (top.ActionBar.IsShowing ? string.Empty : " (no action bar)"));
				PrintView (text, top.Window.DecorView, 1);
				if (top.OptionsMenu != null) {
					for (int i = 0; i < top.OptionsMenu.Size (); i++) {
						var item = top.OptionsMenu.GetItem (i);
						if (item.IsVisible)
							text.AppendLine ("  menu " + (AppResources.ResourceName (item.ItemId) ?? item.ItemId.ToString (CultureInfo.InvariantCulture)) + " " + Quote (item.TitleFormatted));
					}
				}
				var dialogs = Dialogs ();
				var fragments = top is Android.Support.V4.App.FragmentActivity ? ((Android.Support.V4.App.FragmentActivity)top).SupportFragmentManager.Fragments : null;
				foreach (var dialog in dialogs) {
					var alert = dialog as AlertDialog;
					// A dialog fragment's dialog is named by the fragment's class.
					var owner = fragments != null ? fragments.OfType<Android.Support.V4.App.DialogFragment> ().FirstOrDefault (f => f.Dialog == dialog) : null;
					text.Append ("dialog " + (owner != null ? owner.GetType () : dialog.GetType ()).Name);
					if (alert != null) {
						if (!string.IsNullOrEmpty (alert.Title))
							text.Append (" title " + Quote (alert.Title));
						text.Append (" message " + Quote (alert.Message));
						foreach (var button in alert.Buttons.OrderBy (b => -b.Key))
							text.Append (" button" + (-button.Key) + " " + Quote (button.Value.Key));
					}
					text.AppendLine ();
					PrintView (text, dialog.Window.DecorView, 1);
				}
			}
			lock (DeviceHost.Toasts) {
				for (; toastsShown < DeviceHost.Toasts.Count; toastsShown++)
					text.AppendLine ("toast " + Quote (DeviceHost.Toasts [toastsShown]));
			}
			lock (Activities.OutsideIntents) {
				for (; outsideShown < Activities.OutsideIntents.Count; outsideShown++) {
					var intent = Activities.OutsideIntents [outsideShown];
					text.AppendLine ("outside intent " + (intent.Action ?? "-") + (intent.Data != null ? " " + intent.Data : string.Empty));
					if (intent.GetStringExtra ("android.intent.extra.TEXT") != null)
						text.AppendLine ("  text " + Quote (intent.GetStringExtra ("android.intent.extra.TEXT")));
				}
			}
			lock (Ui.Errors) {
				for (; errorsShown < Ui.Errors.Count; errorsShown++) {
					var e = Ui.Errors [errorsShown];
					while (e is TargetInvocationException && e.InnerException != null)
						e = e.InnerException;
					text.AppendLine ("error " + e.GetType ().Name + ": " + e.Message);
				}
			}
		}

		/// <summary>One line per view that has an id or shows text (other layouts only hold their children); hidden views and
		/// what they hold are left out.</summary>
		static void PrintView (StringBuilder text, View view, int depth)
		{
			if (view.Visibility != ViewStates.Visible || !view.IsShown)
				return;
			var name = view.Id != 0 && view.Id != View.NoId ? AppResources.ResourceName (view.Id) : null;
			var state = State (view);
			var list = view as AdapterView;
			bool printed = name != null || state.Length > 0 || list != null;
			if (printed) {
				text.Append (new string (' ', depth * 2)).Append (name ?? "-").Append (' ').Append (view.GetType ().Name);
				if (state.Length > 0)
					text.Append (' ').Append (state);
				text.AppendLine ();
			}
			var group = view as ViewGroup;
			if (group == null)
				return;
			int childDepth = printed ? depth + 1 : depth;
			for (int i = 0; i < group.ChildCount; i++) {
				if (list != null)
					text.Append (new string (' ', childDepth * 2)).AppendLine ("row " + i);
				PrintView (text, group.GetChildAt (i), list != null ? childDepth + 1 : childDepth);
			}
		}

		static string State (View view)
		{
			var parts = new List<string> ();
			var textView = view as TextView;
			if (textView != null && !string.IsNullOrEmpty (textView.Text))
				parts.Add (Quote (textView.Text));
			else if (view is EditText)
				parts.Add ("\"\"");
			var rating = view as RatingBar;
			var progress = view as ProgressBar;
			if (rating != null)
				parts.Add ("rating " + rating.Rating.ToString (CultureInfo.InvariantCulture));
			else if (progress != null)
				parts.Add ("progress " + progress.Progress + "/" + progress.Max);
			var image = view as ImageView;
			if (image != null && (image.ImageBitmap != null || image.Drawable != null || image.ImageResource != 0))
				parts.Add ("image" + (image.ImageBitmap != null && image.ImageBitmap.Path != null ? " " + Path.GetFileName (image.ImageBitmap.Path) : string.Empty));
			var video = view as VideoView;
			if (video != null && video.IsPlaying)
				parts.Add ("playing " + Path.GetFileName (video.VideoPath ?? video.VideoUri.ToString ()));
			var java = JavaDescription (view);
			if (java != null)
				parts.Add (Quote (java));
			var web = view as Android.Webkit.WebView;
			if (web != null && web.Url != null)
				parts.Add ("url " + web.Url);
			var list = view as AdapterView;
			if (list != null)
				parts.Add ("rows " + (list.Adapter != null ? list.Adapter.Count : 0));
			if (!view.Enabled)
				parts.Add ("disabled");
			if (view.Selected)
				parts.Add ("selected");
			if (view is CompoundButton && ((CompoundButton)view).Checked)
				parts.Add ("checked");
			return string.Join (" ", parts);
		}

		static string Quote (string text)
		{
			return "\"" + (text ?? string.Empty).Replace ("\\", "\\\\").Replace ("\"", "\\\"").Replace ("\n", "\\n") + "\"";
		}
	}
}
