/*
 * Models an item's payment model, with its strategy, price, currency, settings and the products it
 * is sold through. ProductForApp picks the product for an app and platform, or throws
 * ProductNotFoundException carrying the app id. IsConsumableInPurchase decides, for time-based
 * subscriptions only, whether an item counts as consumable under a purchase. It divides the item's
 * age in days since the purchase date by 30.5 and compares the result with Settings.Length.
 */
using System.Collections.Generic;
using ValvoLin.Utilities.SQLite;
using Newtonsoft.Json;
using System.Linq;
using System;

namespace Torritix.PrintStand.Mobile.Domain
{
    public class ItemPaymentModel
    {
        /// <summary>
        /// Products starts empty, so ProductForApp can iterate without a null check. Settings
        /// starts null and must be assigned, along with the purchase's ConsumedItems, before
        /// IsConsumableInPurchase runs for a time-based subscription.
        /// </summary>
        public ItemPaymentModel()
        {
            Products = new List<Product>();
            Settings = null;
        }

        [JsonProperty("_id")]
        [PrimaryKey]
        public string Id { get; set; }

        public string Code { get; set; }

        public string Name { get; set; }

        public PaymentStrategies PaymentStrategy { get; set; }

        public bool IsActive { get; set; }

        public int ItemId { get; set; }

        public string ItemType { get; set; }

        public decimal? Price { get; set; }

        [Ignore]
        public List<Product> Products { get; set; }

        /// <summary>
        /// Returns the first product that matches both appId and platform. With skipInactive,
        /// unpublished matches are passed over and the scan goes on. An empty list or no usable
        /// match throws.
        /// </summary>
        public Product ProductForApp(string appId, PlatformType platform, bool skipInactive = true)
        {
            foreach (var product in Products)
            {
                if (product.AppId == appId && product.PlatformType == platform)
                {
                    if (skipInactive)
                    {
                        if (product.IsPublished)
                        {
                            return product;
                        }
                    }
                    else
                    {
                        return product;
                    }
                }
            }

            throw new ProductNotFoundException(string.Format("Product not found for App {0}", appId), appId);
        }

        public string CurrencyCode { get; set; }

        [Ignore]
        public PaymentModelSettings Settings { get; set; }

        /// <summary>
        /// Any other strategy returns false. With no consumed items, the allowed length grows by
        /// one; a transferred purchase or an Issue gets 31 extra days of age, and other
        /// purchasables keep age -1 and fail. Example: with Length 3 and nothing consumed, an Issue
        /// published 60 days after purchase gives 91 days, and 91/30.5 ≈ 2.98 is not above 4, so
        /// the result is true. At 100 days the ratio is 4.30, so the result is false.
        /// </summary>
        public bool IsConsumableInPurchase(UserProductPurchase purchase, IPurchasable purchasable)
        {
            if (PaymentStrategy == PaymentStrategies.TimeBasedSubscription)
            {
                var paymentModelCapacity = purchase.ConsumedItems.Count > 0;
                var paymentModelLength = Settings.Length;
                if (!paymentModelCapacity)
                {
                    paymentModelLength++;
                }
                double productItemAgeInDays = -1;

                if (purchase.ConsumedItems.Count > 0)
                {

                    // Allow multiple consumption of the same item
                    bool contains = purchase.ConsumedItems.Any(p => p.ItemId == purchasable.ItemId && p.ItemType == purchasable.ItemType);
                    if (contains)
                    {
                        return true;
                    }

                    // Age runs from the purchase date, so an item published before the purchase
                    // gets a negative age and is rejected below.
                    TimeSpan productItemAge = purchasable.DatePublished - purchase.DateAdded;
                    productItemAgeInDays = productItemAge.TotalDays;
                }
                else if (purchase.IsTransfered)
                {
                    TimeSpan productItemAge = purchasable.DatePublished - purchase.DateAdded;
                    productItemAgeInDays = productItemAge.TotalDays + 31;
                }
                else if (purchasable.GetType() == typeof(Issue))
                {
                    // The exact runtime type is compared, so a subclass of Issue does not reach
                    // this branch.
                    productItemAgeInDays = ((purchasable.DatePublished - purchase.DateAdded).TotalDays) + 31;
                }

                if (productItemAgeInDays < 0
                    || (productItemAgeInDays / 30.5) > paymentModelLength)
                {
                    return false;
                }
                return true;

            }
            else
            {
                return false;
            }
        }
    }

    public class ProductNotFoundException : Exception
    {
        public ProductNotFoundException(string message, string appId) : base(message)
        {
            this.AppId = appId;
        }
        public ProductNotFoundException(string message) : base(message)
        {
        }

        public string AppId { get; private set; }
    }

}
