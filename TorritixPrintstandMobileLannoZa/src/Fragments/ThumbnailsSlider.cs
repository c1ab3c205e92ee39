using System;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Torritix.PrintStand.Mobile.Controls;

namespace Torritix.Printstand.Mobile.LannoZa.Fragments
{
	/// <summary>
	/// The reader's strip of page thumbnails: tapping one moves to that page. With UseSeekBar the
	/// current page is also shown as "page / count".
	/// </summary>
	[Register("torritix.printstand.mobile.lannoza.fragments.ThumbnailsSlider")]
	public class ThumbnailsSlider : Android.Support.V4.App.Fragment
	{
		private LinearLayout container;
		private HorizontalListView thumbnails;
		private TextView pageLabel;
		private BaseAdapter adapter;
		private int currentPage = 1;
		private bool useSeekBar;

		public ThumbnailsSlider()
		{
			this.LastState = true;
		}

		public event EventHandler<PageChangeEventArgs> PageChange;

		public BaseAdapter Adapter
		{
			get
			{
				return this.adapter;
			}
			set
			{
				this.adapter = value;
				if (this.thumbnails != null)
				{
					this.thumbnails.Adapter = value;
				}
			}
		}

		public bool UseSeekBar
		{
			get
			{
				return this.useSeekBar;
			}
			set
			{
				this.useSeekBar = value;
				UpdatePageLabel();
			}
		}

		public int CurrentPage
		{
			get
			{
				return this.currentPage;
			}
			set
			{
				this.currentPage = value;
				UpdatePageLabel();
			}
		}

		/// <summary>
		/// Whether the strip was last shown or hidden for good; a temporary hide leaves it as it was.
		/// </summary>
		public bool LastState { get; private set; }

		public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{
			this.container = new LinearLayout(this.Activity);
			this.container.Orientation = Orientation.Vertical;

			this.thumbnails = new HorizontalListView(this.Activity);
			this.thumbnails.ItemClick += OnThumbnailClick;
			this.container.AddView(this.thumbnails);

			this.pageLabel = new TextView(this.Activity);
			this.container.AddView(this.pageLabel);

			return this.container;
		}

		/// <summary>
		/// Puts the adapter on the strip once the view exists.
		/// </summary>
		public void Init()
		{
			if (this.thumbnails != null)
			{
				this.thumbnails.Adapter = this.adapter;
			}
			UpdatePageLabel();
		}

		/// <summary>
		/// With temporary set, LastState keeps what it was, so the strip can be put back later.
		/// </summary>
		public void Show(bool show, bool temporary)
		{
			if (!temporary)
			{
				this.LastState = show;
			}
			if (this.container != null)
			{
				this.container.Visibility = show.ToViewState();
			}
		}

		public void Invalidate()
		{
			if (this.adapter != null)
			{
				this.adapter.NotifyDataSetChanged();
			}
			if (this.container != null)
			{
				this.container.Invalidate();
			}
		}

		private void OnThumbnailClick(object sender, AdapterView.ItemClickEventArgs e)
		{
			int from = this.currentPage;
			this.CurrentPage = e.Position + 1;
			if (this.PageChange != null && from != this.currentPage)
			{
				this.PageChange(this, new PageChangeEventArgs { From = from, To = this.currentPage });
			}
		}

		private void UpdatePageLabel()
		{
			if (this.pageLabel != null)
			{
				int count = this.adapter == null ? 0 : this.adapter.Count;
				this.pageLabel.Text = string.Format("{0} / {1}", this.currentPage, count);
				this.pageLabel.Visibility = this.useSeekBar.ToViewState();
			}
		}
	}
}
