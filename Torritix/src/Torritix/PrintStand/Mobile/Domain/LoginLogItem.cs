/*
 * Records a stored login, keyed by Token and indexed by UserId, and turns it into a UserCredential
 * for signing in again.
 */
using System;
using ValvoLin.Utilities.SQLite;

namespace Torritix.PrintStand.Mobile.Domain
{
	public class LoginLogItem
	{
		public LoginLogItem()
		{
		}

		[PrimaryKey]
		public string Token { get; set; }

		[Indexed]
		public string UserId { get; set; }

		public string AccessToken { get; set; }

		public string Email { get; set; }

		public string Password { get; set; }

		public string Provider { get; set; }

		public DateTime LastLoginTime { get; set; }

		public bool IsRememberCredential { get; set; }

		/// <summary>
		/// For the autologin provider, the credential carries Token as its AccessToken; any other
		/// provider gives email and password.
		/// </summary>
		public UserCredential ToUserCredential ()
		{
			return this.Provider == AuthProviders.autologin.ToString () ? new UserCredential { AccessToken = this.Token } : new UserCredential { Email = this.Email, Password = this.Password };
		}
	}
}
