using System;
using System.Collections.Generic;

namespace Torritix.PrintStand.Mobile.Domain
{
	/// <summary>
	/// Something that can be bought: an issue, or a title (publication) as its parent.
	/// </summary>
	public interface IPurchasable
	{
		string ItemId { get; }

		ProductItemType ItemType { get; }

		IPurchasable Parent { get; }

		DateTime DatePublished { get; }

		List<ItemPaymentModel> PaymentModels { get; set; }
	}
}
