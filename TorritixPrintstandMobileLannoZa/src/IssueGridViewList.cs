/*
 * Shows a title's issues as a list whose rows each hold several issue cells, driven by an
 * IssueGridViewModel. Creation wires up search, takes the view model, subscribes to its changes
 * and starts a refresh. When the model reports IssueVMS, the adapter is built off the UI thread,
 * attached, and share content is set. Filter changes redraw the rows, and rotation rebuilds the
 * layout measures. A tapped cell has its issue and publication loaded in the background and is
 * then previewed. OnDestroy unsubscribes and disposes the adapter and model.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;

using Android.App;
using Android.Runtime;
using Android.Content.PM;

using Torritix.PrintStand.Mobile.Domain;
using Torritix.PrintStand.Mobile.ViewModels;
using Android.OS;
using Android.Views;
using Android.Widget;
using Android.Graphics;
using Android.Support.V7.Widget;
using System.Runtime.CompilerServices;


namespace Torritix.Printstand.Mobile.LannoZa
{
	/// <summary>
	/// Orientation and screen-size changes are handled in OnConfigurationChanged instead of
	/// recreating the activity.
	/// </summary>
	[Activity (Label = "IssuesGridActivity",ScreenOrientation = ScreenOrientation.Portrait, ConfigurationChanges = Android.Content.PM.ConfigChanges.Orientation | Android.Content.PM.ConfigChanges.ScreenSize | Android.Content.PM.ConfigChanges.KeyboardHidden,Theme ="@style/TorriTix.Theme.Light")]
	public class IssueGridViewList : ModelBaseActionBarActivity<IssueGridViewModel>, IMWNavigationPage
	{
		IssuesGridViewAdapterNew adapter;
		ListView issuesGridView;

		public IssueGridViewList () { }

		public IViewModel NavModel { get; private set; }

		public Screens Screen {
			get {
				return Screens.IssueList;
			}
		}

		protected override int ContentViewId {
			get {
				return Resource.Layout.IssuesGridLayout;
			}
		}

		#region LIFECYCLE

		protected override void OnCreate (Android.OS.Bundle bundle)
		{
			base.OnCreate (bundle);

			this.InitActivity ();


		}

		/// <summary>
		/// InitControls must run before SetModel, because the refresh SetModel starts can raise
		/// IssueVMS, and SetAdapter then needs issuesGridView.
		/// </summary>
		public async Task InitActivity(){
			Window.SetSoftInputMode(SoftInput.AdjustNothing);

			this.InitControls ();

			this.SetModel ();

			// The home button stays visible only for multi-title models.
			if (!this.Model.IsMutltiTitle) {
				this.HideHomeButton ();
			}

			this.CheckForPushMessage ();

			this.LoginOnFirstStartUpIfNeeded ();
		}

		protected override void SetContentView (){
			this.SetContentView (Resource.Layout.IssuesGridLayoutPhone);
		}
		
		void InitControls (){
			this.issuesGridView = this.FindViewById<ListView> (Resource.Id.issuesGridList);
			
			// Closing the search view turns filtering off, and so does an empty query; any other
			// text becomes the model's Filter.
			this.OnCloseSearchMenu = (s, e) => {
				this.Model.FilterEnabled = false;
			};
			
			this.OnSearchTextChange = (s, e) => {
				if (String.IsNullOrEmpty (e.Query)) {
					this.Model.FilterEnabled = false;
				} else {
					this.Model.Filter = e.Query;
				}
				
			};
		}
		
		void SetModel ()
		{

			// The view model comes from the router's entry that opened this screen; it must be an
			// IssueGridViewModel or Model becomes null and the next line throws.
			this.Model = CurrentViewModel as  IssueGridViewModel;
			this.Model.PropertyChanged += PropertyChange;

			// The refresh is not awaited; its results reach this screen through PropertyChange.
			this.Model.Offset = 1;

			this.Model.RefreshItemsAsync(-1, 0);
			Factory.Preferences.CurrentTitle = this.Model.Title.Id;
		}

		#endregion

		#region MENU
	
		/// <summary>
		/// When the menu is rebuilt, the search box gets the model's current filter back.
		/// </summary>
		public override bool OnCreateOptionsMenu (IMenu menu)
		{
			bool res = base.OnCreateOptionsMenu (menu);
			
			if (Model != null && !String.IsNullOrEmpty (Model.Filter)) {
				ActionBarMenu.SetSearchText (Model.Filter);
			}
			SetShareContent ();
			
			return res;
		}
		/// <summary>
		/// IssueVMS builds a new adapter on the UI thread, because it touches views. Filter changes
		/// only redraw an existing adapter, so they do nothing before the first IssueVMS.
		/// </summary>
		public void PropertyChange (object sender,PropertyChangedEventArgs e){
			if (e.PropertyName == "IssueVMS") {
				this.RunOnUiThread (() => {
					this.SetAdapter();
					this.SetShareContent ();
				});
			}else if (e.PropertyName == "Filter" && this.adapter != null) {
				this.adapter.NotifyDataSetChanged ();
			}
		}

		protected override void RefreshData(){
			if (this.adapter != null) {
				this.adapter.NotifyDataSetChanged ();
			}
		}

		#endregion
		
		/// <summary>
		/// The config was computed on a worker thread, so it is rebuilt if the orientation differs
		/// by the time the adapter is attached.
		/// </summary>
		async Task SetAdapter(){

			this.adapter = await Task<IssuesGridViewAdapterNew>.Factory.StartNew (()=>this.CreateAdapter());

			
			this.adapter.ItemClick += this.OnItemClick;

			if (this.adapter.ListConfig.IsLandscape != this.IsLandscape ()) {
				this.adapter.ListConfig = GetAdapterConfigurations ();
			}

			this.issuesGridView.Adapter = this.adapter;
			
		}

		IssuesGridViewAdapterNew CreateAdapter(){

			IssuesListConfig listConfig = GetAdapterConfigurations();
			
			return new IssuesGridViewAdapterNew (this, Model, listConfig);
		}


		/// <summary>
		/// Needs the list's layout params to be RelativeLayout params. For a 1080 px display and a
		/// 16 px left margin, the list width is 1080 − 32 = 1048. CalculatePaddings then derives
		/// the paddings from these values.
		/// </summary>
		IssuesListConfig GetAdapterConfigurations(){
			int itemWidth = (int)(this.Resources.GetDimension(Resource.Dimension.issuesGrid_itemWidth));
			int listMargin = (this.issuesGridView.LayoutParameters as RelativeLayout.LayoutParams).LeftMargin * 2;
			int listWidth = this.WindowManager.DefaultDisplay.Width - listMargin;
			
			IssuesListConfig listConfig = new IssuesListConfig {
				ListWidth = listWidth,
				ItemWidth = itemWidth,
				ItemsPerRow = this.NumberOfItemsPerRow,
				IsLandscape = this.IsLandscape()
			};
			
			listConfig.CalculatePaddings ();

			return listConfig;
		}

		#region OVERRIDES

		/// <summary>
		/// After rotation the adapter gets fresh measures, and RedrawItems drops its cached rows
		/// and cover header.
		/// </summary>
		public override void OnConfigurationChanged(Android.Content.Res.Configuration newConfig)
		{
			base.OnConfigurationChanged(newConfig);

			if (this.adapter != null) {
				this.adapter.ListConfig = GetAdapterConfigurations();
				this.adapter.RedrawItems();
			}
		}

		/// <summary>
		/// The issue is loaded again by id, and IsNewest is copied over from the grid's item.
		/// </summary>
		async void OnItemClick(object sender, IssueItemClickEventArgs e)
		{
			IssueViewModel vmIssue = await Task<IssueViewModel>.Factory.StartNew (()=>{

				var issue = this.Model.Factory.Issues.ById (e.Item.Issue.Id);
				
				issue.IsNewest = e.Item.Issue.IsNewest;
				
				var publication = this.Model.Factory.Publications.ById (issue.PublicationId);
				
				// We use issue from the grid, because there we can have the flag if the issue is the youngest. 
				// This is needed to do the right calculation correctly.
				return new IssueViewModel (issue, publication, this.Model.Factory, false);

			});

			this.PreviewIssue (vmIssue);
		}

		protected override void Dispose (bool disposing)
		{			
			base.Dispose (disposing);
		}


		/// <summary>
		/// Phones get 2 per row, 7-inch devices 3 in portrait or 4 in landscape, and 11-inch
		/// devices 4 or 6.
		/// </summary>
		public int NumberOfItemsPerRow {
			get {
				DeviceType type = Extensions.DeviceType (this);
				bool isLandscape = Extensions.IsLandscape (this);
				var itemCount = 2;
				
				if (type == DeviceType.Device7Inch) {
					itemCount = isLandscape ? 4 : 3;
				}else if (type == DeviceType.Device11Inch){
					itemCount = isLandscape ? 6 : 4;
				}
				
				return itemCount;
			}
		}

		#endregion

		#region SHARE

		/// <summary>
		/// Sharing is set only once a latest issue exists. The app URL comes from the configured
		/// format filled with the branded app code, and the image is that issue's first front page.
		/// </summary>
		void SetShareContent(){
			
			if (this.Model != null && this.Model.LastIssue != null) {
				string appShareUrlFormat = this.Factory.Configuration.GetConfig().ShareUrls.ShareAppUrlFormat;
				string appUrl = string.Format (appShareUrlFormat, Model.Factory.BrandedApps.App.Code);
				string imgUrl = this.Factory.Storage.GetIssueItemPath(this.Model.LastIssue.Issue, IssueFileItemTypes.PageFront, 1);
				this.ActionBarMenu.SetShareContent (appUrl,imgUrl);
			}

		}
		#endregion

		#region DISPOSE
		/// <summary>
		/// Unsubscribing before disposal stops the model from calling back into the destroyed
		/// activity.
		/// </summary>
		protected override void OnDestroy(){
			if (this.adapter != null) {
				this.adapter.Dispose ();
				this.adapter = null;
			}
			if (this.Model != null) {
				this.Model.PropertyChanged -= PropertyChange;
				this.Model.Dispose ();
				this.Model = null;
			}
			
			base.OnDestroy ();
		}
		#endregion
	}

}
