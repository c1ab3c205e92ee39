// Stand-in for the Android host's part (the OS that starts activities, inflates layouts and runs the UI thread).
// These are the hooks that the device stand-in (stubs/AndroidHost) fills; until it does, the defaults
// below keep the app's calls harmless and in memory.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Views;

namespace Android.App
{
	/// <summary>
	/// The device's hooks into the stand-in. Activity.StartActivity hands its intent to <see cref="StartActivity"/>;
	/// Activity.SetContentView(int) and LayoutInflater.Inflate(int, ...) ask <see cref="Inflate"/> to build the views of a
	/// layout resource; RunOnUiThread / Handler.Post go to <see cref="Post"/>.
	/// </summary>
	public static partial class DeviceHost
	{
		/// <summary>Starts the activity an intent names: (caller, intent, requestCode or -1). Null: nothing starts.</summary>
		public static Action<Context, Intent, int> StartActivity;

		/// <summary>Takes a finishing activity off the device's stack (runs its OnPause/OnDestroy and returns its result). Null: nothing.</summary>
		public static Action<Activity> Finish;

		/// <summary>The app's package name (the manifest's).</summary>
		public static string PackageName = "torritix.printstand.mobile.presentation";

		/// <summary>Builds the views of a layout resource: (context, layoutId, root, attachToRoot) to the view. Null: the app's
		/// layout XML is read through AppResources if it can be found, else an empty frame.</summary>
		public static Func<Context, int, ViewGroup, bool, View> Inflate;

		/// <summary>Builds the items of a menu resource into a menu: (context, menuId, menu).</summary>
		public static Action<Context, int, IMenu> InflateMenu;

		/// <summary>Runs work on the UI thread. Null: the work runs at once on the calling thread.</summary>
		public static Action<Action> Post;

		/// <summary>Runs work on the UI thread after a delay in milliseconds. Null: a timer posts it.</summary>
		public static Action<Action, long> PostDelayed;

		/// <summary>Notifications posted through NotificationManager.Notify, by id, the one posted last at the end.</summary>
		public static readonly OrderedDictionary<int, Notification> Notifications = new OrderedDictionary<int, Notification> ();

		/// <summary>Toasts shown, oldest first.</summary>
		public static readonly List<string> Toasts = new List<string> ();

		/// <summary>The system services of the UI part of the stand-in by Context.*Service name; null for the others.</summary>
		public static Java.Lang.Object GetSystemService (Context context, string name)
		{
			switch (name) {
			case Context.LayoutInflaterService:
				return context.LayoutInflater;
			case Context.NotificationService:
				return new NotificationManager ();
			case Context.ActivityService:
				return new ActivityManager ();
			}
			return null;
		}

		/// <summary>The types of every loaded assembly (those an assembly could load, where some could not).</summary>
		internal static IEnumerable<Type> LoadedTypes ()
		{
			foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies ()) {
				Type[] types;
				try {
					types = assembly.GetTypes ();
				} catch (System.Reflection.ReflectionTypeLoadException e) {
					types = e.Types;
				}
				foreach (var type in types)
					if (type != null)
						yield return type;
			}
		}

		internal static void RunOnUi (Action action)
		{
			if (Post != null)
				Post (action);
			else
				action ();
		}

		internal static void RunOnUiDelayed (Action action, long delayMillis)
		{
			if (PostDelayed != null) {
				PostDelayed (action, delayMillis);
				return;
			}
			System.Threading.Timer timer = null;
			timer = new System.Threading.Timer (_ => {
				timer.Dispose ();
				RunOnUi (action);
			}, null, Math.Max (0, delayMillis), System.Threading.Timeout.Infinite);
		}

		internal static View InflateLayout (Context context, int layoutId, ViewGroup root, bool attachToRoot)
		{
			if (Inflate == null)
				Android.Content.Res.AppResources.EnsureInstalled ();
			View view = Inflate != null ? Inflate (context, layoutId, root, attachToRoot) : new Android.Widget.FrameLayout (context);
			if (view != null && root != null && attachToRoot && view.Parent == null)
				root.AddView (view);
			return view;
		}
	}
}
