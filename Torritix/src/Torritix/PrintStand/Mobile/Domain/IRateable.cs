namespace Torritix.PrintStand.Mobile.Domain
{
	/// <summary>
	/// An item readers can rate.
	/// </summary>
	public interface IRateable
	{
	}
}
