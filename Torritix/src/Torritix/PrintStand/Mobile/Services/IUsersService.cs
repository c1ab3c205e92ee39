using System.Threading.Tasks;
using Torritix.PrintStand.Mobile.Domain;
using ValvoLin.Utilities.Services;

namespace Torritix.PrintStand.Mobile.Services
{
	/// <summary>
	/// Log in, registration and the current user.
	/// </summary>
	public interface IUsersService : IService
	{
		string AuthorisationToken { get; }
		IUsersService LocalService { get; }
		event PrintStandEventHandler OnInvalidLogin;
		event PrintStandEventHandler OnInvalidRegister;
		event PrintStandEventHandler OnInvalidAutoLogin;
		event PrintStandEventHandler OnLoginError;
		event PrintStandEventHandler OnRegisterError;
		event PrintStandEventHandler OnAutoLoginError;
		User GetUser ();
		Task<User> GetUserAsync ();
		string Login (UserCredential credential, string provider);
		string AutoLogin (PhoneIdentification phoneId);
		string Register (User user, UserCredential credential, string provider);
		void SaveUser (User user);
		void LogoutUser (User u, bool fallbackToAutoLogin = true);
	}
}
