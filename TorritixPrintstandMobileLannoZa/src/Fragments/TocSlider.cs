using System;
using System.ComponentModel;
using System.Linq;
using Android.Support.V4.App;
using Torritix.PrintStand.Mobile.Domain;
using Torritix.PrintStand.Mobile.ViewModels;

namespace Torritix.Printstand.Mobile.LannoZa.Fragments
{
	/// <summary>
	/// The reader's side table of contents: a TocFragment in side-menu mode shown beside the pages.
	/// Picking an article reports it through OnSelectedToc.
	/// </summary>
	public class TocSlider : IDisposable
	{
		private const string TAG = "TocSliderFragment";

		private FragmentActivity activity;
		private TableOfContentsViewModel model;
		private TocFragment fragment;

		public TocSlider(FragmentActivity activity, Issue issue)
		{
			this.activity = activity;
			this.model = ViewModelFactory.TableOfContentsViewModel(issue);
			this.model.PropertyChanged += OnModelPropertyChanged;
		}

		/// <summary>
		/// Raised when the side menu closes itself.
		/// </summary>
		public event EventHandler OnTocSliderClosed;

		public event EventHandler<SelectedTocEventArgs> OnSelectedToc;

		public bool IsVisible { get; private set; }

		/// <summary>
		/// Adds the table of contents beside the pages, or takes it away.
		/// </summary>
		public void Show(bool show)
		{
			if (show == this.IsVisible)
			{
				return;
			}

			var transaction = this.activity.SupportFragmentManager.BeginTransaction();
			if (show)
			{
				this.fragment = TocFragment.Create(this.model);
				transaction.Add(Resource.Id.pdf_contents, this.fragment, TAG);
			}
			else
			{
				transaction.Remove(this.fragment);
				this.fragment = null;
			}
			transaction.Commit();
			this.IsVisible = show;
		}

		/// <summary>
		/// Sizes the side menu again for the current orientation.
		/// </summary>
		public void ApplyStyle()
		{
			if (this.fragment != null)
			{
				this.fragment.AdjuseMenuSize();
			}
		}

		private void OnModelPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			if (e.PropertyName == "SelectedToc" && this.OnSelectedToc != null)
			{
				var item = this.model.TocList.FirstOrDefault(p => p.Id == this.model.SelectedToc);
				this.OnSelectedToc(this, new SelectedTocEventArgs { Item = item });
			}
			else if (e.PropertyName == "TocList" && this.fragment != null)
			{
				// The contents load after the menu may be shown; its list then takes them.
				this.fragment.RefreshData();
			}
		}

		public void Dispose()
		{
			this.model.PropertyChanged -= OnModelPropertyChanged;
			this.model.Dispose();
		}
	}
}
