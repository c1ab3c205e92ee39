using System.Threading.Tasks;
using Torritix.PrintStand.Mobile.Domain;
using ValvoLin.Utilities.Services;

namespace Torritix.PrintStand.Mobile.Services
{
	/// <summary>
	/// Download, open and page statistics, and ratings.
	/// </summary>
	public interface IStatisticsService : IService
	{
		Issue NotifyIssueDownload (Issue issue);
		Issue NotifyIssueOpened (Issue issue, bool networkState);
		bool NotifyPageSwipe (Issue issue, int pageTo);
		Task<ItemRating> RateItemAsync (ProductItemType itemType, string itemId, int rating);
		Task<ItemRating> GetItemRatingAsync (ProductItemType itemType, string itemId);
	}
}
