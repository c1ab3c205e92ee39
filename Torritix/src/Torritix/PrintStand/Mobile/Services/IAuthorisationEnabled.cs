namespace Torritix.PrintStand.Mobile.Services
{
	/// <summary>
	/// A service that sends the user's session token.
	/// </summary>
	public interface IAuthorisationEnabled
	{
		string AuthorisationToken { get; }
	}
}
