using System.Collections.Generic;
using System.Threading.Tasks;
using Torritix.PrintStand.Mobile.Domain;
using ValvoLin.Utilities.Services;

namespace Torritix.PrintStand.Mobile.Services
{
	/// <summary>
	/// Publications (titles).
	/// </summary>
	public interface IPublicationsService : IService
	{
		IPublicationsService Remote { get; }
		IPublicationsServiceEditEnabled Local { get; }
		List<Publication> SearchPublications (SearchCriteria criteria);
		Task<List<Publication>> SearchPublicationsAsync (SearchCriteria criteria);
		Publication ById (object id);
		Task<Publication> GetByIdAsync (int id);
		List<Publication> ForApp (string applicationIdentifier, bool forceRemote = false, bool skipSync = false);
		Task<List<Publication>> ForAppAsync (string applicationIdentifier, bool forceRemote = false);
		List<Publication> GetPublicationsByCategory (int categoryId, PublicationFilterTypes filter);
		Task<List<Publication>> GetPublicationsByCategoryAsync (int categoryId, PublicationFilterTypes filter);
		string GetPublicationCoverUrl (int publicationId);
		List<Publication> GetUserPublications (User user);
		Task<List<Publication>> GetUserPublicationsAsync (User user);
	}
}
