using System;

namespace Torritix.PrintStand.Mobile.Domain
{
	public static class PurchasableExtensions
	{
		/// <summary>
		/// The record that the item was taken under the purchase (e.g. the current issue of a
		/// subscription), consumed now.
		/// </summary>
		public static ConsumedItem CreateConsumedItem (this IPurchasable item, UserProductPurchase purchase)
		{
			return new ConsumedItem {
				PurchaseId = purchase.Id,
				ItemId = item.ItemId,
				ItemType = item.ItemType,
				ItemDatePublished = item.DatePublished,
				TimeConsumed = DateTime.UtcNow,
				PlatformType = PlatformType.Android,
			};
		}
	}
}
