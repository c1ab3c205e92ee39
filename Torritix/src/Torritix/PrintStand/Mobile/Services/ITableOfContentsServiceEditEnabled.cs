using Torritix.PrintStand.Mobile.Domain;

namespace Torritix.PrintStand.Mobile.Services
{
	/// <summary>
	/// A table-of-contents service that stores entries.
	/// </summary>
	public interface ITableOfContentsServiceEditEnabled : ITableOfContentsService
	{
		TableOfContentsItem Save (TableOfContentsItem item);
		void Delete (TableOfContentsItem item);
		void DeleteById (object id);
		void DeleteTocByIssueId (int issueId);
	}
}
