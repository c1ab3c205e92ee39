using System.Collections.Generic;
using Torritix.PrintStand.Mobile.Domain;

namespace Torritix.PrintStand.Mobile.Services
{
	/// <summary>
	/// Turns bookmarks into displayable entries and caches issues per converter instance, so an
	/// issue is fetched only once per instance.
	/// </summary>
	public class LocalBookmarksConverter
	{
		private IServiceFactory factory;

		//creating a cache for issues infos to avoid many storage consults
		private Dictionary<int,IssueLocal> cachedIssues = new Dictionary<int, IssueLocal>();

		public LocalBookmarksConverter( IServiceFactory factory)
		{
			this.factory = factory;
		}

		public List<BookmarkLocal> ConvertBookmarks( List<Bookmark> templistBookmarks)
		{
			var result = new List<BookmarkLocal>();
			templistBookmarks.ForEach((bookmark) =>
			{
				var issueInfo = GetIssueInfo(bookmark.IssueId,bookmark.PageNumber);
				// A bookmark whose issue no longer exists is dropped from the result instead of
				// failing.
				if (issueInfo == null) return;
				result.Add(new BookmarkLocal(bookmark)
				{
					Issue = issueInfo.Issue,
					PageImagePath = issueInfo.CoverPageImagePaths[bookmark.PageNumber]
				});
			});
			return result;
		}

		/// <summary>
		/// Returns null when the issue does not exist; a missing issue is not cached, so it is
		/// looked up again next time.
		/// </summary>
		public IssueLocal GetIssueInfo( int issueId, int pageNumber)
		{
			if (!cachedIssues.ContainsKey(issueId))
			{
				var issue = factory.Issues.ById(issueId);
				if (issue != null)
				{
					// Fills in the publication so that callers receive a complete issue.
					issue.Publication = factory.Publications.ById(issue.PublicationId);

					// creating a localIssue and including on the cache
					var issueLocal = new IssueLocal() {Issue = issue};

					// adding the bookmark image path from that pagenumber
					issueLocal.CoverPageImagePaths.Add(pageNumber, GetIssuePageThumb(issue,pageNumber));

					cachedIssues.Add(issueId, issueLocal);

					return issueLocal;
				}
				return null;

			}

			// the issue is already cached
			var cachedIssue = cachedIssues[issueId];
			// The same issue can be bookmarked on several pages, so each page path is added the
			// first time that page is asked for.
			if (!cachedIssue.CoverPageImagePaths.ContainsKey(pageNumber))
			{
				// adding the bookmark image path from that pagenumber
				cachedIssue.CoverPageImagePaths.Add(pageNumber, GetIssuePageThumb(cachedIssue.Issue,pageNumber));
			}

			return cachedIssues[issueId];
		}

		private string GetIssuePageThumb(Issue issue,  int pageNumber)
		{
			return factory.Storage.GetIssueItemPath(issue, IssueFileItemTypes.PageThumb, pageNumber);
		}




	}
}
