using Torritix.PrintStand.Mobile.Domain;

namespace Torritix.PrintStand.Mobile.Services
{
	/// <summary>
	/// A publications service that stores publications.
	/// </summary>
	public interface IPublicationsServiceEditEnabled : IPublicationsService
	{
		Publication Save (Publication item);
		void Delete (Publication item);
		void DeleteById (object id);
	}
}
