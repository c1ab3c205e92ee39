/*
 * Base action bar activity that is generic over a view model type. OnCreate resets the factory
 * preferences' CurrentTitle to 0 after the base setup runs. PreviewIssue either shows the
 * update-needed dialog or navigates straight to the issue view.
 */
using Android.App;
using Android.Support.V7.App;
using Torritix.PrintStand.Mobile.Domain;
using Torritix.PrintStand.Mobile.ViewModels;
using Android.Support.V4.View;
using Torritix.Printstand.Mobile.LannoZa;

namespace Torritix.Printstand.Mobile.LannoZa
{
    public abstract class ModelBaseActionBarActivity<T>: BaseActionBarActivity where T : IViewModel
    {
		protected ModelBaseActionBarActivity ()
        {
        }

		public T Model { 
			get; 
			set; 
		}

		protected override void OnCreate (Android.OS.Bundle bundle)
		{
			base.OnCreate (bundle);

			this.Factory.Preferences.CurrentTitle = 0;
		}

		public void PreviewIssue(IssueViewModel issueVM)
		{
			// When an update is needed, the dialog chooses the navigation instead; its cancel path
			// uses the same true flag as this direct path.
			if (issueVM.IsUpdateNeeded) {
				Torritix.Printstand.Mobile.LannoZa.UIDialogs.ShowUpdateNeededDialog(this, issueVM);
			} else {
				var navItem = ViewModelFactory.CreateViewIssueNavItem(issueVM, true);
				this.AppRouter.GoTo(navItem, false, this);
			}
		}
    }
}
