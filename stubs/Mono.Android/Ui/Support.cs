// Stand-in for the Android support library (Android.Support.V4: FragmentActivity, Fragment, DialogFragment, FragmentManager,
// FragmentTransaction, FragmentStatePagerAdapter, ViewPager, LocalBroadcastManager; Android.Support.V7: SearchView,
// ShareActionProvider) as the app calls it. A committed transaction runs the fragments' lifecycle at once, on the calling thread.
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace Android.Support.V4.App
{
	public partial class FragmentActivity : Activity
	{
		FragmentManager fragmentManager;

		public FragmentActivity ()
		{
		}

		public FragmentManager SupportFragmentManager {
			get { return fragmentManager ?? (fragmentManager = new FragmentManagerImpl (this, null)); }
		}
	}

	public partial class Fragment : Java.Lang.Object
	{
		FragmentManager childFragmentManager;

		public Fragment ()
		{
		}

		public FragmentActivity Activity { get; internal set; }

		public Android.Views.View View { get; internal set; }

		public Bundle Arguments { get; set; }

		public bool RetainInstance { get; set; }

		public string Tag { get; internal set; }

		public int Id { get; internal set; }

		public bool IsHidden { get; internal set; }

		public FragmentManager FragmentManager { get; internal set; }

		public FragmentManager ChildFragmentManager {
			get { return childFragmentManager ?? (childFragmentManager = new FragmentManagerImpl (Activity, this)); }
		}

		public Resources Resources { get { return Activity != null ? Activity.Resources : Resources.System; } }

		public string GetString (int resId)
		{
			return Resources.GetString (resId);
		}

		public void StartActivity (Intent intent)
		{
			Activity.StartActivity (intent);
		}

		public virtual void OnCreate (Bundle savedInstanceState)
		{
		}

		public virtual Android.Views.View OnCreateView (LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{
			return null;
		}

		public virtual void OnResume ()
		{
		}

		public virtual void OnPause ()
		{
		}

		public virtual void OnDestroy ()
		{
		}

		public virtual void OnSaveInstanceState (Bundle outState)
		{
		}

		public virtual void OnConfigurationChanged (Configuration newConfig)
		{
		}

		/// <summary>Runs the fragment up to resumed in its manager's activity; the view, if any, goes into the container.</summary>
		internal virtual void PerformAdd (FragmentManager manager, FragmentActivity activity, ViewGroup container)
		{
			FragmentManager = manager;
			Activity = activity;
			OnCreate (null);
			View = OnCreateView (activity.LayoutInflater, container, null);
			if (View != null && container != null)
				container.AddView (View);
			PlaceChildViews ();
			OnResume ();
		}

		/// <summary>Puts the views of child fragments added while this fragment's view was being made (their container was not
		/// findable yet) into their containers in that view, as Android runs such commits once the view exists.</summary>
		internal void PlaceChildViews ()
		{
			if (childFragmentManager == null || View == null)
				return;
			foreach (var child in childFragmentManager.Fragments)
				if (child.View != null && child.View.Parent == null && child.Id != 0) {
					var container = View.FindViewById (child.Id) as ViewGroup;
					if (container != null)
						container.AddView (child.View);
				}
		}

		internal virtual void PerformRemove ()
		{
			OnPause ();
			OnDestroy ();
			if (View != null && View.Parent is ViewGroup)
				((ViewGroup)View.Parent).RemoveView (View);
			View = null;
			Activity = null;
		}
	}

	public partial class DialogFragment : Fragment, IDialogInterfaceOnDismissListener
	{
		public const int StyleNormal = 0;
		public const int StyleNoTitle = 1;

		public DialogFragment ()
		{
		}

		public int Style { get; private set; }

		public int Theme { get; private set; }

		public Dialog Dialog { get; private set; }

		public bool Cancelable { get; set; } = true;

		public void SetStyle (int style, int theme)
		{
			Style = style;
			Theme = theme;
		}

		/// <summary>The id of the back stack entry of the transaction that showed it, or -1.</summary>
		int backStackId = -1;

		/// <summary>True while a transaction removes it.</summary>
		bool removing;

		/// <summary>Adds the fragment to the transaction's manager with no container and commits: it shows in its own dialog.</summary>
		public int Show (FragmentTransaction transaction, string tag)
		{
			transaction.Add (this, tag);
			return backStackId = transaction.Commit ();
		}

		public void Show (FragmentManager manager, string tag)
		{
			Show (manager.BeginTransaction (), tag);
		}

		public void Dismiss ()
		{
			if (Dialog != null)
				Dialog.Dismiss ();
		}

		/// <summary>A dialog shown by a transaction on the back stack pops the back stack down to that entry, which undoes
		/// what that transaction and those after it did (a dialog it removed comes back), as on Android; else it is removed.</summary>
		public virtual void OnDismiss (IDialogInterface dialog)
		{
			// A dialog closed because a transaction removed its fragment leaves the back stack as it is.
			if (removing)
				return;
			var manager = FragmentManager as FragmentManagerImpl;
			int id = backStackId;
			backStackId = -1;
			if (manager != null && id >= 0)
				manager.PopBackStack (id);
			else if (FragmentManager != null)
				FragmentManager.BeginTransaction ().Remove (this).Commit ();
		}

		internal override void PerformAdd (FragmentManager manager, FragmentActivity activity, ViewGroup container)
		{
			FragmentManager = manager;
			Activity = activity;
			OnCreate (null);
			Dialog = new Dialog (activity, Theme);
			Dialog.DismissEvent += (sender, e) => OnDismiss (Dialog);
			View = OnCreateView (activity.LayoutInflater, null, null);
			PlaceChildViews ();
			if (View != null)
				Dialog.SetContentView (View);
			Dialog.Show ();
			OnResume ();
		}

		internal override void PerformRemove ()
		{
			var dialog = Dialog;
			removing = true;
			base.PerformRemove ();
			if (dialog != null && dialog.IsShowing)
				dialog.Dismiss ();
			removing = false;
		}
	}

	public abstract partial class FragmentManager : Java.Lang.Object
	{
		public abstract FragmentTransaction BeginTransaction ();

		public abstract Fragment FindFragmentById (int id);

		public abstract Fragment FindFragmentByTag (string tag);

		/// <summary>The fragments added, oldest first.</summary>
		public abstract IList<Fragment> Fragments { get; }
	}

	/// <summary>The fragments of an activity (or of a fragment, for its child manager) and their back stack.</summary>
	partial class FragmentManagerImpl : FragmentManager
	{
		readonly FragmentActivity activity;
		readonly Fragment parent;
		readonly List<Fragment> added = new List<Fragment> ();
		readonly List<KeyValuePair<int, List<KeyValuePair<string, object[]>>>> backStack = new List<KeyValuePair<int, List<KeyValuePair<string, object[]>>>> ();

		internal FragmentManagerImpl (FragmentActivity activity, Fragment parent)
		{
			this.activity = activity;
			this.parent = parent;
		}

		public override IList<Fragment> Fragments { get { return added.AsReadOnly (); } }

		public override FragmentTransaction BeginTransaction ()
		{
			return new FragmentTransactionImpl (this);
		}

		public override Fragment FindFragmentById (int id)
		{
			return added.FindLast (f => f.Id == id);
		}

		/// <summary>Adds a fragment that a layout's &lt;fragment&gt; element made; its view goes into the element's frame.</summary>
		internal void AddInflated (Fragment fragment, ViewGroup frame)
		{
			fragment.Id = frame.Id;
			added.Add (fragment);
			fragment.PerformAdd (this, activity, frame);
		}

		public override Fragment FindFragmentByTag (string tag)
		{
			return added.FindLast (f => f.Tag == tag);
		}

		/// <summary>Pops the back stack entries down to and with <paramref name="id"/>, newest first, undoing each: what it
		/// added is removed, what it removed is added again.</summary>
		internal void PopBackStack (int id)
		{
			int index = backStack.FindIndex (e => e.Key == id);
			if (index < 0)
				return;
			while (backStack.Count > index) {
				var entry = backStack [backStack.Count - 1];
				backStack.RemoveAt (backStack.Count - 1);
				var undo = new List<KeyValuePair<string, object[]>> ();
				for (int i = entry.Value.Count - 1; i >= 0; i--) {
					var op = entry.Value [i];
					if (op.Key == "add")
						undo.Add (new KeyValuePair<string, object[]> ("remove", op.Value));
					else if (op.Key == "remove" && op.Value.Length > 1)
						undo.Add (new KeyValuePair<string, object[]> ("add", op.Value));
				}
				Run (undo, -1);
			}
		}

		internal void Run (List<KeyValuePair<string, object[]>> ops, int backStackId)
		{
			var host = activity ?? (parent != null ? parent.Activity : null);
			for (int i = 0; i < ops.Count; i++) {
				var op = ops [i];
				var fragment = (Fragment)op.Value [0];
				switch (op.Key) {
				case "add":
					var containerId = (int)op.Value [1];
					fragment.Tag = (string)op.Value [2];
					fragment.Id = containerId;
					ViewGroup container = null;
					if (containerId != 0)
						container = (parent != null && parent.View != null ? parent.View.FindViewById (containerId) : host.FindViewById (containerId)) as ViewGroup;
					added.Add (fragment);
					fragment.PerformAdd (this, host, container);
					break;
				case "remove":
					// What re-adds it on a pop of the back stack: its container and tag.
					if (op.Value.Length == 1)
						ops [i] = new KeyValuePair<string, object[]> ("remove", new object[] { fragment, fragment.Id, fragment.Tag });
					if (added.Remove (fragment))
						fragment.PerformRemove ();
					break;
				case "show":
					fragment.IsHidden = false;
					if (fragment.View != null)
						fragment.View.Visibility = ViewStates.Visible;
					break;
				}
			}
			if (backStackId >= 0)
				backStack.Add (new KeyValuePair<int, List<KeyValuePair<string, object[]>>> (backStackId, ops));
		}
	}

	public abstract partial class FragmentTransaction : Java.Lang.Object
	{
		public abstract FragmentTransaction Add (Fragment fragment, string tag);

		public abstract FragmentTransaction Add (int containerViewId, Fragment fragment, string tag);

		public abstract FragmentTransaction Remove (Fragment fragment);

		public abstract FragmentTransaction Show (Fragment fragment);

		public abstract FragmentTransaction AddToBackStack (string name);

		public abstract int Commit ();
	}

	partial class FragmentTransactionImpl : FragmentTransaction
	{
		static int lastId;
		readonly FragmentManagerImpl manager;
		readonly List<KeyValuePair<string, object[]>> ops = new List<KeyValuePair<string, object[]>> ();
		bool addToBackStack;
		string backStackName;
		bool committed;

		internal FragmentTransactionImpl (FragmentManagerImpl manager)
		{
			this.manager = manager;
		}

		public override FragmentTransaction Add (Fragment fragment, string tag)
		{
			return Add (0, fragment, tag);
		}

		public override FragmentTransaction Add (int containerViewId, Fragment fragment, string tag)
		{
			ops.Add (new KeyValuePair<string, object[]> ("add", new object[] { fragment, containerViewId, tag }));
			return this;
		}

		public override FragmentTransaction Remove (Fragment fragment)
		{
			ops.Add (new KeyValuePair<string, object[]> ("remove", new object[] { fragment }));
			return this;
		}

		public override FragmentTransaction Show (Fragment fragment)
		{
			ops.Add (new KeyValuePair<string, object[]> ("show", new object[] { fragment }));
			return this;
		}

		public override FragmentTransaction AddToBackStack (string name)
		{
			addToBackStack = true;
			backStackName = name;
			return this;
		}

		/// <summary>Runs the operations at once; a second commit throws, as Android's does.</summary>
		public override int Commit ()
		{
			if (committed)
				throw new InvalidOperationException ("commit already called");
			committed = true;
			int id = addToBackStack ? ++lastId : -1;
			manager.Run (ops, id);
			return id;
		}
	}

	/// <summary>Pages fragments: each page is the adapter's fragment, added to the pager's child list when the pager finishes its update.</summary>
	public abstract partial class FragmentStatePagerAdapter : Android.Support.V4.View.PagerAdapter
	{
		readonly FragmentManager manager;
		readonly Dictionary<int, Fragment> fragments = new Dictionary<int, Fragment> ();

		protected FragmentStatePagerAdapter (FragmentManager fm)
		{
			manager = fm;
		}

		public abstract Fragment GetItem (int position);

		public override Java.Lang.Object InstantiateItem (ViewGroup container, int position)
		{
			Fragment fragment;
			if (fragments.TryGetValue (position, out fragment))
				return fragment;
			fragment = GetItem (position);
			fragments [position] = fragment;
			Transaction ().Add (container != null ? container.Id : 0, fragment, null);
			added.Add (fragment);
			return fragment;
		}

		public override void DestroyItem (ViewGroup container, int position, Java.Lang.Object item)
		{
			fragments.Remove (position);
			Transaction ().Remove ((Fragment)item);
		}

		FragmentTransaction pending;

		/// <summary>The pager's adds and removes wait in one transaction until FinishUpdate, as Android's adapter does.</summary>
		FragmentTransaction Transaction ()
		{
			return pending ?? (pending = manager.BeginTransaction ());
		}

		readonly List<Fragment> added = new List<Fragment> ();

		public override void FinishUpdate (ViewGroup container)
		{
			var transaction = pending;
			pending = null;
			if (transaction != null)
				transaction.Commit ();
			// The pages' views go into the pager itself, which its manager may not find by id yet (a dialog's view being built).
			foreach (var fragment in added)
				if (fragment.View != null && fragment.View.Parent == null && container != null)
					container.AddView (fragment.View);
			added.Clear ();
		}
	}
}

namespace Android.Content
{
	public partial interface IDialogInterfaceOnDismissListener
	{
		void OnDismiss (IDialogInterface dialog);
	}
}

namespace Android.Support.V4.View
{
	public abstract partial class PagerAdapter : Java.Lang.Object
	{
		public abstract int Count { get; }

		public abstract Java.Lang.Object InstantiateItem (ViewGroup container, int position);

		public abstract void DestroyItem (ViewGroup container, int position, Java.Lang.Object item);

		/// <summary>Called by the pager once the pages it asked for are made.</summary>
		public virtual void FinishUpdate (ViewGroup container)
		{
		}
	}

	/// <summary>Shows one page of its adapter at a time: the current page is instantiated; SetCurrentItem moves and raises PageSelected.</summary>
	public partial class ViewPager : ViewGroup
	{
		PagerAdapter adapter;
		Java.Lang.Object currentObject;

		public ViewPager (Context context) : base (context)
		{
		}

		public ViewPager (Context context, IAttributeSet attrs) : base (context, attrs)
		{
		}

		public int CurrentItem { get; private set; }

		public PagerAdapter Adapter {
			get { return adapter; }
			set {
				adapter = value;
				CurrentItem = 0;
				currentObject = null;
				if (adapter != null && adapter.Count > 0) {
					currentObject = adapter.InstantiateItem (this, 0);
					adapter.FinishUpdate (this);
				}
			}
		}

		public event EventHandler<PageSelectedEventArgs> PageSelected;

		/// <summary>Moves to a page (clamped to the adapter's range), as a swipe does; PageSelected when it changes.</summary>
		public void SetCurrentItem (int item, bool smoothScroll)
		{
			if (adapter == null || adapter.Count == 0)
				return;
			item = Math.Max (0, Math.Min (adapter.Count - 1, item));
			if (item == CurrentItem && currentObject != null)
				return;
			if (currentObject != null)
				adapter.DestroyItem (this, CurrentItem, currentObject);
			CurrentItem = item;
			currentObject = adapter.InstantiateItem (this, item);
			adapter.FinishUpdate (this);
			var handler = PageSelected;
			if (handler != null)
				handler (this, new PageSelectedEventArgs (item));
		}

		public partial class PageSelectedEventArgs : EventArgs
		{
			public PageSelectedEventArgs (int position)
			{
				Position = position;
			}

			public int Position { get; private set; }
		}
	}
}

namespace Android.Support.V4.Content
{
	/// <summary>Delivers broadcasts to the receivers registered with a matching action, at once, on the sending thread.</summary>
	public partial class LocalBroadcastManager : Java.Lang.Object
	{
		static readonly LocalBroadcastManager instance = new LocalBroadcastManager ();
		readonly List<KeyValuePair<BroadcastReceiver, IntentFilter>> receivers = new List<KeyValuePair<BroadcastReceiver, IntentFilter>> ();
		Context context;

		LocalBroadcastManager ()
		{
		}

		public static LocalBroadcastManager GetInstance (Context context)
		{
			if (instance.context == null)
				instance.context = context;
			return instance;
		}

		public void RegisterReceiver (BroadcastReceiver receiver, IntentFilter filter)
		{
			lock (receivers)
				receivers.Add (new KeyValuePair<BroadcastReceiver, IntentFilter> (receiver, filter));
		}

		public void UnregisterReceiver (BroadcastReceiver receiver)
		{
			lock (receivers)
				receivers.RemoveAll (r => r.Key == receiver);
		}

		public bool SendBroadcast (Intent intent)
		{
			List<BroadcastReceiver> matched;
			lock (receivers)
				matched = receivers.FindAll (r => r.Value.HasAction (intent.Action)).ConvertAll (r => r.Key);
			foreach (var receiver in matched)
				receiver.OnReceive (context, intent);
			return matched.Count > 0;
		}
	}
}

namespace Android.Support.V4.Widget
{
	/// <summary>Only named by a using in the app; a namespace needs one type to exist.</summary>
	internal static class WidgetUiPlaceholder
	{
	}
}

namespace Android.Support.V4.Graphics.Drawable
{
	/// <summary>Only named by a using in the app; a namespace needs one type to exist.</summary>
	internal static class DrawableUiPlaceholder
	{
	}
}

namespace Android.Support.V7.App
{
	/// <summary>Only named by a using in the app; a namespace needs one type to exist.</summary>
	internal static class AppUiPlaceholder
	{
	}
}

namespace Android.Support.V7.Widget
{
	/// <summary>A menu item's search field: a query set with submit raises QueryTextSubmit; its close button raises Close.</summary>
	public partial class SearchView : LinearLayout
	{
		public SearchView (Context context) : base (context)
		{
		}

		public event EventHandler<QueryTextSubmitEventArgs> QueryTextSubmit;

		public event EventHandler<CloseEventArgs> Close;

		public void SetQuery (string query, bool submit)
		{
			var handler = QueryTextSubmit;
			if (submit && !string.IsNullOrEmpty (query) && handler != null)
				handler (this, new QueryTextSubmitEventArgs (false, query));
		}

		/// <summary>Taps the close button, as the device does.</summary>
		public void PerformClose ()
		{
			var handler = Close;
			if (handler != null)
				handler (this, new CloseEventArgs (false));
		}

		public partial class QueryTextSubmitEventArgs : EventArgs
		{
			public QueryTextSubmitEventArgs (bool handled, string query)
			{
				Handled = handled;
				Query = query;
			}

			public bool Handled { get; set; }

			public string Query { get; private set; }
		}

		public partial class CloseEventArgs : EventArgs
		{
			public CloseEventArgs (bool handled)
			{
				Handled = handled;
			}

			public bool Handled { get; set; }
		}
	}

	/// <summary>The share button of the action bar: its view is a frame holding one image view whose id is <see cref="ImageViewId"/>;
	/// a tap sends the share intent as the first app offered would get it.</summary>
	public partial class ShareActionProvider : ActionProvider
	{
		/// <summary>The id of the image view inside the button (the app's Resource.Id.actifsp__image; the device sets it).</summary>
		public static int ImageViewId;

		Intent shareIntent;

		public ShareActionProvider (Context context) : base (context)
		{
		}

		protected ShareActionProvider (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public void SetShareIntent (Intent shareIntent)
		{
			this.shareIntent = shareIntent;
		}

		public override View OnCreateActionView ()
		{
			var frame = new FrameLayout (Context);
			frame.Click += (sender, e) => {
				if (shareIntent != null)
					Context.StartActivity (shareIntent);
			};
			var image = new ImageView (Context);
			image.Id = ImageViewId;
			image.LayoutParameters = new FrameLayout.LayoutParams (ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent);
			frame.AddView (image);
			return frame;
		}
	}
}
