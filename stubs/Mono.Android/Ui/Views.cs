// Stand-in for android.view (View, ViewGroup, LayoutInflater, IMenu/IMenuItem, Window, KeyEvent and the enums) as the app calls it.
// Views keep their properties in memory and raise their events when a driver calls a Perform* method.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Util;
using Android.Widget;

namespace Android.Views
{
	public partial class View
	{
		Context context;
		IOnTouchListener touchListener;

		public View (Context context)
		{
			this.context = context;
		}

		partial void Created (Context context, IAttributeSet attrs)
		{
			this.context = context;
		}

		public Context Context { get { return context ?? JavaContext (); } }

		public Resources Resources { get { return Context != null ? Context.Resources : Resources.System; } }

		public virtual int Id { get; set; }

		public Java.Lang.Object Tag { get; set; }

		public virtual ViewStates Visibility { get; set; }

		public virtual bool Enabled { get; set; } = true;

		public virtual bool Selected { get; set; }

		public bool LongClickable { get; set; }

		public ViewGroup.LayoutParams LayoutParameters { get; set; }

		public IViewParent Parent { get; internal set; }

		/// <summary>The size the device gave the view; 0 until it sets one.</summary>
		public int Width { get; set; }

		public int Height { get; set; }

		public int MeasuredHeight { get; private set; }

		public Drawable Background { get; set; }

		public StatusBarVisibility SystemUiVisibility { get; set; }

		public Android.Views.Animations.Animation Animation { get; private set; }

		public event EventHandler Click;

		/// <summary>Raises Click as a tap would; returns whether anything listened.</summary>
		public virtual bool PerformClick ()
		{
			var handler = Click;
			if (handler == null)
				return false;
			handler (this, EventArgs.Empty);
			return true;
		}

		/// <summary>Hands a touch to the touch listener, then OnTouchEvent, as the device does.</summary>
		public virtual bool DispatchTouchEvent (MotionEvent e)
		{
			if (touchListener != null && touchListener.OnTouch (this, e))
				return true;
			return OnTouchEvent (e);
		}

		public void SetOnTouchListener (IOnTouchListener l)
		{
			touchListener = l;
		}

		public void SetOnLongClickListener (IOnLongClickListener l)
		{
			LongClickable = true;
		}

		/// <summary>Finds this view or a descendant by id.</summary>
		public View FindViewById (int id)
		{
			return FindViewTraversal (id);
		}

		public T FindViewById<T> (int id) where T : View
		{
			return FindViewTraversal (id) as T;
		}

		internal virtual View FindViewTraversal (int id)
		{
			return Id == id ? this : null;
		}

		public virtual void SetPadding (int left, int top, int right, int bottom)
		{
		}

		public virtual void SetBackgroundColor (Color color)
		{
			Background = new ColorDrawable (color);
		}

		public void SetBackgroundDrawable (Drawable d)
		{
			Background = d;
		}

		public void SetWillNotDraw (bool willNotDraw)
		{
		}

		public void SetWillNotCacheDrawing (bool willNotCacheDrawing)
		{
		}

		public void DestroyDrawingCache ()
		{
		}

		public bool RequestFocus ()
		{
			return Enabled && Visibility == ViewStates.Visible;
		}

		public virtual void BringToFront ()
		{
		}

		public void StartAnimation (Android.Views.Animations.Animation animation)
		{
			Animation = animation;
		}

		public bool PostDelayed (Action action, long delayMillis)
		{
			Android.App.DeviceHost.RunOnUiDelayed (action, delayMillis);
			return true;
		}

		public virtual void Invalidate ()
		{
		}

		public virtual bool DispatchKeyEvent (KeyEvent e)
		{
			return false;
		}

		/// <summary>The part of the window not covered by system bars: the whole display (the device shows no bars).</summary>
		public void GetWindowVisibleDisplayFrame (Rect outRect)
		{
			outRect.Left = 0;
			outRect.Top = 0;
			outRect.Right = Display.Default.Width;
			outRect.Bottom = Display.Default.Height;
		}

