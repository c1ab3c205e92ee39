/*
 * Groups issues by publication, with one section per title of the configured application.
 * RefreshItems replaces a window of the current list with freshly fetched issues. It adds issues
 * for titles missing from that page and attaches each issue's publication through the string-keyed
 * Titles map.
 */
using System;
using Torritix.PrintStand.Mobile.Services;
using System.Collections.Generic;
using Torritix.PrintStand.Mobile.Domain;
using System.Linq;

namespace Torritix.PrintStand.Mobile.ViewModels
{
	public class TitlesIssueGridViewModel : BaseIssueGridViewModel
	{
		TorritixConfiguration Config { get; set; }

		/// <summary>
		/// Keyed by ItemId. Lookups at the end of RefreshItems use PublicationId.ToString(), so the
		/// two forms must match.
		/// </summary>
		Dictionary<string, Publication> titles = new Dictionary<string, Publication>();
		Dictionary<string, Publication> Titles {
			get {
				return this.titles;
			}
			set {
				this.titles = value;
			}
		}


		/// <summary>
		/// Section order is the dictionary's key order, which TitleAt also indexes into.
		/// </summary>
		public override List<string> SectionKeys {
			get {
				return Titles.Keys.ToList ();
			}
		}

		public Publication TitleAt(int index) {
			return Titles.Values.ElementAt (index);
		}



		public TitlesIssueGridViewModel (IServiceFactory factory) : base(factory) {
			Config = factory.Configuration.GetConfig ();

			EditingEnabled = false;
			DisplaysLastIssue = false;

			FilterEnabled = false;

			GroupBy = GridViewGroupingType.Publication;
		}






		/// <summary>
		/// Returns the issue's position among issues of the same publication, or -1 if it is
		/// absent.
		/// </summary>
		public int IndexInSectionFor(IssueViewModel issueVM) {
			return this.issueVMS.Where(p => p.Issue.PublicationId == issueVM.Issue.PublicationId).ToList().IndexOf(issueVM);
		}


		public override void RefreshItems(int limit = -1, int offset=0) {
			// A limit of -1 means no limit.
			if (limit == -1) {
				limit = Int32.MaxValue;
			}

			var vms = new List<IssueViewModel> (issueVMS);
			// The long cast keeps offset + limit from overflowing. For example, offset 10 plus
			// Int32.MaxValue would wrap negative as an int. As a long it exceeds Count, so the
			// list is cleared instead of having a window removed.
			if ((long)offset + limit > vms.Count) {
				vms.Clear();
			} else {
				vms.RemoveRange(offset, limit);
			}



			var issues = Factory.Issues.GetIssues (limit, offset);
			this.Titles = Factory.Publications.ForApp (Config.ApplicationIdentifier).ToDictionary (p => p.ItemId);

			foreach (var title in Titles.Keys) {
				// Gives each title with no issue in this page up to limit issues of its own, so no
				// section is empty.
				if (!issues.Any (p => p.PublicationId.ToString() == title)) {
					issues.AddRange (Factory.Issues.GetIssuesForPublication (Titles[title].Id, true, -1, 0).Take (limit));
				}
			}
			// Every issue's publication must be a title of this application, or the indexer
			// throws.
			issues.ForEach(p => p.Publication = Titles[p.PublicationId.ToString()]);

			// Clamps the insert position. After a clear, an offset of 20 becomes 0.
			vms.InsertRange (Math.Min (offset, vms.Count), issues.ConvertAll (issue => {
				return new IssueViewModel (issue, Factory, false);
			}));
			issueVMS = vms;
		}
	}
}
