using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Torritix.PrintStand.Mobile.Domain;
using ValvoLin.Utilities.Services;

namespace Torritix.PrintStand.Mobile.Services
{
	/// <summary>
	/// Purchases: buying, recording, restoring and checking them.
	/// </summary>
	public interface IPurchaseService : IService
	{
		IPurchaseServiceLocal Local { get; }
		event EventHandler<PurchaseCompletedEventArgs> OnPurchaseComplete;
		event PrintStandEventHandler OnRestoreComplete;
		event PrintStandEventHandler OnRestoreError;
		void Purchase (Product product);
		List<UserProductPurchase> FindPurchases (string productId);
		UserProductPurchase RecordPurchase (UserProductPurchase purchase);
		Task<UserProductPurchase> RecordPurchaseAsync (UserProductPurchase purchase);
		bool IsIssuePurchased (Issue issue);
		Task<bool> IsIssuePurchasedAsync (Issue issue);
		bool PurchaseExists (string productId);
		List<UserProductPurchase> GetByTransactionId (List<string> list);
		List<UserProductPurchase> RestorePastPurchases ();
		ConsumedItem SaveConsumedItem (UserProductPurchase purchase, ConsumedItem item);
		List<ItemPaymentModel> GetIssuePaymentModels (Issue issue, bool applicableOnly = false);
		List<UserProductPurchase> GetPublicationPurchases (Publication pub);
		bool HasPaidItems ();
		void ResetCache ();
		void SetInAppPurchaseManager (IInAppPurchaseManager manager);
		void DiscardInAppPurchaseManager (IInAppPurchaseManager manager);
	}
}
