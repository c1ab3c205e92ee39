/*
 * Groups a user, publication, publisher and platform for one purchase, with its creation and
 * cancellation state.
 */
using System;

namespace Torritix.PrintStand.Mobile.Domain
{
    public class PurchaseInfo
    {
        /// <summary>
        /// DateCreated takes local time at construction, and DateCancelled stays DateTime.MinValue
        /// until the purchase is cancelled.
        /// </summary>
        public PurchaseInfo()
        {
            DateCancelled = DateTime.MinValue;
            Cancelled = false;
            DateCreated = DateTime.Now;
        }

        public User User { get; set; }

        public Publication Publication { get; set; }

        public Publisher Publisher { get; set; }

        public PlatformType Platform { get; set; }

        public DateTime DateCreated { get; set; }

        public bool Cancelled { get; set; }

        public DateTime DateCancelled { get; set; }
    }
}
