using System;
using System.Collections.Generic;
using Torritix.PrintStand.Mobile.Domain;

namespace Torritix.PrintStand.Mobile.Services
{
	/// <summary>
	/// The purchases kept on the device, fed by the store.
	/// </summary>
	public interface IPurchaseServiceLocal : IPurchaseService
	{
		List<RestoredProductPurchase> GetUnknownPurchases ();
		void RaisePurchaseCompleted (string productId, string transactionId, string token, TransactionState state);
		void RaisePurchaseFailed (string productId, string transactionId, string message);
		void RaiseRestoreFinished ();
		void RaiseRestoreError (Exception error);
		void RecordProductPurchaseLocal (string productId, string transactionId, DateTime transactionDate);
	}
}
