using Torritix.PrintStand.Mobile.Domain;

namespace Torritix.PrintStand.Mobile.Services
{
	/// <summary>
	/// A users service that records what its master service did.
	/// </summary>
	public interface IUserServiceMasterDependend : IUsersService
	{
		void SaveLoginActionFromMaster (string token, User user, UserCredential credentials, string provider);
	}
}
