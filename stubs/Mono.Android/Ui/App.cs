// Stand-in for android.app (Activity and its lifecycle, Dialog, AlertDialog.Builder, Notification, NotificationManager,
// PendingIntent, ActivityManager, Service and the manifest attributes) as the app calls it.
// The lifecycle methods are virtual and are run by the device stand-in through the public Perform* drivers.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Content.PM;
using Android.Content.Res;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

namespace Android.App
{
	public partial class Activity : ContextThemeWrapper
	{
		Intent intent;
		Window window;
		ActionBar actionBar;
		MenuInflater menuInflater;

		public Activity ()
		{
		}

		public virtual Intent Intent {
			get { return intent ?? (intent = new Intent ()); }
			set { intent = value; }
		}

		public Application Application { get { return Application.Context as Application; } }

		public Window Window { get { return window ?? (window = new Window (this)); } }

		public IWindowManager WindowManager { get { return Window.WindowManager; } }

		public ActionBar ActionBar { get { return actionBar ?? (actionBar = new ActionBar ()); } }

		public MenuInflater MenuInflater { get { return menuInflater ?? (menuInflater = new MenuInflater (this)); } }

		public virtual ScreenOrientation RequestedOrientation { get; set; }

		public bool IsFinishing { get; private set; }

		/// <summary>The result set by SetResult, handed to the caller's OnActivityResult when this activity finishes.</summary>
		public Result ResultCode { get; private set; } = Result.Canceled;

		public Intent ResultData { get; private set; }

		/// <summary>The activity that started this one for a result, and its request code (-1: not for a result).</summary>
		public Activity CallingActivity { get; set; }

		public int RequestCode { get; set; } = -1;

		/// <summary>The options menu last built by OnCreateOptionsMenu.</summary>
		public IMenu OptionsMenu { get; private set; }

		bool optionsMenuCreated;

		public void SetContentView (int layoutResID)
		{
			SetContentView (DeviceHost.InflateLayout (this, layoutResID, null, false));
		}

		public virtual void SetContentView (View view)
		{
			Window.SetContentView (view);
		}

		public View FindViewById (int id)
		{
			return Window.FindViewById (id);
		}

		public T FindViewById<T> (int id) where T : View
		{
			return Window.FindViewById (id) as T;
		}

		public void RunOnUiThread (Action action)
		{
			DeviceHost.RunOnUi (action);
		}

		public override void StartActivity (Intent intent)
		{
			StartActivityForResult (intent, -1);
		}

		public virtual void StartActivityForResult (Intent intent, int requestCode)
		{
			if (DeviceHost.StartActivity != null)
				DeviceHost.StartActivity (this, intent, requestCode);
		}

		public void SetResult (Result resultCode, Intent data = null)
		{
			ResultCode = resultCode;
			ResultData = data;
		}

		/// <summary>Marks the activity finishing; the device takes it off the stack and runs OnPause/OnDestroy.</summary>
		public virtual void Finish ()
		{
			if (IsFinishing)
				return;
			IsFinishing = true;
			if (DeviceHost.Finish != null)
				DeviceHost.Finish (this);
		}

		/// <summary>Runs the activity through destroy and create again, as a configuration change does.</summary>
		public virtual void Recreate ()
		{
			var state = new Bundle ();
			OnSaveInstanceState (state);
			PerformPause ();
			PerformDestroy ();
			window = null;
			optionsMenuCreated = false;
			PerformCreate (state);
			PerformResume ();
		}

		public virtual void InvalidateOptionsMenu ()
		{
			PerformCreateOptionsMenu ();
		}

		protected virtual void OnCreate (Bundle savedInstanceState)
		{
		}

		protected virtual void OnResume ()
		{
		}

		protected virtual void OnPause ()
		{
		}

		protected virtual void OnDestroy ()
		{
		}

		protected virtual void OnSaveInstanceState (Bundle outState)
		{
		}

		protected virtual void OnActivityResult (int requestCode, [GeneratedEnum] Result resultCode, Intent data)
		{
		}

		public virtual void OnBackPressed ()
		{
			Finish ();
		}

		public virtual void OnConfigurationChanged (Configuration newConfig)
		{
		}

		public virtual bool OnCreateOptionsMenu (IMenu menu)
		{
			return true;
		}

		public virtual void OnLowMemory ()
		{
		}

