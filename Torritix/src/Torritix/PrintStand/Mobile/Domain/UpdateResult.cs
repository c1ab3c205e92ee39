namespace Torritix.PrintStand.Mobile.Domain
{
	/// <summary>
	/// The outcome carried by UpdateInfo; no value is read by name anywhere.
	/// </summary>
	public enum UpdateResult
	{
	}
}
