// Stand-in for android.widget (layouts and their LayoutParams, TextView, Button, EditText, ImageView, ProgressBar, RatingBar,
// ListView and GridView with their adapters, Toast, PopupWindow, VideoView, MediaController) as the app calls it. Widgets keep
// their state in memory and raise their events when a driver calls a Perform* method or sets their value as the user would.
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Text;
using Android.Util;
using Android.Views;

namespace Android.Widget
{
	public enum Orientation
	{
		Horizontal = 0,
		Vertical = 1
	}

	public enum ToastLength
	{
		Short = 0,
		Long = 1
	}

	public partial class FrameLayout : ViewGroup
	{
		public FrameLayout (Context context) : base (context)
		{
		}

		public FrameLayout (Context context, IAttributeSet attrs) : base (context, attrs)
		{
		}

		public FrameLayout (Context context, IAttributeSet attrs, int defStyle) : base (context, attrs, defStyle)
		{
		}

		protected FrameLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public new partial class LayoutParams : MarginLayoutParams
		{
			public LayoutParams (int width, int height) : base (width, height)
			{
			}
		}
	}

	public partial class LinearLayout : ViewGroup
	{
		public LinearLayout (Context context) : base (context)
		{
		}

		public LinearLayout (Context context, IAttributeSet attrs) : base (context, attrs)
		{
		}

		public LinearLayout (Context context, IAttributeSet attrs, int defStyle) : base (context, attrs, defStyle)
		{
		}

		protected LinearLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public Orientation Orientation { get; set; }

		public GravityFlags Gravity { get; private set; }

		public bool BaselineAligned { get; set; } = true;

		public void SetGravity (GravityFlags gravity)
		{
			Gravity = gravity;
		}

		public new partial class LayoutParams : MarginLayoutParams
		{
			public LayoutParams (int width, int height) : base (width, height)
			{
			}

			public LayoutParams (int width, int height, float weight) : base (width, height)
			{
				Weight = weight;
			}

			public float Weight { get; set; }

			public GravityFlags Gravity { get; set; }
		}
	}

	public partial class RelativeLayout : ViewGroup
	{
		public RelativeLayout (Context context) : base (context)
		{
		}

		public RelativeLayout (Context context, IAttributeSet attrs) : base (context, attrs)
		{
		}

		public RelativeLayout (Context context, IAttributeSet attrs, int defStyle) : base (context, attrs, defStyle)
		{
		}

		public new partial class LayoutParams : MarginLayoutParams
		{
			public LayoutParams (int width, int height) : base (width, height)
			{
			}
		}
	}

	public partial class TextView : View
	{
		string text = string.Empty;

		public TextView (Context context) : base (context)
		{
		}

		public TextView (Context context, IAttributeSet attrs) : base (context, attrs)
		{
		}

		public TextView (Context context, IAttributeSet attrs, int defStyle) : base (context, attrs, defStyle)
		{
		}

		protected TextView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>Setting it raises TextChanged when the text differs, as typing does.</summary>
		public string Text {
			get { return text; }
			set { SetText (value); }
		}

		public ISpanned TextFormatted {
			get { return Html.FromHtml (text); }
			set { SetText (value != null ? value.ToString () : string.Empty); }
		}

		public float TextSize { get; set; }

		public Typeface Typeface { get; set; }

		public GravityFlags Gravity { get; set; }

		public event EventHandler<TextChangedEventArgs> TextChanged;

		public void SetText (string value)
		{
			var old = text;
			text = value ?? string.Empty;
			if (old == text)
				return;
			var handler = TextChanged;
			if (handler != null)
				handler (this, new TextChangedEventArgs (text));
		}

		public void SetTextColor (Color color)
		{
		}
	}

	public partial class Button : TextView
	{
		public Button (Context context) : base (context)
		{
		}

		public Button (Context context, IAttributeSet attrs) : base (context, attrs)
		{
		}

		public Button (Context context, IAttributeSet attrs, int defStyle) : base (context, attrs, defStyle)
		{
		}