		public virtual bool DispatchKeyEvent (KeyEvent e)
		{
			return false;
		}

		// Drivers for the device stand-in: they run the lifecycle as the OS would.

		public void PerformCreate (Bundle savedInstanceState)
		{
			IsFinishing = false;
			OnCreate (savedInstanceState);
		}

		/// <summary>Resumes; the options menu is made on the first resume only (again after InvalidateOptionsMenu).</summary>
		public void PerformResume ()
		{
			OnResume ();
			if (!optionsMenuCreated)
				PerformCreateOptionsMenu ();
		}

		public void PerformPause ()
		{
			OnPause ();
		}

		public void PerformDestroy ()
		{
			OnDestroy ();
		}

		public void PerformActivityResult (int requestCode, Result resultCode, Intent data)
		{
			OnActivityResult (requestCode, resultCode, data);
		}

		void PerformCreateOptionsMenu ()
		{
			optionsMenuCreated = true;
			var menu = new Menu (this);
			if (OnCreateOptionsMenu (menu))
				OptionsMenu = menu;
			else
				OptionsMenu = null;
		}
	}

	public partial class Service : ContextWrapper
	{
		public Service ()
		{
		}
	}

	public partial class Dialog : IDialogInterface
	{
		Context context;
		Window window;

		public Dialog (Context context) : this (context, 0)
		{
		}

		public Dialog (Context context, int theme)
		{
			this.context = context;
			Theme = theme;
		}

		public Context Context { get { return context; } }

		public int Theme { get; private set; }

		public Window Window { get { return window ?? (window = new Window (context)); } }

		public bool IsShowing { get; private set; }

		public event EventHandler DismissEvent;

		/// <summary>The dialogs now showing, oldest first (the device prints them).</summary>
		public static readonly List<Dialog> Showing = new List<Dialog> ();

		public void SetContentView (int layoutResID)
		{
			Window.SetContentView (DeviceHost.InflateLayout (context, layoutResID, null, false));
		}

		public void SetContentView (View view)
		{
			Window.SetContentView (view);
		}

		public View FindViewById (int id)
		{
			return Window.FindViewById (id);
		}

		public virtual void Show ()
		{
			if (IsShowing)
				return;
			IsShowing = true;
			lock (Showing)
				Showing.Add (this);
		}

		public virtual void Dismiss ()
		{
			if (!IsShowing)
				return;
			IsShowing = false;
			lock (Showing)
				Showing.Remove (this);
			var handler = DismissEvent;
			if (handler != null)
				handler (this, EventArgs.Empty);
		}

		public void Cancel ()
		{
			Dismiss ();
		}
	}

	public partial class AlertDialog : Dialog
	{
		public AlertDialog (Context context) : base (context)
		{
		}

		public string Title { get; private set; }

		public string Message { get; private set; }

		/// <summary>The buttons by which (DialogButtonType value) with their text and handler.</summary>
		public readonly Dictionary<int, KeyValuePair<string, EventHandler<DialogClickEventArgs>>> Buttons = new Dictionary<int, KeyValuePair<string, EventHandler<DialogClickEventArgs>>> ();

		/// <summary>Taps a button as the user would: its handler runs and the dialog closes.</summary>
		public void PerformButtonClick (int which)
		{
			KeyValuePair<string, EventHandler<DialogClickEventArgs>> button;
			if (Buttons.TryGetValue (which, out button) && button.Value != null)
				button.Value (this, new DialogClickEventArgs (which));
			Dismiss ();
		}

		public partial class Builder : Java.Lang.Object
		{
			readonly Context context;
			string title;
			string message;
			readonly Dictionary<int, KeyValuePair<string, EventHandler<DialogClickEventArgs>>> buttons = new Dictionary<int, KeyValuePair<string, EventHandler<DialogClickEventArgs>>> ();

			public Builder (Context context)
			{
				this.context = context;
			}

			public Builder SetTitle (string title)
			{
				this.title = title;
				return this;
			}

			public Builder SetMessage (string message)
			{
				this.message = message;
				return this;
			}

			public Builder SetPositiveButton (string text, EventHandler<DialogClickEventArgs> handler)
			{
				buttons [(int)DialogButtonType.Positive] = new KeyValuePair<string, EventHandler<DialogClickEventArgs>> (text, handler);
				return this;
			}

