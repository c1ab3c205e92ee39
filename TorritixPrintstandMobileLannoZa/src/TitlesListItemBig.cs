/*
 * Shows one title as a large row with its name, its description and a horizontal strip of its
 * issues. Create inflates the layout, Init binds the child views and click handlers, and SetModel
 * then builds an issue grid view model and adapter. SetModel also starts an asynchronous refresh
 * that fills the strip. Tapping the title or the first issue opens the title's issues screen,
 * while tapping any later issue asks the hosting activity to preview it.
 */
using System;
using Android.Content;
using Android.Util;
using Android.Widget;
using Android.Views;
using Torritix.PrintStand.Mobile.Controls;
using Torritix.PrintStand.Mobile.Services;
using Torritix.PrintStand.Mobile.Domain;

using Android.Support.V4.App;
using System.Threading.Tasks;
using System.Linq;
using Torritix.PrintStand.Mobile.ViewModels;
using Android.OS;
using Android.Graphics.Drawables;
using Android.Graphics;
using Android.Runtime;
using System.ComponentModel;

namespace Torritix.Printstand.Mobile.LannoZa
{
	[Register("torritix.printstand.mobile.presentation.TitlesListItemBig")]
	public class TitlesListItemBig : TitlesListItemBase
	{
		private TextView tvTitle;
		private TextView tvTitleDescription;
		private HorizontalListView lvIssuesList;
		private TitleViewModel model;
		
		private IssuesAdapter adapter;
		private BaseIssueGridViewModel issueVM;

		//constructors

		public TitlesListItemBig (Context context) : base(context) {}
		public TitlesListItemBig (Context context, IAttributeSet attrs) : base (context, attrs) {}
		public TitlesListItemBig (Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle) {}	
		public TitlesListItemBig (IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}
		
		public int Position { get; set; }

		public override void Init ()
		{
			tvTitle = FindViewById<TextView> (Resource.Id.tvTitle);
			tvTitleDescription = FindViewById<TextView>(Resource.Id.tvTitleDescription);
			lvIssuesList = FindViewById<HorizontalListView> (Resource.Id.lvIssuesList);
			// The strip's item width depends on the device size and is set here, before SetModel
			// attaches an adapter.
			lvIssuesList.ItemWidth = GetItemWidth ();
			lvIssuesList.ItemClick += OnListItemClick;
			tvTitle.Click += OnTitleClick;
		}
		/// <summary>
		/// Picks an unconverted width and passes it through ConvertToPixels: 170 on a phone, and
		/// 190 on a 7-inch device or any other type. For example, a phone yields
		/// ConvertToPixels(170).
		/// </summary>
		int GetItemWidth ()
		{
            int itemWidth = 190;
			DeviceType device = Context.DeviceType();
			if(device == DeviceType.Phone)
			{
                itemWidth = 170;
			}
			else if(device == DeviceType.Device7Inch)
			{
                itemWidth = 190;
			}		
			return Context.ConvertToPixels (itemWidth);
		}
				
		void OnTitleClick(object sender, EventArgs e){
			// There is nothing to open until the adapter exists and holds at least one issue,
			// because the publication is taken from the first issue.
			if (adapter == null || adapter.Count == 0)
				return;
			var issueVM = ViewModelFactory.IssueGridViewModelForTitle (adapter[0].Issue.Publication, false) as IssueGridViewModel;
			issueVM.IsMutltiTitle = true;
			var issuesIndexItem = new MWNavItem(Screens.Issues, issueVM, false);

			AppRouter.GoTo(issuesIndexItem, false, Context);
		}

		void OnListItemClick (object sender, AdapterView.ItemClickEventArgs e)
		{
			MWNavItem issuesIndexItem = null;
			var issueVM = this.adapter [e.Position];
			// Position 0 acts like tapping the title and opens the full issues screen; other
			// positions preview that issue instead.
			if (e.Position == 0) {                              

				var issueGridVM = ViewModelFactory.IssueGridViewModelForTitle (issueVM.Issue.Publication, false) as IssueGridViewModel;
				issueGridVM.IsMutltiTitle = true;
				issuesIndexItem = new MWNavItem(Screens.Issues, issueGridVM, false);
				AppRouter.GoTo (issuesIndexItem, false, Context);
			} else {
                (Context as ModelBaseActionBarActivity<TitleListViewModel>).PreviewIssue (issueVM);				
			}
		}

		public override void SetModel (IViewModel model)
		{
            // This relies on Init having already looked up the views that are written here.
            this.model = model as TitleViewModel;
			tvTitle.Text = this.model.TitleName;
			tvTitleDescription.Text = this.model.TitleDescription;            		

			issueVM = ViewModelFactory.IssueGridViewModelForTitle (this.model.Title, false);
            // Automatic refresh on repository changes is turned off, and the list is refreshed
            // explicitly below instead.
            issueVM.RefreshOnRepositoryChange = false;
            adapter = new IssuesAdapter(Context, issueVM);
			lvIssuesList.Adapter = adapter;
			RefreshIssuesList();			
		}
   
		private void HandlePropertyChanged (object sender, PropertyChangedEventArgs e)
		{
			if(e.PropertyName == "IssueVMS")
			{
				RefreshIssuesList ();			
			}
		}
        protected override void Dispose (bool disposing)
        {
            base.Dispose (disposing);
            lvIssuesList.ItemClick -= OnListItemClick;
        }
		/// <summary>
		/// Because this is async void, it returns to the caller at the first await, so SetModel
		/// finishes before the issues load.
		/// </summary>
		public async void RefreshIssuesList ()
		{	
			//fetch the issues now since we have just shown the title
            await issueVM.RefreshItemsAsync (-1, 0);
			// With no issues, the adapter is not notified and the strip stays as it was bound.
			if (issueVM.ItemsCount > 0) {

				// Runs the indicator check for all issue view models at once and waits for every
				// one, so the adapter is notified a single time with all indicators known.
				var tasks = issueVM.IssueVMS.Select(p => p.ShouldShowGreenIndicationCircleAsync());
				await Task.WhenAll(tasks);
				
				adapter.NotifyDataSetChanged ();
			}		
		}
		
		public static TitlesListItemBig Create(LayoutInflater inflate, TitleViewModel model)
		{
			// Init must run before SetModel, since SetModel writes to the views that Init looks
			// up.
			var titleItem = (TitlesListItemBig)inflate.Inflate (Resource.Layout.titles_list_item_big, null);
            titleItem.Init();
			titleItem.SetModel(model);
			
			return titleItem;
		}
	}
}
