namespace Torritix.PrintStand.Mobile.Domain
{
	/// <summary>
	/// The kind of app named in the configuration; no value is read by name anywhere.
	/// </summary>
	public enum ApplicationTypes
	{
	}
}
