namespace Torritix.PrintStand.Mobile.Domain
{
	/// <summary>
	/// Names are sent and stored as they are (lower case) and read back with Enum.Parse.
	/// </summary>
	public enum AuthProviders
	{
		autologin,
		Auth = autologin,
		facebook,
		torritix,
	}
}
