/*
 * Loads the payment models for a batch of purchasables from SQLite, each with its settings and
 * products attached. Every query uses one "?" placeholder per id, and the values are passed as
 * arguments. For titles, some payment strategies are filtered out in memory, with one more removed
 * on Android. The remaining model ids then drive two further queries, for products and for
 * settings, and the results are joined to their models in memory.
 */
using System;
using System.Collections.Generic;
using Torritix.PrintStand.Mobile.Domain;
using ValvoLin.Utilities.SQLite;
using System.Linq;
using Torritix.PrintStand.Mobile.Services.Utils;

namespace Torritix.PrintStand.Mobile.Services
{
    public static class PaymentModelHelpers
    {
        public static List<ItemPaymentModel> GetPaymentModelsForPurchasable(List<IPurchasable> purchasables, SQLiteFluent db)
        {
            // An empty list returns a new empty list without querying, and a null list throws on
            // Count.
            if(purchasables.Count == 0)
                return new List<ItemPaymentModel>();

            var ids = purchasables.ConvertAll(pur => pur.ItemId);
            // Only the first item's type is used, and the query filters every row by it, so
            // mixed-type input returns only the models of the first item's type.
            var itemType = purchasables[0].ItemType;
            // For example, three ids produce "?,?,?".
            var joinedIDs = string.Join(",", ids.ConvertAll(id => "?"));
            var itemArgs = new List<object>(ids);
            // The argument order matches the placeholders: the ids come first, then the item type
            // as a string for the trailing ItemType=?.
            itemArgs.Add(itemType.ToString());

            var paymentModels = db.Query<ItemPaymentModel>(
                string.Format("select * from ItemPaymentModel where ItemId in ({0}) and ItemType=?", joinedIDs), itemArgs.ToArray());

            if(itemType == ProductItemType.Title)
            {
                paymentModels.RemoveAll(p => p.PaymentStrategy == PaymentStrategies.Subscription || p.PaymentStrategy == PaymentStrategies.SingleItem);
                if(FactoryFacade.Factory.Device.PlatformType == PlatformType.Android)
                    paymentModels.RemoveAll(p => p.PaymentStrategy == PaymentStrategies.FreeSubscription);
            }

            // The ids are passed as strings, and the same array serves both the product and
            // settings queries, whose placeholder counts match it.
            var paymentModelIds = paymentModels.ConvertAll(p => (object)Convert.ToString(p.Id)).ToArray();

            var paymentModelsIdsString = string.Join(",", paymentModels.ConvertAll(p => "?"));
            var products = db.Query<Product>(string.Format("select * from Product where PaymentModelId in ({0})", paymentModelsIdsString), paymentModelIds);

            var paymentModelsIdsString2 = string.Join(",", paymentModels.ConvertAll(p => "?"));

            var q = string.Format("select * from PaymentModelSettings where PaymentModelId in ({0})", paymentModelsIdsString2);
            var setts = db.Query<PaymentModelSettings>(q, paymentModelIds);

            paymentModels.ForEach(paymentModel=>
            {
                // Settings gets the first matching row, or null when there is none; Products gets
                // every matching row, possibly as an empty list.
                paymentModel.Settings = setts.FirstOrDefault (p2 => p2.PaymentModelId == paymentModel.Id);
                paymentModel.Products = products.Where(p=>p.PaymentModelId==paymentModel.Id).ToList();
            });

            return paymentModels;
        }

        /// <summary>
        /// Wraps a single purchasable in a one-element list.
        /// </summary>
        public static List<ItemPaymentModel> GetPaymentModels(this IPurchasable purchasable , SQLiteFluent db )
        {
            List<IPurchasable> list = new List<IPurchasable>();
            list.Add(purchasable);
            return GetPaymentModelsForPurchasable(list,db);
        }

        public static List<ItemPaymentModel> GetPaymentModels(this List<Publication> purchasables, SQLiteFluent db)
        {
            // The items are copied into a List<IPurchasable> because List<Publication> does not
            // convert to List<IPurchasable> in C#.
            return GetPaymentModelsForPurchasable(new List<IPurchasable>(purchasables), db);
        }

        public static List<ItemPaymentModel> GetPaymentModels(this List<Issue> purchasables, SQLiteFluent db)
        {
            return GetPaymentModelsForPurchasable(new List<IPurchasable>(purchasables), db);
        }
    }
}