		protected Button (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	public partial class EditText : TextView
	{
		public EditText (Context context) : base (context)
		{
		}

		public EditText (Context context, IAttributeSet attrs) : base (context, attrs)
		{
		}
	}

	public partial class ImageView : View
	{
		public ImageView (Context context) : base (context)
		{
		}

		public ImageView (Context context, IAttributeSet attrs) : base (context, attrs)
		{
		}

		public ImageView (Context context, IAttributeSet attrs, int defStyle) : base (context, attrs, defStyle)
		{
		}

		protected ImageView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>The bitmap last set, or null.</summary>
		public Bitmap ImageBitmap { get; private set; }

		/// <summary>The drawable resource id last set, or 0.</summary>
		public int ImageResource { get; private set; }

		public void SetImageBitmap (Bitmap bm)
		{
			ImageBitmap = bm;
		}

		public void SetImageResource (int resId)
		{
			ImageResource = resId;
		}
	}

	public partial class ProgressBar : View
	{
		int progress;

		public ProgressBar (Context context) : base (context)
		{
		}

		public ProgressBar (Context context, IAttributeSet attrs) : base (context, attrs)
		{
		}

		public ProgressBar (Context context, IAttributeSet attrs, int defStyle) : base (context, attrs, defStyle)
		{
		}

		protected ProgressBar (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public int Max { get; set; } = 100;

		/// <summary>Kept between 0 and Max, as Android clamps it.</summary>
		public int Progress {
			get { return progress; }
			set { progress = Math.Max (0, Math.Min (Max, value)); }
		}
	}

	public abstract partial class AbsSeekBar : ProgressBar
	{
		protected AbsSeekBar (Context context) : base (context)
		{
		}

		protected AbsSeekBar (Context context, IAttributeSet attrs) : base (context, attrs)
		{
		}

		protected AbsSeekBar (Context context, IAttributeSet attrs, int defStyle) : base (context, attrs, defStyle)
		{
		}

		protected AbsSeekBar (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	public partial class RatingBar : AbsSeekBar
	{
		float rating;

		public RatingBar (Context context) : base (context)
		{
		}

		public RatingBar (Context context, IAttributeSet attrs) : base (context, attrs)
		{
		}

		public RatingBar (Context context, IAttributeSet attrs, int defStyle) : base (context, attrs, defStyle)
		{
		}

		protected RatingBar (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public int NumStars { get; set; } = 5;

		/// <summary>Set by code: raises RatingBarChange with FromUser false, as Android does.</summary>
		public float Rating {
			get { return rating; }
			set { SetRating (value, false); }
		}

		public event EventHandler<RatingBarChangeEventArgs> RatingBarChange;

		/// <summary>Rates as the user's tap on a star would (RatingBarChange with FromUser true).</summary>
		public void PerformRate (float value)
		{
			SetRating (value, true);
		}

		void SetRating (float value, bool fromUser)
		{
			value = Math.Max (0, Math.Min (NumStars, value));
			if (value == rating)
				return;
			rating = value;
			var handler = RatingBarChange;
			if (handler != null)
				handler (this, new RatingBarChangeEventArgs (this, value, fromUser));
		}

		public partial class RatingBarChangeEventArgs : EventArgs
		{
			public RatingBarChangeEventArgs (RatingBar ratingBar, float rating, bool fromUser)
			{
				RatingBar = ratingBar;
				Rating = rating;
				FromUser = fromUser;
			}

			public RatingBar RatingBar { get; private set; }

			public float Rating { get; private set; }

			public bool FromUser { get; private set; }
		}
	}

	public partial interface IAdapter
	{
		int Count { get; }

		Java.Lang.Object GetItem (int position);

		long GetItemId (int position);

		View GetView (int position, View convertView, ViewGroup parent);
	}

	public partial interface IListAdapter : IAdapter
	{
	}

	/// <summary>Shows an adapter's rows: it asks the adapter for each row's view (reusing none), and taps a row on PerformItemClick.</summary>
	public abstract partial class AdapterView : ViewGroup
	{
		IListAdapter adapter;

		protected AdapterView (Context context) : base (context)
		{
		}

		protected AdapterView (Context context, IAttributeSet attrs) : base (context, attrs)
		{
		}

		protected AdapterView (Context context, IAttributeSet attrs, int defStyle) : base (context, attrs, defStyle)
		{
		}

		protected AdapterView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public IListAdapter Adapter {
			get { return adapter; }
			set {
				if (adapter is BaseAdapter)
					((BaseAdapter)adapter).DataSetChanged -= OnDataSetChanged;
				adapter = value;
				if (adapter is BaseAdapter)
					((BaseAdapter)adapter).DataSetChanged += OnDataSetChanged;
				Relayout ();
			}
		}

		public void SetAdapter (IListAdapter value)
		{
			Adapter = value;
		}

		/// <summary>Every row is laid out and on screen here, so the first visible one is row 0.</summary>
		public int FirstVisiblePosition {
			get { return 0; }
		}

		public event EventHandler<ItemClickEventArgs> ItemClick;

		void OnDataSetChanged (object sender, EventArgs e)
		{
			Relayout ();
		}

		/// <summary>Builds the row views again from the adapter, as the list does when its data changes.</summary>
		public void Relayout ()
		{
			RemoveAllViews ();
			if (adapter == null)
				return;
			for (int i = 0; i < adapter.Count; i++) {
				var row = adapter.GetView (i, null, this);
				if (row != null)
					AddView (row);
			}
		}

		/// <summary>Taps row <paramref name="position"/>: ItemClick with that row's view and id.</summary>
		public bool PerformItemClick (int position)
		{
			var handler = ItemClick;
			if (handler == null || adapter == null || position < 0 || position >= adapter.Count)
				return false;
			handler (this, new ItemClickEventArgs (this, GetChildAt (position), position, adapter.GetItemId (position)));
			return true;
		}

		public partial class ItemClickEventArgs : EventArgs
		{
			public ItemClickEventArgs (AdapterView parent, View view, int position, long id)
			{
				Parent = parent;
				View = view;
				Position = position;
				Id = id;
			}

			public AdapterView Parent { get; private set; }

			public View View { get; private set; }

			public int Position { get; private set; }

			public long Id { get; private set; }
		}
	}

	public abstract partial class AbsListView : AdapterView
	{
		protected AbsListView (Context context) : base (context)
		{
		}

		protected AbsListView (Context context, IAttributeSet attrs) : base (context, attrs)
		{
		}

		protected AbsListView (Context context, IAttributeSet attrs, int defStyle) : base (context, attrs, defStyle)
		{
		}

		protected AbsListView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public new partial class LayoutParams : ViewGroup.LayoutParams
		{
			public LayoutParams (int width, int height) : base (width, height)
			{
			}
		}
	}

	public partial class ListView : AbsListView
	{
		public ListView (Context context) : base (context)
		{
		}

		public ListView (Context context, IAttributeSet attrs) : base (context, attrs)
		{
		}

		public ListView (Context context, IAttributeSet attrs, int defStyle) : base (context, attrs, defStyle)
		{
		}

		public Drawable Divider { get; set; }

		public int DividerHeight { get; set; }
	}

	public partial class GridView : AbsListView
	{
		public GridView (Context context) : base (context)
		{
		}

		public GridView (Context context, IAttributeSet attrs) : base (context, attrs)
		{
		}

		public GridView (Context context, IAttributeSet attrs, int defStyle) : base (context, attrs, defStyle)
		{
		}

		protected GridView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	public abstract partial class BaseAdapter : Java.Lang.Object, IListAdapter
	{
		protected BaseAdapter ()
		{
		}

		public abstract int Count { get; }

		public abstract Java.Lang.Object GetItem (int position);

		public abstract long GetItemId (int position);

		public abstract View GetView (int position, View convertView, ViewGroup parent);

		internal event EventHandler DataSetChanged;

		/// <summary>Tells the lists showing this adapter to rebuild their rows.</summary>
		public virtual void NotifyDataSetChanged ()
		{
			var handler = DataSetChanged;
			if (handler != null)
				handler (this, EventArgs.Empty);
		}
	}

	public abstract partial class BaseAdapter<T> : BaseAdapter
	{
		protected BaseAdapter ()
		{
		}

		public abstract T this [int position] { get; }

		public override Java.Lang.Object GetItem (int position)
		{
			return null;
		}
	}

	public partial class Toast : Java.Lang.Object
	{
		Toast (string text, ToastLength duration)
		{
			Text = text;
			Duration = duration;
		}

		public string Text { get; private set; }

		public ToastLength Duration { get; private set; }

		public static Toast MakeText (Context context, string text, ToastLength duration)
		{
			return new Toast (text, duration);
		}

		public static Toast MakeText (Context context, int resId, ToastLength duration)
		{
			return new Toast (context.GetString (resId), duration);
		}

		public void Show ()
		{
			lock (DeviceHost.Toasts)
				DeviceHost.Toasts.Add (Text);
		}
	}

	public partial class PopupWindow : Java.Lang.Object
	{
		public PopupWindow ()
		{
		}

		public PopupWindow (View contentView, int width, int height)
		{
			ContentView = contentView;
		}

		public View ContentView { get; set; }

		public bool IsShowing { get; private set; }

		public void ShowAsDropDown (View anchor, int xoff, int yoff)
		{
			IsShowing = true;
		}

		public void Dismiss ()
		{
			IsShowing = false;
		}
	}

	/// <summary>Keeps the video it is given and whether it plays.</summary>
	public partial class VideoView : SurfaceView
	{
		public VideoView (Context context) : base (context)
		{
		}

		public VideoView (Context context, IAttributeSet attrs) : base (context, attrs)
		{
		}

		public string VideoPath { get; private set; }

		public Android.Net.Uri VideoUri { get; private set; }

		public MediaController MediaController { get; private set; }

		public bool IsPlaying { get; private set; }

		public event EventHandler Completion;

		public void SetVideoPath (string path)
		{
			VideoPath = path;
			VideoUri = null;
		}

		public void SetVideoURI (Android.Net.Uri uri)
		{
			VideoUri = uri;
			VideoPath = null;
		}

		public void SetMediaController (MediaController controller)
		{
			MediaController = controller;
		}

		public void Start ()
		{
			IsPlaying = true;
		}

		public void StopPlayback ()
		{
			IsPlaying = false;
		}
	}

	public partial class MediaController : FrameLayout
	{
		public MediaController (Context context) : base (context)
		{
		}
	}
}

namespace Android.Views
{
	public partial class SurfaceView : View
	{
		public SurfaceView (Context context) : base (context)
		{
		}

		public SurfaceView (Context context, IAttributeSet attrs) : base (context, attrs)
		{
		}
	}
}
