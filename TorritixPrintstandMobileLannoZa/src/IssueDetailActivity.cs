using Android.App;
using Android.OS;
using Torritix.PrintStand.Mobile.Domain;
using Torritix.PrintStand.Mobile.ViewModels;

namespace Torritix.Printstand.Mobile.LannoZa
{
	/// <summary>
	/// An issue's details, bound by IssueView: rating, payment options, download with progress and
	/// cancel, preview, table of contents and the publisher's website.
	/// </summary>
	[Activity(Label = "IssueDetailActivity", Theme = "@style/TorriTix.Theme.Light")]
	public class IssueDetailActivity : BaseActionBarActivity, IMWNavigationPage
	{
		private IssueView issueView;

		public Screens Screen
		{
			get { return Screens.IssueDetail; }
		}

		public IViewModel NavModel { get; private set; }

		protected override int ContentViewId
		{
			get { return Resource.Layout.issue_view; }
		}

		protected override void OnCreate(Bundle bundle)
		{
			base.OnCreate(bundle);

			this.issueView = new IssueView(this);
			this.issueView.SetModel(CurrentViewModel as IssueViewModel);
		}

		protected override void OnDestroy()
		{
			if (this.issueView != null)
			{
				this.issueView.Dispose();
				this.issueView = null;
			}
			base.OnDestroy();
		}
	}
}
