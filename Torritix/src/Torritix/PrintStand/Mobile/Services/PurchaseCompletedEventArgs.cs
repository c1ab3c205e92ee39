/*
 * Event data for a finished purchase, carrying the completion status, the purchase record and a
 * message as public fields.
 */
using System;
using Torritix.PrintStand.Mobile.Domain;

namespace Torritix.PrintStand.Mobile.Services
{
    public class PurchaseCompletedEventArgs : EventArgs
    {
        public PurchaseCompletionStatus Status;
        public UserProductPurchase Purchase;
        public string Message;
    }


}
