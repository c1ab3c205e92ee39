using System;
using ValvoLin.Utilities.Services;
using Torritix.PrintStand.Mobile.Services;
using Torritix.PrintStand.Mobile.Domain;
using System.Linq;

namespace Torritix.PrintStand.Mobile.ViewModels
{
	/// <summary>
	/// Issue grid for a single publication, newest issue first, with the first issue tracked as
	/// LastIssue.
	/// </summary>
	public class IssueGridViewModel : BaseIssueGridViewModel
	{
		public IssueGridViewModel (Publication title, IServiceFactory factory) : base(factory)
		{
			Title = title;
			DisplaysLastIssue = true;
			EditingEnabled = false;
			GroupBy = GridViewGroupingType.None;
		}

		public IssueGridViewModel (IServiceFactory factory) : base(factory)
		{
			SetAppTitle ();
		}

		public Publication Title {get;set;}

		public bool IsMutltiTitle {get;set;}

		void SetAppTitle()
		{
			var config = Factory.Configuration.GetConfig();
			//not going to cache b/c of changes the user can make to the local SQLite DB
			var publications = Factory.Publications.ForApp(config.ApplicationIdentifier, false, false);
			// Only the first publication for the app becomes Title. IsMutltiTitle records whether
			// there are others.
			if (publications.Count > 0)
				Title = publications [0];
			
			IsMutltiTitle = publications.Count > 1;
		}

		protected override void IssueRepositoryDataChange (object sender, RepositoryChangedEventArgs e)
		{
			// Refreshes only when the changed data includes this publication's ItemId, so changes
			// to other publications are ignored; with no title yet, the refresh looks it up again.
			if (Title == null || e.Data.ContainsKey (Title.ItemId))
			{
				RefreshItems ();
				PropertyChange ("IssueVMS");
			}
		}

		public override void RefreshItems (int limit = -1, int offset = 0)
		{
			if (Title == null) {
				Console.WriteLine ("Title was initialy null, trying again now");
				SetAppTitle();
				if (Title == null)
					return;
			}
				
			// Descending DatePublished puts the newest issue first, so the first view model below
			// is the most recent issue.
			var models = Factory.Issues.GetIssuesForPublication (Title.Id, false)
				.OrderByDescending (p => p.DatePublished).ToList<Issue> ();

			models.ForEach (p => p.Publication = this.Title);
			this.selectedVMS.Clear ();
			this.issueVMS = models.ConvertAll (
				p => new IssueViewModel (p, this.Title, Factory ,IsEditing));
			if(models.Count > 0){
				// Unsubscribe from the previous LastIssue before replacing it, so a discarded view
				// model stops triggering OnLastIssuePurchaseRequested.
				if (LastIssue != null) {
					LastIssue.PropertyChanged -= OnLastIssuePurchaseRequested;
				}

				LastIssue = this.issueVMS.FirstOrDefault ();
				LastIssue.PropertyChanged += OnLastIssuePurchaseRequested;
			}
		
			selectedPaymentModel = null;
		}

		#region Equality Overriding
		/// <summary>
		/// Two grids are equal when they show the same Title.
		/// </summary>
		public override bool Equals (object obj)
		{
			if (obj is IssueGridViewModel)
				return this.Title == (obj as IssueGridViewModel).Title;
			return false;
		}

		public override int GetHashCode ()
		{
			return base.GetHashCode ();
		}

		public static bool operator == (IssueGridViewModel a, IssueGridViewModel b)
		{
			// If both are null, or both are same instance, return true.
			if (ReferenceEquals (a, b))
			{
				return true;
			}

			// If one is null, but not both, return false.
			if (((object)a == null) || ((object)b == null))
			{
				return false;
			}

			return a.Equals (b);
		}

		public static bool operator != (IssueGridViewModel a, IssueGridViewModel b)
		{
			return !(a == b);
		}


		#endregion
	}
}