		public virtual void Draw (Canvas canvas)
		{
			OnDraw (canvas);
		}

		protected virtual void OnDraw (Canvas canvas)
		{
		}

		protected virtual void OnMeasure (int widthMeasureSpec, int heightMeasureSpec)
		{
			SetMeasuredDimension (MeasureSpec.GetSize (widthMeasureSpec), MeasureSpec.GetSize (heightMeasureSpec));
		}

		protected void SetMeasuredDimension (int measuredWidth, int measuredHeight)
		{
			MeasuredHeight = measuredHeight;
		}

		public virtual bool OnTouchEvent (MotionEvent e)
		{
			return JavaTouchEvent (e);
		}

		/// <summary>Called by the inflater once the view and its children are built.</summary>
		protected virtual void OnFinishInflate ()
		{
		}

		public void PerformFinishInflate ()
		{
			OnFinishInflate ();
		}

		public const int MeasuredSizeMask = 16777215;

		public static partial class MeasureSpec
		{
			const int ModeMask = 3 << 30;

			public static int MakeMeasureSpec (int size, MeasureSpecMode mode)
			{
				return (size & ~ModeMask) | ((int)mode & ModeMask);
			}

			public static int GetSize (int measureSpec)
			{
				return measureSpec & ~ModeMask;
			}

		}

		public partial interface IOnTouchListener : Android.Runtime.IJavaObject
		{
			bool OnTouch (View v, MotionEvent e);
		}

		public partial interface IOnLongClickListener : Android.Runtime.IJavaObject
		{
			bool OnLongClick (View v);
		}
	}

	public partial interface IViewParent
	{
	}

	public partial class ViewGroup : IViewParent
	{
		readonly List<View> children = new List<View> ();

		public ViewGroup (Context context) : base (context)
		{
		}

		public int ChildCount { get { return children.Count; } }

		public View GetChildAt (int index)
		{
			return index >= 0 && index < children.Count ? children [index] : null;
		}

		public virtual void AddView (View child)
		{
			AddView (child, -1);
		}

		public virtual void AddView (View child, int index)
		{
			if (index < 0 || index > children.Count)
				children.Add (child);
			else
				children.Insert (index, child);
			child.Parent = this;
		}

		public virtual void AddView (View child, LayoutParams @params)
		{
			child.LayoutParameters = @params;
			AddView (child, -1);
		}

		public virtual void RemoveView (View child)
		{
			if (children.Remove (child))
				child.Parent = null;
		}

		public void ClearDisappearingChildren ()
		{
		}

		public virtual void RemoveAllViews ()
		{
			foreach (var child in children)
				child.Parent = null;
			children.Clear ();
		}

		internal override View FindViewTraversal (int id)
		{
			if (Id == id)
				return this;
			foreach (var child in children) {
				var found = child.FindViewTraversal (id);
				if (found != null)
					return found;
			}
			return null;
		}

		public partial class LayoutParams : Java.Lang.Object
		{
			public const int MatchParent = -1;
			public const int WrapContent = -2;

			public LayoutParams (int width, int height)
			{
				Width = width;
				Height = height;
			}

			public int Width { get; set; }

			public int Height { get; set; }
		}

		public partial class MarginLayoutParams : LayoutParams
		{
			public MarginLayoutParams (int width, int height) : base (width, height)
			{
			}

			public int LeftMargin { get; set; }

			public int TopMargin { get; set; }

			public int RightMargin { get; set; }

			public int BottomMargin { get; set; }
		}
	}

	public partial interface IMenu
	{
	}

	public partial interface IMenuItem
	{
	}

	public partial class LayoutInflater : Java.Lang.Object
	{
		readonly Context context;

		public LayoutInflater (Context context)
		{
			this.context = context;
		}

		public Context Context { get { return context; } }

		public View Inflate (int resource, ViewGroup root)
		{
			return Inflate (resource, root, root != null);
		}

		public View Inflate (int resource, ViewGroup root, bool attachToRoot)
		{
			return Android.App.DeviceHost.InflateLayout (context, resource, root, attachToRoot);
		}
	}

