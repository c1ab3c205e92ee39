using Torritix.PrintStand.Mobile.Domain;

namespace Torritix.PrintStand.Mobile.Services
{
	/// <summary>
	/// A users service that remembers the last login, for logging in again.
	/// </summary>
	public interface IUsersAutoLoginEnabled : IUsersService
	{
		LoginLogItem GetLastLoginUser ();
	}
}
