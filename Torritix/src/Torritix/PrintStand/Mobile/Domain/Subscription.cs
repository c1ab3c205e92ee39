/*
 * Describes a subscription to a publication with its period, price, auto-renew flag and payment
 * model; JSON maps "_id" to Id.
 */
using System;
using ValvoLin.Utilities.SQLite;
using Newtonsoft.Json;

namespace Torritix.PrintStand.Mobile.Domain
{
    public class Subscription
    {
        public Subscription()
        {
        }
        [JsonProperty("_id")]
        public int Id { get; set; }

        public int PublicationId { get; set; }

        public DateTime StartDate { get; set; }

        public DateTime EndDate { get; set; }

        [Ignore]
        public ItemPaymentModel Model { get; set; }

        public decimal Price { get; set; }

        public bool IsAutoRenew { get; set; }
    }
}