	public partial class MenuInflater : Java.Lang.Object
	{
		readonly Context context;

		public MenuInflater (Context context)
		{
			this.context = context;
		}

		public void Inflate (int menuRes, IMenu menu)
		{
			if (Android.App.DeviceHost.InflateMenu == null)
				Android.Content.Res.AppResources.EnsureInstalled ();
			if (Android.App.DeviceHost.InflateMenu != null)
				Android.App.DeviceHost.InflateMenu (context, menuRes, menu);
		}
	}

	public partial interface IMenu
	{
		IMenuItem Add (int groupId, int itemId, int order, string title);

		IMenuItem FindItem (int id);

		int Size ();

		IMenuItem GetItem (int index);
	}

	public partial interface IMenuItem
	{
		int ItemId { get; }

		string TitleFormatted { get; }

		bool IsVisible { get; }

		View ActionView { get; }

		ActionProvider ActionProvider { get; }

		IMenuItem SetVisible (bool visible);

		IMenuItem SetActionView (View view);
	}

	/// <summary>The options menu: its items in order.</summary>
	public partial class Menu : Java.Lang.Object, IMenu
	{
		readonly List<MenuItem> items = new List<MenuItem> ();

		public Menu (Context context)
		{
			Context = context;
		}

		public Context Context { get; private set; }

		public IMenuItem Add (int groupId, int itemId, int order, string title)
		{
			var item = new MenuItem (this, itemId, title);
			items.Add (item);
			return item;
		}

		public IMenuItem FindItem (int id)
		{
			return items.Find (i => i.ItemId == id);
		}

		public int Size ()
		{
			return items.Count;
		}

		public IMenuItem GetItem (int index)
		{
			return items [index];
		}
	}

	public partial class MenuItem : Java.Lang.Object, IMenuItem
	{
		readonly Menu menu;

		public MenuItem (Menu menu, int itemId, string title)
		{
			this.menu = menu;
			ItemId = itemId;
			TitleFormatted = title;
			IsVisible = true;
		}

		public int ItemId { get; private set; }

		public string TitleFormatted { get; private set; }

		public bool IsVisible { get; private set; }

		public View ActionView { get; private set; }

		public ActionProvider ActionProvider { get; private set; }

		public event EventHandler<MenuItemClickEventArgs> Click;

		public IMenuItem SetVisible (bool visible)
		{
			IsVisible = visible;
			return this;
		}

		public IMenuItem SetActionView (View view)
		{
			ActionView = view;
			return this;
		}

		/// <summary>Sets the action provider (the menu XML's actionProviderClass) and takes the view it creates.</summary>
		public IMenuItem SetActionProvider (ActionProvider provider)
		{
			ActionProvider = provider;
			ActionView = provider != null ? provider.OnCreateActionView () : null;
			return this;
		}

		/// <summary>Taps the item: its action view's click first, else its Click handlers.</summary>
		public bool PerformClick ()
		{
			if (ActionView != null && ActionView.PerformClick ())
				return true;
			var handler = Click;
			if (handler == null)
				return false;
			var args = new MenuItemClickEventArgs (this);
			handler (this, args);
			return args.Handled;
		}
	}

	public partial class MenuItemClickEventArgs : EventArgs
	{
		public MenuItemClickEventArgs (IMenuItem item)
		{
			Item = item;
			Handled = true;
		}

		public IMenuItem Item { get; private set; }

		public bool Handled { get; set; }
	}

	public abstract partial class ActionProvider : Java.Lang.Object
	{
		protected ActionProvider (Context context)
		{
			Context = context;
		}

		protected ActionProvider (IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public Context Context { get; private set; }

		public virtual View OnCreateActionView ()
		{
			return null;
		}
	}

	public partial class Window : Java.Lang.Object
	{
		readonly Context context;
		FrameLayout decor;
		IWindowManager windowManager;

		public Window (Context context)
		{
			this.context = context;
		}

		public Context Context { get { return context; } }

