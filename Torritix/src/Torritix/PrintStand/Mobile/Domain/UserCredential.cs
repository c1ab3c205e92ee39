/*
 * Stored credential record keyed by UserId, holding an email, a password and an access token.
 */
using ValvoLin.Utilities.SQLite;

namespace Torritix.PrintStand.Mobile.Domain
{
	public class UserCredential
	{
		public UserCredential ()
		{
		}

		[PrimaryKey]
		public string UserId { get; set; }
		public string Email { get; set; }
		public string Password { get; set; }
		public string AccessToken { get; set; }
	}
}
