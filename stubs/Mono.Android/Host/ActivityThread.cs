// Stand-in for Android's activity manager and the app process's main loop (ActivityThread): it starts the activity an intent
// names and runs its lifecycle on the UI thread, keeps the back stack (NoHistory activities leave it when another starts),
// hands a finished activity's result to the one that started it for a result, and knows whether the app is in front.
// Install() plugs it into DeviceHost (StartActivity, Finish, Post, PostDelayed) and ActivityManager.RunningTasks.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Android.Content;

namespace Android.App
{
	/// <summary>The device's activities, bottom of the back stack first, and the UI thread they run on.</summary>
	public sealed partial class ActivityThread
	{
		/// <summary>The package of the home screen, the top task while the app is in the background.</summary>
		public const string LauncherPackage = "com.android.launcher";

		readonly List<Activity> stack = new List<Activity> ();

		public ActivityThread (UiThread ui)
		{
			Ui = ui;
		}

		public UiThread Ui { get; private set; }

		/// <summary>The activity in front, or null when the stack is empty.</summary>
		public Activity Top { get { return stack.Count > 0 ? stack [stack.Count - 1] : null; } }

		/// <summary>True while the app is sent to the background (the home screen is in front).</summary>
		public bool InBackground { get; private set; }

		/// <summary>Intents that name no activity of the app (a browser, a mail client, a chooser), oldest first.</summary>
		public readonly List<Intent> OutsideIntents = new List<Intent> ();

		/// <summary>Makes this the device: activities start and finish through it and posted work runs on its UI thread.</summary>
		public void Install ()
		{
			DeviceHost.Post = Ui.Post;
			DeviceHost.PostDelayed = Ui.PostDelayed;
			// As on Android, the start and the finish happen after the caller's own work on the UI thread is done.
			DeviceHost.StartActivity = (caller, intent, requestCode) => Ui.Post (() => Start (caller, intent, requestCode));
			DeviceHost.Finish = activity => Ui.Post (() => Remove (activity));
			ActivityManager.RunningTasks = max => {
				var top = Top;
				var info = new ActivityManager.RunningTaskInfo ();
				info.TopActivity = InBackground || top == null
					? new ComponentName (LauncherPackage, LauncherPackage + ".Launcher")
					: new ComponentName (top.PackageName, top.GetType ().FullName);
				return new List<ActivityManager.RunningTaskInfo> { info };
			};
		}

		/// <summary>The app's activity class an intent names (its component), or null.</summary>
		public static Type ActivityType (Intent intent)
		{
			var type = intent.Component;
			return type != null && typeof (Activity).IsAssignableFrom (type) && !type.IsAbstract ? type : null;
		}

		/// <summary>Creates the activity, pauses the one in front, runs OnCreate and OnResume; a NoHistory activity left behind
		/// finishes. An intent that names no activity of the app is kept in <see cref="OutsideIntents"/>.</summary>
		public Activity Start (Context caller, Intent intent, int requestCode)
		{
			var type = ActivityType (intent);
			if (type == null) {
				lock (OutsideIntents)
					OutsideIntents.Add (intent);
				return null;
			}
			var activity = (Activity)Activator.CreateInstance (type);
			activity.Intent = intent;
			if (requestCode >= 0) {
				activity.CallingActivity = caller as Activity;
				activity.RequestCode = requestCode;
			}
			var previous = Top;
			if (previous != null && !InBackground)
				previous.PerformPause ();
			InBackground = false;
			stack.Add (activity);
			// The back stack stays right even when the app's lifecycle code throws (on a phone the app would crash).
			try {
				activity.PerformCreate (null);
				if (!activity.IsFinishing)
					activity.PerformResume ();
			} finally {
				if (previous != null && stack.Contains (previous) && IsNoHistory (previous))
					Destroy (previous);
			}
			return activity;
		}

		static bool IsNoHistory (Activity activity)
		{
			var attribute = activity.GetType ().GetCustomAttribute<ActivityAttribute> ();
			return attribute != null && attribute.NoHistory;
		}

		/// <summary>Takes a finishing activity off the stack: OnPause (if in front) and OnDestroy; the activity below gets its
		/// result (when it asked for one) and comes to the front again.</summary>
		void Remove (Activity activity)
		{
			int index = stack.IndexOf (activity);
			if (index < 0)
				return;
			bool wasTop = index == stack.Count - 1;
			if (wasTop && !InBackground)
				activity.PerformPause ();
			stack.RemoveAt (index);
			try {
				activity.PerformDestroy ();
			} finally {
				if (activity.RequestCode >= 0 && activity.CallingActivity != null && stack.Contains (activity.CallingActivity))
					activity.CallingActivity.PerformActivityResult (activity.RequestCode, activity.ResultCode, activity.ResultData);
				if (wasTop && Top != null && !InBackground)
					Top.PerformResume ();
			}
		}

		void Destroy (Activity activity)
		{
			stack.Remove (activity);
			activity.PerformDestroy ();
		}

		/// <summary>Sends the app to the background (the home key): the activity in front is paused.</summary>
		public void Home ()
		{
			if (InBackground)
				return;
			InBackground = true;
			if (Top != null)
				Top.PerformPause ();
		}

		/// <summary>Brings the app to the front again (its launcher icon): the activity in front resumes.</summary>
		public void BringToFront ()
		{
			if (!InBackground)
				return;
			InBackground = false;
			if (Top != null)
				Top.PerformResume ();
		}

		static IEnumerable<Type> AppTypes (Assembly app)
		{
			return DeviceHost.LoadedTypes ().Where (t => t.Assembly == app);
		}

		/// <summary>The app's class marked [Application] (else its one subclass of Application), or null.</summary>
		public static Type ApplicationType (Assembly app)
		{
			var types = AppTypes (app).Where (t => typeof (Application).IsAssignableFrom (t) && !t.IsAbstract).ToList ();
			return types.FirstOrDefault (t => t.GetCustomAttributes ().Any (a => a.GetType ().Name == "ApplicationAttribute")) ?? (types.Count == 1 ? types [0] : null);
		}

		/// <summary>The app's activity marked [Activity (MainLauncher = true)], or null.</summary>
		public static Type MainLauncher (Assembly app)
		{
			return AppTypes (app).FirstOrDefault (t => typeof (Activity).IsAssignableFrom (t) && !t.IsAbstract && t.GetCustomAttribute<ActivityAttribute> () is ActivityAttribute a && a.MainLauncher);
		}
	}
}
