using System.Collections.Generic;
using Torritix.PrintStand.Mobile.Domain;
using ValvoLin.Utilities.Services;

namespace Torritix.PrintStand.Mobile.Services
{
	/// <summary>
	/// Tables of contents of issues.
	/// </summary>
	public interface ITableOfContentsService : IService
	{
		List<TableOfContentsItem> GetTocForIssue (int issueId, long timeStamp = -1);
		List<TableOfContentsItem> GetTocForIssue (int[] issueIds, long timeStamp = -1);
	}
}
