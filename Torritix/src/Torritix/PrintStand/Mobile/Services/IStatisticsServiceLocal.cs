using Torritix.PrintStand.Mobile.Domain;

namespace Torritix.PrintStand.Mobile.Services
{
	/// <summary>
	/// Statistics and ratings kept on the device.
	/// </summary>
	public interface IStatisticsServiceLocal : IStatisticsService
	{
		ItemRating RateItem (ProductItemType itemType, string itemId, int rating);
		ItemRating GetItemRating (ProductItemType itemType, string itemId);
		ItemRating SaveItemRating (ItemRating r);
	}
}
