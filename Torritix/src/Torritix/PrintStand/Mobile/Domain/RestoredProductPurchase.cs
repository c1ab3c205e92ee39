/*
 * Records a restored store purchase: the user, product, transaction id and transaction date.
 */
using System;

namespace Torritix.PrintStand.Mobile.Domain
{
	public class RestoredProductPurchase
	{
		public RestoredProductPurchase()
		{
		}

		public string UserId { get; set; }

		public string ProductId { get; set; }

		public string TransactionId { get; set; }

		public DateTime TransactionDate { get; set; }
	}
}
