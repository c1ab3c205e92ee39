/*
 * Records that a purchased item was consumed, keyed in SQLite by an Id that falls back to a value
 * built from ItemId and PurchaseId.
 */
using System;
using Newtonsoft.Json;
using ValvoLin.Utilities.SQLite;

namespace Torritix.PrintStand.Mobile.Domain
{
	public class ConsumedItem
	{
		public ConsumedItem ()
		{
		}

		private string id;
		[PrimaryKey]
		[JsonIgnore]
		public string Id { 
			get 
			{ 
				// With no Id set, ItemId 42 and PurchaseId p7 give 42-p7, so there is one key per
				// item per purchase; JsonIgnore keeps the key out of JSON.
				if (string.IsNullOrEmpty (id)) {
					return this.ItemId + "-" + this.PurchaseId; 
				}
				return id;
			}
			set 
			{
				id = value; 
			}
		}
		public string PurchaseId { get; set; }
		public string ItemId { get; set; }
		public ProductItemType ItemType { get; set; }
		private DateTime itemDatePublished = DateTime.MinValue;		
		public DateTime ItemDatePublished { 
			get{ 
				// An unset publish date, still DateTime.MinValue, reads as ItemDateAdded.
				return (itemDatePublished == DateTime.MinValue) ? ItemDateAdded : itemDatePublished;
			}
			set{ 
				itemDatePublished = value;
			}
		}
		public DateTime ItemDateAdded { get; set; }
		public DateTime TimeConsumed { get; set; }
		public PlatformType PlatformType { get; set; }
	}
}
