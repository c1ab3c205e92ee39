/*
 * Combines a remote purchase service with a local one. Reads are answered by the local service,
 * and recorded purchases go to the remote first and are then stored locally. FindPurchases returns
 * local data at once; when the sync check says the product is due, it refreshes from the remote in
 * the background and then raises a repository-changed notification. The local service's completion
 * events are relayed: a successful local purchase is recorded through RecordPurchase, and a local
 * restore matches unknown store transactions against the remote before OnRestoreComplete fires.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Torritix.PrintStand.Mobile.Domain;
using ValvoLin.Utilities.Services;

namespace Torritix.PrintStand.Mobile.Services
{
	public class PurchaseServiceComposite : ServiceBaseWithSyncCheck, IPurchaseService, IService
	{
		private readonly IPurchaseService remote;

		public IPurchaseServiceLocal Local { get; private set; }

		public event EventHandler<PurchaseCompletedEventArgs> OnPurchaseComplete;
		public event PrintStandEventHandler OnRestoreComplete;
		public event PrintStandEventHandler OnRestoreError;

		/// <summary>
		/// Resolved through the static FactoryFacade on every access instead of being passed in.
		/// </summary>
		private static IServiceFactory factory {
			get {
				return Torritix.PrintStand.Mobile.Services.Utils.FactoryFacade.Factory;
			}
		}

		public PurchaseServiceComposite(IPurchaseService remote, IPurchaseServiceLocal local)
		{
			this.IsOnline = true;
			this.remote = remote;
			this.Local = local;
			// Points the sync bookkeeping that IsRefreshNeeded uses in FindPurchases at the
			// factory's database path.
			base.SetSyncDb(factory.DatabasePath);
			// Local events reach this object's subscribers only through the handlers attached
			// here, so they are wired in the constructor.
			local.OnPurchaseComplete += new EventHandler<PurchaseCompletedEventArgs>(this.LocalPurchaseCompleted);
			local.OnRestoreComplete += new PrintStandEventHandler(this.LocalRestoreCompleted);
			local.OnRestoreError += delegate(List<string> messages, string status)
			{
				if (this.OnRestoreError != null)
				{
					this.OnRestoreError(messages, status);
				}
			};
		}

		/// <summary>
		/// Only a SUCCESS status is recorded, but every status is forwarded to OnPurchaseComplete
		/// with this object as sender.
		/// </summary>
		private void LocalPurchaseCompleted(object sender, PurchaseCompletedEventArgs args)
		{
			if (args.Status == TransactionStatus.SUCCESS)
			{
				this.RecordPurchase(args.Purchase);
			}
			if (this.OnPurchaseComplete != null)
			{
				this.OnPurchaseComplete(this, args);
			}
		}
		public List<UserProductPurchase> GetPublicationPurchases(Publication pub)
		{
			return this.Local.GetPublicationPurchases(pub);
		}
		public void SetInAppPurchaseManager(IInAppPurchaseManager manager)
		{
			// The manager is bound to the local service, not to this composite, before it becomes
			// the shared instance.
			manager.SetService(this.Local);
			InAppPurchaseManager.SetInstance(manager);
		}
		public void DiscardInAppPurchaseManager(IInAppPurchaseManager manager)
		{
			InAppPurchaseManager.DiscardInstance();
		}
		public UserProductPurchase RecordPurchase(UserProductPurchase purchase)
		{
			// Kept because the remote copy comes back with ProductId set to Product.Value; the
			// caller's value is put back before local storage.
			string productValue = purchase.ProductId;
			UserProductPurchase newPurchase = this.remote.RecordPurchase(purchase);
			// A new title purchase with a subscription strategy and no consumed items immediately
			// consumes the publication's latest issue, found by parsing ItemId as an int, on the
			// purchase object and on the remote.
			if (newPurchase.ConsumedItems.Count == 0)
			{
				bool isTitle = newPurchase.ItemType == ProductItemType.Title;
				bool isSubscription = newPurchase.PaymentModel.PaymentStrategy.IsSubscription();
				if (isTitle && isSubscription)
				{
					Issue issue = PurchaseServiceComposite.factory.Issues.GetLastIssueForPublication(int.Parse(newPurchase.ItemId));
					ConsumedItem it = issue.CreateConsumedItem(newPurchase);
					newPurchase.ConsumedItems.Add(it);
					this.remote.SaveConsumedItem(newPurchase, it);
				}
			}
			newPurchase.ProductId = productValue;
			this.Local.RecordPurchase(newPurchase);
			return newPurchase;
		}
		public bool IsIssuePurchased(Issue issue)
		{
			return this.Local.IsIssuePurchased(issue);
		}
		public List<ItemPaymentModel> GetIssuePaymentModels(Issue issue, bool applicableOnly = false)
		{
			return ((IPurchaseService)this.Local).GetIssuePaymentModels(issue, applicableOnly);
		}
		public List<UserProductPurchase> RestorePastPurchases()
		{
			// Remote purchases are written into the local store one by one before the local
			// restore runs.
			List<UserProductPurchase> list = this.remote.RestorePastPurchases();
			foreach (UserProductPurchase current in list)
			{
				this.Local.RecordPurchase(current);
			}
			this.Local.RestorePastPurchases();
			return list;
		}
		public void Purchase(Product product)
		{
			this.Local.Purchase(product);
		}
		public bool PurchaseExists(string productId)
		{
			return this.Local.PurchaseExists(productId);
		}
		public List<UserProductPurchase> FindPurchases(string productId)
		{
			// The key is per product, so each product's refresh is throttled separately.
			string section = "FindPurchases-" + productId;
			List<UserProductPurchase> list = this.Local.FindPurchases(productId);
			// The list returned is the local snapshot taken before any refresh; refreshed data
			// shows up only on later calls after the notification.
			if (base.IsRefreshNeeded(section, 5.0))
			{
				Task.Factory.StartNew(delegate
				{
					List<UserProductPurchase> list2 = this.remote.FindPurchases(productId);
					foreach (UserProductPurchase current in list2)
					{
						// Remote entries are tagged with the requested product id before being
						// stored locally.
						current.ProductId = productId;
						this.Local.RecordPurchase(current);
					}
				}).ContinueWith(delegate(Task r)
				{
					this.NotifyRepositoryDataChanged(this, new RepositoryChangedEventArgs());
				});
			}
			return list;
		}
		public Task<UserProductPurchase> RecordPurchaseAsync(UserProductPurchase purchase)
		{
			return Task.Factory.StartNew<UserProductPurchase>(() => this.RecordPurchase(purchase));
		}
		public Task<bool> IsIssuePurchasedAsync(Issue issue)
		{
			return Task.Factory.StartNew<bool>(() => this.IsIssuePurchased(issue));
		}
		public ConsumedItem SaveConsumedItem(UserProductPurchase purchase, ConsumedItem item)
		{
			item.PurchaseId = purchase.Id;
			item.TimeConsumed = DateTime.Now;
			// The remote save is started without waiting, so its outcome does not affect the
			// returned value, which comes from the local save.
			Task.Factory.StartNew<ConsumedItem>(() => this.remote.SaveConsumedItem(purchase, item));
			return this.Local.SaveConsumedItem(purchase, item);
		}
		public bool HasPaidItems()
		{
			return this.Local.HasPaidItems();
		}
		public void ResetCache()
		{
			this.Local.ResetCache();
		}
		public void LocalRestoreCompleted(List<string> messages, string status)
		{
			// Restored store transactions the local service cannot match are looked up on the
			// remote by transaction id, and the matches are stored locally.
			List<RestoredProductPurchase> purchases = this.Local.GetUnknownPurchases();
			if (purchases.Count > 0)
			{
				List<UserProductPurchase> things = this.remote.GetByTransactionId(
					purchases.ConvertAll<string>((RestoredProductPurchase p) => p.TransactionId)
					);
				things.ForEach(delegate(UserProductPurchase p)
				{
					this.Local.RecordPurchase(p);
				});
				foreach (RestoredProductPurchase up in purchases)
				{
					// Transactions the remote does not know are rebuilt from the local product
					// catalogue and sent through RecordPurchase, which saves them remotely and
					// then locally.
					if (!things.Any((UserProductPurchase p) => up.TransactionId == p.TransactionId))
					{
						Product p2 = factory.Products.ByValue(up.ProductId);
						if (p2 != null)
						{
							UserProductPurchase upp = new UserProductPurchase
							{
								ConsumedItems = new List<ConsumedItem>(),
								DateAdded = up.TransactionDate,
								Locale = "en_US",
								PaymentModelId = p2.PaymentModelId,
								ProductId = p2.Value,
								TransactionId = up.TransactionId,
								UserId = PurchaseServiceComposite.factory.Users.GetUser().Id,
								IsTransfered = true
							};
							this.RecordPurchase(upp);
						}
						else {
							// A product missing from the catalogue is logged and that transaction
							// is skipped.
							PurchaseServiceComposite.factory.Loger.LogException("PRODUCT_NOT_FOUND",
								new ProductNotFoundException(string.Format("Product {0} cannot be found while restoring purchases",
							                                                   up.ProductId == null ? "null" : up.ProductId)), true, null);
						}
					}

				}
			}
			// The cache is reset and OnRestoreComplete is raised with an empty message list and
			// "OK" whether or not any unknown transactions were found.
			this.Local.ResetCache();
			if (this.OnRestoreComplete != null)
			{
				this.OnRestoreComplete(new List<string>(), "OK");
			}
		}

		public List<UserProductPurchase> GetByTransactionId(List<string> list)
		{
			return this.remote.GetByTransactionId(list);
		}

	}
}
