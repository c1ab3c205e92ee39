using System;
using System.Collections.Generic;
using Torritix.PrintStand.Mobile.Domain;

namespace Torritix.PrintStand.Mobile.Services
{
	/// <summary>
	/// The device's purchases: buying and restoring go to the store's manager
	/// (InAppPurchaseManager.Instance), which reports back through RaisePurchaseCompleted,
	/// RaisePurchaseFailed, RecordProductPurchaseLocal and RaiseRestoreFinished.
	/// </summary>
	public class AndroidPurchaseService : PurchaseServiceLocalWithStore
	{
		public AndroidPurchaseService (IServiceFactory parent) : base (parent)
		{
		}

		/// <summary>
		/// Asks the store to restore; what it restores arrives later, so the list returned now is
		/// empty. Without a store manager the restore fails at once.
		/// </summary>
		public override List<UserProductPurchase> RestorePastPurchases ()
		{
			var manager = InAppPurchaseManager.Instance;
			if (manager == null) {
				RaiseRestoreError (new InvalidOperationException ("No store is connected"));
			} else {
				manager.RestorePurchases ();
			}
			return new List<UserProductPurchase> ();
		}

		/// <summary>
		/// Starts the store's purchase of the product; without a store manager the purchase fails
		/// at once.
		/// </summary>
		public override void Purchase (Product product)
		{
			var manager = InAppPurchaseManager.Instance;
			if (manager == null) {
				RaisePurchaseFailed (product.Value, null, "No store is connected");
			} else {
				manager.Purchase (product);
			}
		}
	}
}
