using System;
using ValvoLin.Utilities.SQLite;

namespace Torritix.PrintStand.Mobile.Domain
{
    /// <summary>
    /// Payment model settings.
    /// </summary>
    public class PaymentModelSettings
    {
        /// <summary>
        /// By default the model has no length or item limit and is effective over all time, from
        /// DateTime.MinValue to DateTime.MaxValue.
        /// </summary>
        public PaymentModelSettings()
        {
            this.Length = 0;
            this.ItemLimitCount = 0;
            PaymentModelId = null;
            this.ItemStartDate = DateTime.MinValue;
            ItemEndDate = DateTime.MaxValue;
        }

        [PrimaryKey]
        public string PaymentModelId { get; set; }

        /// <summary>
        /// Counted in months by IsConsumableInPurchase, which divides day ages by 30.5.
        /// </summary>
        public int Length { get; set; }

        /// <summary>
        /// Capacity property that the PaymentModel defines
        /// </summary>
        public int ItemLimitCount { get; set; }

        //payment model can have effect only in a time period
        public DateTime ItemStartDate { get; set; }
        public DateTime ItemEndDate { get; set; }
        
    }
}