		/// <summary>The top view of the window; the content view sits in it.</summary>
		public View DecorView { get { return Decor; } }

		FrameLayout Decor { get { return decor ?? (decor = new FrameLayout (context)); } }

		public View ContentView { get; private set; }

		public IWindowManager WindowManager { get { return windowManager ?? (windowManager = new WindowManagerImpl ()); } }

		public void SetContentView (View view)
		{
			Decor.RemoveAllViews ();
			ContentView = view;
			if (view != null)
				Decor.AddView (view);
		}

		public View FindViewById (int id)
		{
			return ContentView != null ? ContentView.FindViewById (id) : null;
		}

		public void SetSoftInputMode (SoftInput mode)
		{
		}

		public bool RequestFeature (WindowFeatures featureId)
		{
			return true;
		}

		public void SetBackgroundDrawable (Drawable drawable)
		{
		}
	}

	public partial interface IWindowManager
	{
		Display DefaultDisplay { get; }
	}

	partial class WindowManagerImpl : Java.Lang.Object, IWindowManager
	{
		public Display DefaultDisplay { get { return Display.Default; } }
	}

	/// <summary>The device's screen; the device stand-in sets its size and density.</summary>
	public partial class Display : Java.Lang.Object
	{
		public static readonly Display Default = new Display ();

		public int Width { get; set; } = 1080;

		public int Height { get; set; } = 1920;

		public void GetMetrics (DisplayMetrics outMetrics)
		{
			var metrics = Resources.System.DisplayMetrics;
			outMetrics.WidthPixels = Width;
			outMetrics.HeightPixels = Height;
			outMetrics.Density = metrics.Density;
			outMetrics.DensityDpi = metrics.DensityDpi;
			outMetrics.ScaledDensity = metrics.ScaledDensity;
		}
	}

	public partial class MotionEvent
	{
		/// <summary>A touch the device makes (as Android's obtain does).</summary>
		public static MotionEvent Obtain (long downTime, long eventTime, MotionEventActions action, float x, float y, int metaState)
		{
			var e = new MotionEvent ();
			e.Action = action;
			e.x = x;
			e.y = y;
			e.DownTime = downTime;
			e.EventTime = eventTime;
			return e;
		}

		/// <summary>When the touch went down and when this event came, in milliseconds.</summary>
		public long DownTime { get; private set; }

		public long EventTime { get; private set; }

		public MotionEventActions Action { get; private set; }

		public MotionEventActions ActionMasked { get { return Action & MotionEventActions.Mask; } }
	}

	[Flags]
	public enum MotionEventActions
	{
		Down = 0,
		Up = 1,
		Move = 2,
		Cancel = 3,
		Mask = 255
	}

	public partial class KeyEvent : Java.Lang.Object
	{
		public KeyEvent (KeyEventActions action, Keycode code)
		{
			Action = action;
			KeyCode = code;
		}

		public KeyEventActions Action { get; private set; }

		public Keycode KeyCode { get; private set; }
	}

	public enum KeyEventActions
	{
		Down = 0,
		Up = 1
	}

	public enum Keycode
	{
		Back = 4,
		Enter = 66,
		Search = 84
	}

	[Flags]
	public enum SoftInput
	{
		StateUnspecified = 0,
		StateHidden = 2,
		StateVisible = 4,
		AdjustNothing = 48,
		AdjustPan = 32
	}

	public enum WindowFeatures
	{
		NoTitle = 1
	}

	[Flags]
	public enum GravityFlags
	{
		NoGravity = 0,
		CenterHorizontal = 1,
		Left = 3,
		Right = 5,
		CenterVertical = 16,
		Top = 48,
		Bottom = 80,
		Center = 17
	}

	public enum MeasureSpecMode
	{
		Unspecified = 0,
		Exactly = 1073741824,
		AtMost = -2147483648
	}

	[Flags]
	public enum StatusBarVisibility
	{
		Visible = 0,
		Hidden = 1
	}

	public enum ViewStates
	{
		Visible = 0,
		Invisible = 4,
		Gone = 8
	}
}
