/*
 * Lists the issues in the user's library in an editable grid. RefreshItems loads the library
 * issues, fetches each distinct publication once, and wraps every issue in an unselected view
 * model. DeleteSelected takes each selected issue out of the grid and the library, deletes its
 * downloaded contents, and then signals that IssueVMS changed.
 */
using Torritix.PrintStand.Mobile.Services;
using System.Collections.Generic;
using Torritix.PrintStand.Mobile.Domain;
using System.Linq;

namespace Torritix.PrintStand.Mobile.ViewModels
{
	public class MyLibraryGridViewModel : BaseIssueGridViewModel
	{
		public MyLibraryGridViewModel(IServiceFactory factory) : base(factory) {
			this.EditingEnabled = true;
			this.IsEditing = false;
			DisplaysLastIssue = false;


			LastIssueHasExpandedView = false;


			SetMessages();
		}

		void SetMessages ()
		{
			var strings = Factory.Strings;
			EditMenuTitleText = strings.RECENTLY_DOWNLOADED;

			MessageNoItems.SetTitle(strings.MY_LIBRARY);
			MessageNoItems.SetMessages(new string[]{strings.NO_MYLIBRARY_ITEMS_TO_DISPLAY});


			MessageDeleteConfirmationTitle.SetMessages (new string[] {strings.DELETE_MY_LIBRARY_CONFIRMATION_TITLE});
			MessageDeleteConfirmationFooter.SetMessages (new string[] {strings.DELETE_MY_LIBRARY_CONFIRMATION_FOOTER});


		}



		public override void RefreshItems(int limit = -1, int offset=0) {


			var ourIssues = Factory.Issues.GetMyLibraryIssues(false);


			// Collects distinct publication ids so that ById runs once per title. For example,
			// five issues from two titles cost two lookups.
			Dictionary<int,Publication> titles = new Dictionary<int, Publication>();
			foreach (var issue in ourIssues) {
				if (!titles.ContainsKey(issue.PublicationId))
					titles.Add(issue.PublicationId, null);
			}

			// Copies the keys to a list so the loop does not enumerate the dictionary it writes
			// into.
			var keys = titles.Keys.ToList();
			foreach (var titleId in keys) {
				titles [titleId] = Factory.Publications.ById (titleId);
			}


			issueVMS = ourIssues.ConvertAll (p => {
				// The lookup cannot miss, because every issue's PublicationId was added as a key
				// above.
				p.Publication = titles [p.PublicationId];
				IssueViewModel issueVM =  new IssueViewModel(p, Factory, false);
				issueVM.IsSelected = false;
				return issueVM;
			});
			LastIssue = null;
			selectedPaymentModel = null;

		}




		public override void DeleteSelected() {
			// Each selected view model leaves both the grid and the library. Only downloaded
			// issues have contents to delete.
			selectedVMS.ForEach(p=> {
				issueVMS.Remove(p);
				Factory.Issues.RemoveFromMyLibrary(p.Issue.Id);
				if (p.IsIssueDownloaded) {
					p.DeleteIssueContents();
				}
			});
			// Clears the selection after the loop, because clearing it inside would change the
			// list ForEach is walking.
			selectedVMS.Clear();

			PropertyChange("IssueVMS");

		}
	}
}
