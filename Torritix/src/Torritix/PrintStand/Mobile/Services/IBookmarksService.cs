using System.Collections.Generic;
using Torritix.PrintStand.Mobile.Domain;
using ValvoLin.Utilities.Services;

namespace Torritix.PrintStand.Mobile.Services
{
	/// <summary>
	/// The user's bookmarks.
	/// </summary>
	public interface IBookmarksService : IService
	{
		List<Bookmark> SearchBookmarks (SearchCriteria criteria);
		List<Bookmark> GetBookmarksByIssueAndPage (int issueId, int pageNumber);
		List<Bookmark> GetUsersBookmarks ();
		Bookmark ById (object id);
		Bookmark Save (Bookmark bookmark);
		void DeleteById (object id);
		void Delete (Bookmark bookmark);
		void DeleteMany (IEnumerable<string> selectedIds);
	}
}
