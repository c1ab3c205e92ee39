using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Torritix.PrintStand.Mobile.Domain;
using ValvoLin.Utilities.Services;

namespace Torritix.PrintStand.Mobile.Services
{
	/// <summary>
	/// Issues of the publications, and My Library.
	/// </summary>
	public interface IIssuesService : IService
	{
		IIssuesServiceEditEnabled Local { get; }
		event EventHandler<RepositoryChangedEventArgs> OnRepositoryDataChanged;
		List<Issue> GetIssuesForPublication (int publicationId, bool forceUpdate = false, int limit = -1, int offset = 0);
		Task<List<Issue>> GetIssuesForPublicationAsync (int publicationId);
		Issue GetLastIssueForPublication (int id);
		List<Issue> WithIds (IEnumerable<int> issueIds);
		List<Issue> GetIssues (int limit = -1, int offset = 0, DateTime? lastCheckDate = null);
		List<Issue> GetMyLibraryIssues (bool includeDeleted = false);
		void AddToMyLibrary (int issueId);
		void RemoveFromMyLibrary (int issueId);
		int MyLibraryIssuesCount (bool includeDeleted = false);
		int GetIssueCountForPublication (int publicationId);
		Task<int> GetIssueCountForPublicationAsync (int publicationId);
		Issue ById (object issueId);
		void Delete (Issue issue);
		List<Torritix.PrintStand.Mobile.Domain.Annotations.VideoAnnotation> GetVideos (Issue issue);
	}
}
