using Torritix.PrintStand.Mobile.Domain;

namespace Torritix.PrintStand.Mobile.Services
{
	/// <summary>
	/// An issues service that stores issues.
	/// </summary>
	public interface IIssuesServiceEditEnabled : IIssuesService
	{
		Issue Save (Issue issue);
		void DeleteById (object id);
		void DeleteIssuesForPublication (int publicationId);
	}
}
