/*
 * Library screen built on the editable collection base with the issues grid layout; choosing an
 * item opens the issue preview.
 */
using Android.App;
using Android.Graphics;
using Android.OS;
using Android.Views;
using Torritix.PrintStand.Mobile.Domain;
using Torritix.PrintStand.Mobile.Services;
using Torritix.PrintStand.Mobile.ViewModels;
using Torritix.Printstand.Mobile.LannoZa.Activities;

namespace Torritix.Printstand.Mobile.LannoZa
{
	[Activity(Label = "MyLibraryActivity", Theme = "@style/TorriTix.Theme.Light",ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
	public partial class MyLibraryActivity: EditableCollectionActivity, IMWNavigationPage
	{

	    protected override int ContentViewId { get { return Resource.Layout.IssuesGridLayout; }  }

	    /// <summary>
	    /// Identifies this page to navigation as MyLibrary.
	    /// </summary>
	    public Screens Screen
		{ 
			get 
			{
				return Screens.MyLibrary;
			}
		}

		public IViewModel NavModel{ get; private set; }

        /// <summary>
        /// Called when an item in the collection is selected
        /// </summary>
        protected override void ItemSelected(IViewModel model)
        {
            // A model that is not an IssueViewModel is passed on as null.
            this.PreviewIssue(model as IssueViewModel);
		}

    }
}