			public AlertDialog Create ()
			{
				var dialog = new AlertDialog (context);
				dialog.Title = title;
				dialog.Message = message;
				foreach (var button in buttons)
					dialog.Buttons [button.Key] = button.Value;
				return dialog;
			}
		}
	}

	public enum DialogButtonType
	{
		Positive = -1,
		Negative = -2,
		Neutral = -3
	}

	public partial class DialogClickEventArgs : EventArgs
	{
		public DialogClickEventArgs (int which)
		{
			Which = which;
		}

		public int Which { get; private set; }
	}

	public partial class ActionBar : Java.Lang.Object
	{
		public bool IsShowing { get; private set; } = true;

		public void Show ()
		{
			IsShowing = true;
		}

		public void Hide ()
		{
			IsShowing = false;
		}
	}

	public partial class Notification : Java.Lang.Object
	{
		public Notification (int icon, string tickerText)
		{
		}

		public NotificationFlags Flags { get; set; }

		public string ContentTitle { get; private set; }

		public string ContentText { get; private set; }

		public PendingIntent ContentIntent { get; private set; }

		public void SetLatestEventInfo (Context context, string contentTitle, string contentText, PendingIntent contentIntent)
		{
			ContentTitle = contentTitle;
			ContentText = contentText;
			ContentIntent = contentIntent;
		}
	}

	[Flags]
	public enum NotificationFlags
	{
		AutoCancel = 16
	}

	public partial class NotificationManager : Java.Lang.Object
	{
		public void Notify (int id, Notification notification)
		{
			// A notice posted again under its id becomes the latest.
			lock (DeviceHost.Notifications) {
				DeviceHost.Notifications.Remove (id);
				DeviceHost.Notifications [id] = notification;
			}
		}
	}

	public sealed partial class PendingIntent : Java.Lang.Object
	{
		PendingIntent (Context context, Intent intent)
		{
			Context = context;
			Intent = intent;
		}

		public Context Context { get; private set; }

		public Intent Intent { get; private set; }

		public static PendingIntent GetActivity (Context context, int requestCode, Intent intent, PendingIntentFlags flags)
		{
			return new PendingIntent (context, intent);
		}

		/// <summary>Runs the intent as a tap on the notification does.</summary>
		public void Send ()
		{
			Context.StartActivity (Intent);
		}
	}

	[Flags]
	public enum PendingIntentFlags
	{
		UpdateCurrent = 134217728
	}

	public partial class ActivityManager : Java.Lang.Object
	{
		/// <summary>The device's running tasks, top first. Null: none known.</summary>
		public static Func<int, IList<RunningTaskInfo>> RunningTasks;

		public IList<RunningTaskInfo> GetRunningTasks (int maxNum)
		{
			return RunningTasks != null ? RunningTasks (maxNum) : new List<RunningTaskInfo> ();
		}

		public partial class RunningTaskInfo : Java.Lang.Object
		{
			public ComponentName TopActivity { get; set; }
		}
	}

	public enum Result
	{
		Canceled = 0,
		FirstUser = 1,
		Ok = -1
	}

	[AttributeUsage (AttributeTargets.Class, AllowMultiple = false)]
	public sealed partial class ActivityAttribute : Attribute
	{
		public string Label { get; set; }
		public string Theme { get; set; }
		public bool MainLauncher { get; set; }
		public bool NoHistory { get; set; }
		public ScreenOrientation ScreenOrientation { get; set; }
		public ConfigChanges ConfigurationChanges { get; set; }
	}

	[AttributeUsage (AttributeTargets.Class, AllowMultiple = false)]
	public sealed partial class ServiceAttribute : Attribute
	{
	}

	[AttributeUsage (AttributeTargets.Class, AllowMultiple = true)]
	public sealed partial class IntentFilterAttribute : Attribute
	{
		public IntentFilterAttribute (string[] actions)
		{
			Actions = actions;
		}

		public string[] Actions { get; private set; }
		public string[] Categories { get; set; }
	}
}

namespace Android.Content
{
	[AttributeUsage (AttributeTargets.Class, AllowMultiple = false)]
	public sealed partial class BroadcastReceiverAttribute : Attribute
	{
		public string Permission { get; set; }
	}
}

namespace Android.App.Usage
{
	/// <summary>Only named by a using in the app; a namespace needs one type to exist.</summary>
	internal static class UsageUiPlaceholder
	{
	}
}
