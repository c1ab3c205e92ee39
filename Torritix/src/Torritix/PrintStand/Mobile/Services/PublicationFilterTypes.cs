namespace Torritix.PrintStand.Mobile.Services
{
	/// <summary>
	/// Which publications of a category to list; sent by name as "paymentFilter".
	/// </summary>
	public enum PublicationFilterTypes
	{
		All,
	}
}
