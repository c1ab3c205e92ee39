/*
 * Maps a navigation item's Screen value to the INavIntent that opens it. Most screens become an
 * ActivityIntent for a fixed activity type. Form and preview screens become dialogs built on the
 * caller's FragmentActivity, and restoring purchases becomes an ActionIntent that carries the
 * item's view model.
 */
using Android.App;

using Torritix.Printstand.Mobile.LannoZa.Activities;
using Torritix.PrintStand.Mobile.Domain;
using Torritix.PrintStand.Mobile.ViewModels;

namespace Torritix.Printstand.Mobile.LannoZa
{
	public class ScreenFactory
	{
		/// <summary>
		/// The constructor does nothing; all mapping is done by the static Create.
		/// </summary>
		public ScreenFactory ()
		{
		}

		public static INavIntent Create(MWNavItem item, Activity activityContext)
		{
			INavIntent result = null;
			switch (item.Screen) {
			case Screens.LoginForm:

				// The login dialog gets its view model from ViewModelFactory, not from
				// item.ViewModel.
				var vm = ViewModelFactory.LoginViewModel ();
				// activityContext is converted with as, so an Activity that is not a
				// FragmentActivity reaches the dialog's Create as null; the same holds for the
				// other dialog cases.
				result = LoginDialog.Create(activityContext as Android.Support.V4.App.FragmentActivity, vm);
				break;

			case Screens.RegistrationForm:
				
				result = RegisterDialog.Create(activityContext as Android.Support.V4.App.FragmentActivity);
				break;

			case Screens.JustLogout:
				// No intent is built for JustLogout, so Create returns null for it.
				break;

			case Screens.Titles:
				result = new ActivityIntent (activityContext, typeof(TitlesListActivity));
				break;

			case Screens.PreviewIssuesGrid:
				result = new ActivityIntent (activityContext, typeof(IssueGridViewList));
				break;
			case Screens.Library:
				result = new ActivityIntent (activityContext, typeof(MyLibraryActivity));
				break;	
			case Screens.IssueDetail:
				result = new ActivityIntent (activityContext, typeof(IssueDetailActivity));
				break;	
			case Screens.Bookmarks:
				result = new ActivityIntent (activityContext, typeof(BookmarksActivity));
				break;
			case Screens.Viewer:
				result = new ActivityIntent (activityContext, typeof(IssueViewerActivity));
				break;

			case Screens.RestorePurchases:

				// item.ViewModel is passed through as, so a view model of any other type arrives
				// as null.
				result = new ActionIntent(activityContext, item.ViewModel as RestorePurchasesViewModel);

				break;

			case Screens.HTMLDoc:

			
				// HTMLDoc, ContactUs, SWBReader and TermsOfService all open WebViewActivity; the
				// intent built here carries only the activity type, not the item that selected it.
				result = new ActivityIntent (activityContext, typeof(WebViewActivity));
				break;
			
			case Screens.ContactUs:
				
				result = new ActivityIntent(activityContext, typeof(WebViewActivity));
				break;
				
			case Screens.ChangeLanguageForm:

				result = new ActivityIntent(activityContext, typeof(ChangeLanguage));
				break;
			case Screens.PreviewIssue:
				
				result = Torritix.Printstand.Mobile.LannoZa.PreviewIssueDialog.Create(activityContext as Android.Support.V4.App.FragmentActivity);
				break;
			case Screens.TOC:
				
				result = Torritix.Printstand.Mobile.LannoZa.TocFragmentDialog.Create(activityContext as Android.Support.V4.App.FragmentActivity);
				break;

			case Screens.SWBReader:

				result = new ActivityIntent (activityContext, typeof(WebViewActivity));
				break;

			case Screens.SettingsForm:

				result = new ActivityIntent (activityContext, typeof(SettingsActivity));
				break;

			case Screens.TermsOfService:

				result = new ActivityIntent (activityContext, typeof (WebViewActivity));
				break;
			}


			// result is still null here for JustLogout and for any Screen value without a case, so
			// callers must handle a null intent.
			return result;
		}
	}
}
