using Android.App;
using Torritix.PrintStand.Mobile.Domain;
using Torritix.PrintStand.Mobile.ViewModels;

namespace Torritix.Printstand.Mobile.LannoZa
{
	/// <summary>
	/// The reader's bookmarks; tapping one opens the issue at the bookmarked page.
	/// </summary>
	[Activity(Label = "BookmarksActivity", Theme = "@style/TorriTix.Theme.Light", ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
	public class BookmarksActivity : EditableCollectionActivity, IMWNavigationPage
	{
		protected override int ContentViewId
		{
			get { return Resource.Layout.IssuesGridLayout; }
		}

		public Screens Screen
		{
			get { return Screens.Bookmarks; }
		}

		public IViewModel NavModel { get; private set; }

		protected override void ItemSelected(IViewModel model)
		{
			this.PreviewIssue(model as IssueViewModel);
		}
	}
}
