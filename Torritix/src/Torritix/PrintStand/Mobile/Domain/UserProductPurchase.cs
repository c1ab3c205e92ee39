using System;
using System.Collections.Generic;
using ValvoLin.Utilities.SQLite;
using Newtonsoft.Json;

namespace Torritix.PrintStand.Mobile.Domain
{
	/// <summary>
	/// A product purchase; PID is the local key, while Id carries the server's "_id" value.
	/// </summary>
	public class UserProductPurchase
	{
		public UserProductPurchase() 
		{
			// The list starts empty rather than null, so callers can add consumed items without a
			// null check.
			ConsumedItems = new List<ConsumedItem> ();
			// A new purchase starts as not transferred; both constructors set this the same way.
			IsTransfered = false;
		}
		
		public UserProductPurchase(string UserId, string ProductId) 
		{
			this.UserId = UserId;
			this.ProductId = ProductId;

			ConsumedItems = new List<ConsumedItem>();
			IsTransfered = false;
		}

		[PrimaryKey, AutoIncrement] 
		public int PID { get; set; }

		[JsonProperty("_id")]
		[Indexed] public string Id { get; set; }
		[Indexed] public string UserId { get; set; }
		[Indexed] public string ProductId { get; set; }
		
		public string PaymentModelId { get; set; }
		public string TransactionId { get; set; }
		public string Token { get; set; }
		public string Locale { get; set; }
		public DateTime DateAdded { get; set; }
		public DateTime DateModified { get; set; }
		
		//original publication id or whatever id that this purchase is asociated for
		public ProductItemType ItemType { get; set; }
		public string ItemId { get; set; }
		
		/// <summary>
		/// field only used for local storage
		/// </summary>
		[Ignore]
		public List<ConsumedItem> ConsumedItems { get; set; }
		
		/// <summary>
		/// field only used for local storage
		/// </summary>
		[Ignore]
		public Product Product { get; set; }
		/// <summary>
		/// field only used for local storage
		/// </summary>
		[Ignore]
		public ItemPaymentModel PaymentModel { get; set; }
		
		public bool IsTransfered { get; set; }
	}
}
