/*
 * Shows a single issue, chosen by id, as the grid's only item, with a back button and editing
 * disabled. RefreshItems loads the issue, attaches its publication, makes it LastIssue and
 * rebuilds the list around it.
 */
using System.Collections.Generic;
using Torritix.PrintStand.Mobile.Services;
using Torritix.PrintStand.Mobile.Domain;

namespace Torritix.PrintStand.Mobile.ViewModels
{
	public class SingleIssueGridViewModel : BaseIssueGridViewModel
	{
		int issueId;



		bool showUpdateNeededDialog;


		public bool ShowUpdateNeededDialog {
			get {
				return showUpdateNeededDialog;
			}
			set {
				this.showUpdateNeededDialog = value;
			}
		}



		public SingleIssueGridViewModel(int issueId, IServiceFactory factory) : base(factory)
		{

			this.EditingEnabled = false;
			this.IsEditing = false;
			DisplaysLastIssue = true;


			this.issueId = issueId;

			LastIssueHasExpandedView = true;

			this.IssueVMS.Clear ();
			// Adds whatever LastIssue the base holds at this point. RefreshItems later replaces
			// the whole list.
			this.IssueVMS.Add (LastIssue);

			this.ShowsBackButton = true;
			this.ShowUpdateNeededDialog = false;

		}

		public override void RefreshItems(int limit=-1, int offset=0) {
			var issue = Factory.Issues.ById (issueId);
			var publication = Factory.Publications.ById (issue.PublicationId);
			issue.Publication = publication;

			IssueViewModel raw = new IssueViewModel (issue, Factory, false);
			this.LastIssue = raw;

			this.issueVMS = new List<IssueViewModel> {
				LastIssue
			};

			selectedPaymentModel = null;



			// Removing the handler before adding it keeps it attached at most once to this view
			// model.
			LastIssue.PropertyChanged -= OnLastIssuePurchaseRequested;
			LastIssue.PropertyChanged+= OnLastIssuePurchaseRequested;

		}
	}
}
