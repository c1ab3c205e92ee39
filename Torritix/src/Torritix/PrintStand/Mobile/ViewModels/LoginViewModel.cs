using System.Collections.Generic;
using System.Threading.Tasks;
using Torritix.PrintStand.Mobile.Domain;
using Torritix.PrintStand.Mobile.Services;

namespace Torritix.PrintStand.Mobile.ViewModels
{
	/// <summary>
	/// Logs a user in with e-mail and password through the users service.
	/// </summary>
	public class LoginViewModel : IViewModel
	{
		IServiceFactory factory;
		LoginValidator validator;

		public LoginViewModel(IServiceFactory factory)
		{
			this.factory = factory;
			this.validator = new LoginValidator();
		}

		public ValidationResult Validate(UserCredential credential)
		{
			return validator.Validate(credential);
		}

		/// <summary>
		/// Runs the login in the background. The service reports why a login failed through its
		/// events, so their messages are collected while the call runs and handed back localized.
		/// A fault of the call itself faults the returned task.
		/// </summary>
		public Task<LoginFinishedEventArgs> LoginAsync(UserCredential credential)
		{
			return Task.Factory.StartNew(() =>
			{
				var users = factory.Users;
				var errors = new List<string>();
				PrintStandEventHandler collect = (messages, status) =>
				{
					if (messages != null)
						errors.AddRange(messages.ConvertAll(LocalizationExtensions.Localized));
				};

				users.OnInvalidLogin += collect;
				users.OnLoginError += collect;
				try
				{
					// The service returns the session id, or null when the login was refused.
					var sid = users.Login(credential, AuthProviders.torritix.ToString());
					return new LoginFinishedEventArgs(sid != null, errors);
				}
				finally
				{
					users.OnInvalidLogin -= collect;
					users.OnLoginError -= collect;
				}
			});
		}
	}
}
