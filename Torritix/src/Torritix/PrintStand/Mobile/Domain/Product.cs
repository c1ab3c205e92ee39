/*
 * Describes one sellable product that ties an item to an app and platform under a payment model.
 * JSON maps "_id" to Id and "PaymentModel" to PaymentModelId. ItemPaymentModel.ProductForApp
 * matches on AppId, PlatformType and IsPublished.
 */
using System.Collections.Generic;
using ValvoLin.Utilities.SQLite;
using Newtonsoft.Json;

namespace Torritix.PrintStand.Mobile.Domain
{
    /// <summary>
    /// Product.
    /// </summary>
    public class Product
    {
        /// <summary>
        /// Settings starts as an empty dictionary, so lookups need no null check.
        /// </summary>
        public Product()
        {
            Settings = new Dictionary<string, string>();
        }
        [JsonProperty("_id")]
        [PrimaryKey]
        public string Id { get; set; }

        [JsonProperty("PaymentModel")]
        [Indexed]
        public string PaymentModelId { get; set; }

        [Ignore]
        public ItemPaymentModel PaymentModelInstance { get; set; }

        public string ItemId { get; set; }

        public ProductItemType ItemType { get; set; }

        public string AppId { get; set; }

        public PlatformType PlatformType { get; set; }

        public bool IsPublished { get; set; }

        public string Value { get; set; }

        [Ignore]
        public Dictionary<string, string> Settings { get; set; }
    }
}
