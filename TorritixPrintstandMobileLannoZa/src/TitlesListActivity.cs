using System.ComponentModel;
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Widget;
using Torritix.PrintStand.Mobile.Domain;
using Torritix.PrintStand.Mobile.ViewModels;

namespace Torritix.Printstand.Mobile.LannoZa
{
	/// <summary>
	/// The titles of a multi-title app: small cells, or big rows each with the title's issues side by
	/// side. Tapping a title opens its issues, tapping an issue previews it.
	/// </summary>
	[Activity(Label = "TitlesListActivity", ScreenOrientation = ScreenOrientation.Portrait, Theme = "@style/TorriTix.Theme.Light")]
	public class TitlesListActivity : ModelBaseActionBarActivity<TitleListViewModel>, IMWNavigationPage
	{
		private TitlesListAdapter adapter;

		public Screens Screen
		{
			get { return Screens.Titles; }
		}

		public IViewModel NavModel { get; private set; }

		protected override int ContentViewId
		{
			get { return Resource.Layout.titles_list; }
		}

		protected override void OnCreate(Bundle bundle)
		{
			base.OnCreate(bundle);

			this.Model = CurrentViewModel as TitleListViewModel;
			this.Model.PropertyChanged += OnModelPropertyChanged;

			var titlesList = FindViewById<ListView>(Resource.Id.lvTitlesList);
			this.adapter = new TitlesListAdapter(this, this.Model, GetListConfig());
			titlesList.Adapter = this.adapter;

			this.OnCloseSearchMenu = (s, e) => {
				this.Model.FilterEnabled = false;
				this.adapter.NotifyDataSetChanged();
			};
			this.OnSearchTextChange = (s, e) => {
				// An empty query turns filtering off rather than filtering by an empty string.
				this.Model.FilterEnabled = !string.IsNullOrEmpty(e.Query);
				this.Model.Filter = e.Query;
				this.adapter.NotifyDataSetChanged();
			};
			string appShareUrlFormat = this.Factory.Configuration.GetConfig().ShareUrls.ShareAppUrlFormat;
			this.ActionBarMenu.SetShareContent(string.Format(appShareUrlFormat, this.Model.Factory.BrandedApps.App.Code));

			this.Model.RefreshItemsAsync(-1, 0);

			CheckForPushMessage();
			LoginOnFirstStartUpIfNeeded();
		}

		/// <summary>
		/// Phones show one small title cell per row, larger screens two.
		/// </summary>
		private IssuesListConfig GetListConfig()
		{
			var listConfig = new IssuesListConfig {
				ListWidth = this.WindowManager.DefaultDisplay.Width,
				ItemWidth = (int)this.Resources.GetDimension(Resource.Dimension.issuesGrid_itemWidth),
				ItemsPerRow = this.IsPhone() ? 1 : 2,
				IsLandscape = this.IsLandscape()
			};
			listConfig.CalculatePaddings();
			return listConfig;
		}

		private void OnModelPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			if (e.PropertyName == "Items")
			{
				RunOnUiThread(() => this.adapter.NotifyDataSetChanged());
			}
		}

		protected override void RefreshData()
		{
			this.Model.RefreshItemsAsync(-1, 0);
		}

		protected override void OnDestroy()
		{
			if (this.Model != null)
			{
				this.Model.PropertyChanged -= OnModelPropertyChanged;
			}
			base.OnDestroy();
		}
	}
}
