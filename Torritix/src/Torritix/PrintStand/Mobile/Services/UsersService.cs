/*
 * Handles sign-in, registration, device auto-login and sign-out against the remote user service.
 * It keeps the resulting session token and the current user in memory. Login, AutoLogin and
 * Register each post to the server, take the session id from the response cookie and store it as
 * AuthorisationToken. Each then refetches the user with that token. GetUser caches the fetched
 * user until a new sign-in or a logout clears it, and returns null when there is no token or the
 * request fails.
 */
using System;
using System.Collections.Generic;
using ValvoLin.Utilities.Services;
using Torritix.PrintStand.Mobile.Domain;
using Torritix.PrintStand.Mobile.Services.Utils;
using Torritix.PrintStand.Mobile.Services;
using System.Threading.Tasks;


namespace Torritix.PrintStand.Mobile.Services
{
	public class UsersService : ServiceBase, IUsersService
	{
		private string baseUrl;
		private IServiceFactory factory;
		
		public UsersService (IServiceFactory factory, string baseUrl)
		{
			this.factory = factory;
			this.baseUrl = baseUrl;
		}


		#region IUsersService implementation

		/// <summary>
		/// This service keeps no separate local copy, so it returns itself.
		/// </summary>
		public IUsersService LocalService { get { return this; } }

		private string authorisationToken;



		public string AuthorisationToken {
			get {
				return authorisationToken;
			}
			protected set {
				authorisationToken = value;
			}
		}

		/// <summary>
		/// These events are passed to ExecuteRest as the error and invalid-response handlers of the
		/// matching request.
		/// </summary>
		public event PrintStandEventHandler OnInvalidLogin;

		public event PrintStandEventHandler OnInvalidRegister;

		public event PrintStandEventHandler OnInvalidAutoLogin;

		public event PrintStandEventHandler OnLoginError;

		public event PrintStandEventHandler OnRegisterError;

		public event PrintStandEventHandler OnAutoLoginError;


		void GetUserRemote ()
		{
			try {
				// Clearing the cache forces GetUser to ask the server with the new token instead
				// of returning the previous user.
				user = null;
				var u = GetUser ();
			} catch (Exception exc) {
				factory.Loger.LogExceptionAsync ("CANNOT_GET_USER_FROM_REMOTE", exc);
				throw exc;
			}
		}

		private User user;

		public User GetUser ()
		{
			// Without a session token nothing is requested and null is returned.
			if (AuthorisationToken == null) {
				return null;
			}
			if (user == null) {
				var request = new RestRequest (Method.POST);
				request.Service = this;
				request.Resource = "svc/user";
				request.AddParameter ("mwr.sid", AuthorisationToken, ParameterType.Cookie);
				request.RequestFormat = DataFormat.Json;
				try {
					// If the request fails, user stays null, so the next call asks the server
					// again.
					user = PrintStandReponse<User>.ExecuteRest (request, baseUrl, null, null, true);

				} catch (Exception) {
					return null;
				}
			}
			return user;
		}

		public string Login (UserCredential credential, string provider)
		{
			var request = new RestRequest (Method.POST);
			request.Service = this;
			request.Resource = "svc/login/" + provider;
			request.RequestFormat = DataFormat.Json;
			request.AddBody (new { username = credential.Email, password = credential.Password });
			// Only the session cookie value is taken as the result of this request.
			request.OnlyGetCookieValue = true;
			string sid = PrintStandReponse<string>.ExecuteRest (request, baseUrl, OnLoginError, OnInvalidLogin, false);
			if (sid != null) {
				// Spaces in the session id are turned into '+' before it is stored and sent back
				// as the cookie; 'ab cd' becomes 'ab+cd'.
				sid = sid.Replace (@" ", @"+");
			}
			// The token must be stored before GetUserRemote runs, because GetUser returns null
			// without one.
			AuthorisationToken = sid;
			GetUserRemote ();
			return sid;
		}

		public string AutoLogin (PhoneIdentification phoneId)
		{
			var request = new RestRequest (Method.POST);
			request.Service = this;
			request.Resource = "svc/login/auto";
			request.RequestFormat = DataFormat.Json;
			request.AddBody (phoneId);
			// An existing token is sent as the 'mwr.sid' cookie; when there is none, no cookie is
			// added.
			if (AuthorisationToken != null) {
				request.AddParameter ("mwr.sid", AuthorisationToken, ParameterType.Cookie);
			}
			request.OnlyGetCookieValue = true;
			string sid = PrintStandReponse<string>.ExecuteRest (request, baseUrl, OnAutoLoginError, OnInvalidAutoLogin, false);
			if (sid != null) {
				sid = sid.Replace (@" ", @"+");
			}
			AuthorisationToken = sid;
			GetUserRemote ();
			return sid;
		}


		public void SaveUser (User user)
		{
			throw new NotSupportedException ();
		}

		public string Register (Torritix.PrintStand.Mobile.Domain.User user, Torritix.PrintStand.Mobile.Domain.UserCredential credential, string provider)
		{
			var request = new RestRequest (Method.POST);
			request.Service = this;
			request.Resource = "svc/register/" + provider;
			request.RequestFormat = DataFormat.Json;
			// Gender is sent as the string form of its value.
			request.AddBody (new {
				firstName = user.FirstName,
				lastName = user.LastName,
				email = user.Email,
				password = credential.Password,
				gender = user.Gender.ToString (),
				preferredCategories = user.PreferedCategories
			});
			request.OnlyGetCookieValue = true;
			string sid = PrintStandReponse<string>.ExecuteRest (request, baseUrl, OnRegisterError, OnInvalidRegister, false);
			if (sid != null) {
				sid = sid.Replace (@" ", @"+");
			}
			AuthorisationToken = sid;
			GetUserRemote ();
			return sid;
		}

		/// <summary>
		/// Logout this instance.
		/// </summary>
		public void LogoutUser (User u, bool fallbackToAutoLogin = true)
		{
			// Both branches drop the cached user first. With fallback, no logout request is sent.
			// Instead the device signs in again through AutoLogin with its device id and platform,
			// and AutoLogin already stores the new token.
			user = null;
			if (fallbackToAutoLogin) {
				var ident = new PhoneIdentification{ Id = factory.Device.DeviceId, PlatformType = factory.Device.PlatformType };
				AuthorisationToken = AutoLogin (ident);
			} else {

				var request = new RestRequest (Method.POST);
				request.Service = this;
				request.Resource = "svc/logout";
				request.AddParameter ("mwr.sid", AuthorisationToken, ParameterType.Cookie);

				try {
					PrintStandReponse<bool>.ExecuteRest (request, baseUrl, null, null, true);
				} catch (Exception exc) {
					// A failed logout call is only logged with the user's id, and the token is
					// cleared anyway.
					FactoryFacade.Factory.Loger.LogExceptionAsync ("LOGOUT_ERROR", exc, new Dictionary<string,string> () { { "CurrentUsedId", u.Id } });
				}
				AuthorisationToken = null;
			}
		}

		public Task<User> GetUserAsync ()
		{
			// Runs the blocking GetUser on a task, so a null result still means there was no token
			// or the request failed.
			return Task.Factory.StartNew<User> (() => {
				return GetUser ();
			});
		}



		#endregion

	}
}
