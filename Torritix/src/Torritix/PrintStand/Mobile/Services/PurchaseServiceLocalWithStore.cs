/*
 * Stores and looks up the current user's in-app store purchases in a local SQLite database, and
 * decides whether an issue or payment model has been paid for. Writes go through RecordPurchase
 * and SaveConsumedItem, and both clear every in-memory cache first. Most reads filter by the
 * current user and query by payment model, transaction or product. They attach consumed items to
 * the purchases through one batched query and keep some results cached until the next reset. Store
 * transactions found during a restore sit in their own table until they match a recorded purchase.
 * Buying and restoring are left to subclasses, which report back through the Raise methods and
 * their events.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Torritix.PrintStand.Mobile.Domain;
using ValvoLin.Utilities.Services;
using ValvoLin.Utilities.SQLite;

namespace Torritix.PrintStand.Mobile.Services
{
	abstract public partial class PurchaseServiceLocalWithStore : IPurchaseServiceLocal
	{
		protected IServiceFactory factory;
		protected TorritixConfiguration config;
		/// <summary>
		/// Per-user publication purchases, keyed as user id + "pub" + publication id (for example
		/// "u7pub12"); filled by GetPublicationPurchases.
		/// </summary>
		protected Dictionary<string, List<UserProductPurchase>> consumableCache = new Dictionary<string, List<UserProductPurchase>>();
		/// <summary>
		/// Holds only transaction ids that were found in the database; misses are not cached, so
		/// they are queried again each time.
		/// </summary>
		private Dictionary<string, UserProductPurchase> purchasesCacheByTransactionId = new Dictionary<string, UserProductPurchase>();
		/// <summary>
		/// Keyed by GetCacheKeyForPaymentModel. The three payment-model lookups below share this
		/// dictionary, so whichever runs first decides the cached list for that key.
		/// </summary>
		private ConcurrentDictionary<string, List<UserProductPurchase>> purchasesCacheByPaymentModelId = new ConcurrentDictionary<string, List<UserProductPurchase>>();

		private SQLiteFluent db;
		private const string baseQuery = "select upp.* from UserProductPurchase as upp ";

		/// <summary>
		/// Null means "not computed yet"; ResetCache sets it back to null so the next call counts
		/// again.
		/// </summary>
		private bool? hasPaidItems;

		public PurchaseServiceLocalWithStore(IServiceFactory parent)
		{
			factory = parent;
			config = parent.Configuration.GetConfig ();

			db = new SQLiteFluent(factory.DatabasePath);
			// Creates the three tables. On any failure it waits 50 ms and retries once; a second
			// failure propagates out of the constructor.
			db.OpenConnection (delegate(SQLiteConnection conn) {
				try{
					conn.CreateTable<UserProductPurchase>();
					conn.CreateTable<ConsumedItem>();
					conn.CreateTable<RestoredProductPurchase>();
				}catch(Exception){
					Thread.Sleep(50);
					conn.CreateTable<UserProductPurchase>();
					conn.CreateTable<ConsumedItem>();
					conn.CreateTable<RestoredProductPurchase>();
				}
			});
		}

		public IPurchaseServiceLocal Local
		{
			get
			{
				return this;
			}
		}

		public event EventHandler<PurchaseCompletedEventArgs> OnPurchaseComplete;
		public event PrintStandEventHandler OnRestoreComplete;
		public event PrintStandEventHandler OnRestoreError;

		/// <summary>
		/// Called at the start of every write in this class so that no lookup serves rows recorded
		/// before the write.
		/// </summary>
		public void ResetCache()
		{
			consumableCache.Clear();
			purchasesCacheByTransactionId.Clear();
			purchasesCacheByPaymentModelId.Clear();
			hasPaidItems = null;
		}

		/// <summary>
		/// Read from the user service on every access, so queries and cache keys follow whichever
		/// user is current at call time.
		/// </summary>
		private string UserId
		{
			get
			{
				var id = factory.Users.GetUser().Id;
				return id;
			}
		}

		/// <summary>
		/// Doubles each single quote so the value can sit inside a '...' SQL literal, e.g. O'Neil
		/// becomes O''Neil; null stays null.
		/// </summary>
		private static string Escape(object value)
		{
			return value == null ? null : value.ToString().Replace("'", "''");
		}

		public bool HasPaidItems()
		{
			if (!hasPaidItems.HasValue) {
				// True as soon as at least one stored payment model has a strategy other than
				// Free.
				hasPaidItems = db.Count<ItemPaymentModel> ("where PaymentStrategy != {0}", (int)PaymentStrategies.Free) > 0;
			}
			return hasPaidItems.Value;
		}

		public UserProductPurchase RecordPurchase (UserProductPurchase purchase)
		{
			ResetCache ();
			//check for purchase previously recorded
			db.NoQuery ("delete from UserProductPurchase where Id='{0}' and UserId='{1}'", Escape(purchase.Id), Escape(UserId));

			// Copies the navigation objects into the id columns that the lookup queries filter on.
			if (purchase.PaymentModel != null) {
				purchase.PaymentModelId = purchase.PaymentModel.Id;
			}
			if (purchase.Product != null) {
				purchase.ProductId = purchase.Product.Value;
			}
			db.Insert (purchase);
			purchase.ConsumedItems.ForEach (p => SaveConsumedItem (purchase, p));
			return purchase;
		}


		public Task<UserProductPurchase> RecordPurchaseAsync(UserProductPurchase purchase)
		{
			return Task.Factory.StartNew<UserProductPurchase>(() => {
				return RecordPurchase(purchase);
			});
		}
		public ConsumedItem SaveConsumedItem(UserProductPurchase purchase,ConsumedItem item)
		{
			ResetCache ();
			// Links the item to its purchase before it is saved. The delete-then-insert pair
			// replaces any earlier copy of the same item.
			item.PurchaseId = purchase.Id;
			//remove previously saved item
			db.Delete (item);
			db.Insert (item);
			if (!purchase.ConsumedItems.Contains (item)) {
				purchase.ConsumedItems.Add (item);
			}

			return item;
		}

		public bool ExistConsumeItem(string consumeItemId)
		{
			return db.Count<ConsumedItem> ("where Id='{0}'", Escape(consumeItemId)) > 0;
		}

		public void RaiseRestoreError (Exception error)
		{
			// The exception is not passed on; handlers get a localized "Restore Error" message and
			// the "error" tag.
			if (OnRestoreError != null) {
				OnRestoreError (new List<String> { "Restore Error".Localized() }, "error");
			}
		}

		public void RaiseRestoreFinished ()
		{
			if (OnRestoreComplete != null) {
				OnRestoreComplete (null, "ok");
			}
		}

		public bool IsIssuePurchased (Issue issue)
		{
			return IsIssuePruchasedMW(issue);
		}


		private string GetCacheKeyForPaymentModel (ItemPaymentModel itemPaymentModel)
		{
			// For example, model id "42" and user "u7" give "42-u7", so each user's purchases are
			// cached separately.
			string key = "{0}-{1}".FormatWith(itemPaymentModel.Id, UserId);
			return key;
		}

		public bool IsPaymentModelPurchased(ItemPaymentModel itemPaymentModel)
		{
			string key = GetCacheKeyForPaymentModel( itemPaymentModel );
			if( purchasesCacheByPaymentModelId.ContainsKey( key ) ) {
				return( purchasesCacheByPaymentModelId[ key ].Count > 0 );
			}
			// we put purchases des cach
			List<UserProductPurchase> list = db.Query<UserProductPurchase>( "select * from UserProductPurchase where PaymentModelId = '{0}' and UserId ='{1}'", Escape(itemPaymentModel.Id), Escape(UserId) );
			purchasesCacheByPaymentModelId.TryAdd( key, list );
			return list.Count > 0;
		}

		public UserProductPurchase LastPurchaseForPaymentModel (ItemPaymentModel paymentModel)
		{
			string key = GetCacheKeyForPaymentModel (paymentModel);
			if( !purchasesCacheByPaymentModelId.ContainsKey( key ) ) {
				List<UserProductPurchase> list = db.Query<UserProductPurchase>("select upp.* from UserProductPurchase as upp where upp.PaymentModelId = '{0}' and upp.UserId ='{1}'", Escape(paymentModel.Id), Escape(UserId));
				MapConsumedItemsToPurchases (list);
				purchasesCacheByPaymentModelId.TryAdd (key, list);
			}
			// Returns null when the user has no purchase for this model.
			return purchasesCacheByPaymentModelId[key].LastOrDefault();
		}

		private void MapConsumedItemsToPurchases (List<UserProductPurchase> purchases)
		{
			// An empty list returns without a query; otherwise purchases with ids a and b produce
			// "... in ('a','b')".
			if (purchases.Count > 0) {
				string baseQuery = "select ci.* from ConsumedItem ci where PurchaseId in ({0})";
				string ids = string.Join(",", purchases.ConvertAll(p => "'" + Escape(p.Id) + "'"));
				var query = baseQuery;
				var consumed_items = db.Query<ConsumedItem>(query, ids);

				//map consumed items to purchases

				purchases.ForEach(p=> p.ConsumedItems=consumed_items.FindAll(qq=> qq.PurchaseId==p.Id));
			}
		}

		public List<UserProductPurchase> PurchasesForPaymentModel (ItemPaymentModel paymentModel)
		{
			//check the cache first

			var key = GetCacheKeyForPaymentModel (paymentModel);
			if ( purchasesCacheByPaymentModelId.ContainsKey(key)) {
				// Returns the cached list instance itself, so every caller shares the same list
				// object.
				return purchasesCacheByPaymentModelId[key];
			}
			string query = "select upp.* from UserProductPurchase as upp where upp.PaymentModelId = '{0}' and upp.UserId='{1}'";
			var purchases = db.Query<UserProductPurchase> (query, Escape(paymentModel.Id), Escape(UserId));

			MapConsumedItemsToPurchases (purchases);
			purchasesCacheByPaymentModelId.TryAdd (key, purchases);
			return purchasesCacheByPaymentModelId[key];
		}

		public List<UserProductPurchase> PurchasesForPaymentModelList (List<ItemPaymentModel> paymentModelList)
		{
			string query = "select upp.* from UserProductPurchase as upp where upp.PaymentModelId in ({0}) and upp.UserId='{1}'";

			// Results of this batched lookup are not cached.
			var paymentModelIds = paymentModelList.ConvertAll(p => "'" + Escape(p.Id) + "'").SafeJoin(",");

			var purchases = db.Query<UserProductPurchase> (query, paymentModelIds, Escape(UserId));
			MapConsumedItemsToPurchases (purchases);
			return purchases;
		}

		public List<UserProductPurchase> ForItemIds(List<string> itemIds, List<string> itemTypes)
		{
			var baseQuery = "select upp.* from UserProductPurchase as upp where p.ItemId in ({0}) and p.ItemType in {1} and upp.UserId = '{2}'";
			var ids = itemIds.ConvertAll(p => "'" + Escape(p) + "'").SafeJoin(",");
			var tipos = itemTypes.ConvertAll(p => "'" + Escape(p) + "'").SafeJoin(",");
			// The full SQL is built here with FormatWith, so Query receives no separate arguments.
			var query = baseQuery.FormatWith(ids, tipos,Escape(UserId));
			var purchases = db.Query<UserProductPurchase>(query);
			MapConsumedItemsToPurchases(purchases);
			return purchases;

		}

		bool IsIssuePruchasedMW (Issue issue)
		{
			// Uses the non-applicable mode: all active issue models plus active publication models
			// except PackOfItems. It returns on the first one the user owns.
			foreach(var item in this.GetIssuePaymentModels(issue,false)) {
				if ( IsModelPurchased(item, issue) ) {
					return true;
				}
			}
			return false;
		}

		public List<UserProductPurchase> GetPublicationPurchases(Publication pub)
		{
			//cachearlo para no hacerlo cada vez muchas veces.
			var id = UserId + "pub"+pub.Id;
			if (consumableCache.ContainsKey(id)) {
				return consumableCache[id];
			}


			string issueQuery2 = string.Format(
				@"select upp.* from UserProductPurchase as upp join ItemPaymentModel pm on upp.PaymentModelId = pm.Id
					  where pm.ItemId = '{0}' and upp.UserId = '{1}' and pm.ItemType='Title'", 
                Escape(pub.Id),Escape(UserId));

			var purchases = db.Query<UserProductPurchase> (issueQuery2);
			if (purchases.Count > 0) {
				MapConsumedItemsToPurchases (purchases);
			}

			//We are missing the payment model for purchase..
			purchases.ForEach(p=>p.PaymentModel = pub.PaymentModels.FirstOrDefault(par=>par.Id==p.PaymentModelId));
			consumableCache.Add (id, purchases);

			return purchases;
		}

		public bool IsModelPurchased (ItemPaymentModel item, IPurchasable purchasable)
		{
			
			try{
				var isSecure = false;
				var list = new List<UserProductPurchase>();
				// Gathers the model's purchases once for each product, so an empty Products list
				// means no purchases and a false result.
				foreach (var product in item.Products) {
					var purchasesList = PurchasesForPaymentModel(item);
					foreach (var pp in purchasesList) {
						list.Add(pp);
					}
				}

				foreach (var userProductPurchase in list) {

					switch (item.PaymentStrategy) {
						case PaymentStrategies.TimeBasedSubscription:
							// A subscription purchase counts only if it consumed this exact item;
							// with consumed items for issues A and B, asking about C gives false.
							if (userProductPurchase.ConsumedItems.FindAll (pm => pm.ItemId == purchasable.ItemId).Count > 0) {
								isSecure = true;
							}
							break;
						case PaymentStrategies.SingleItem:
						case PaymentStrategies.PackOfItems:
						// For these strategies any purchase of the model is enough; strategies not
						// listed never count.
						case PaymentStrategies.Free:
						case PaymentStrategies.FreeSubscription:
							isSecure = true;
							break;
					}
					if (isSecure) {
						break;
					}
				}
				return isSecure;
			}catch(ProductNotFoundException){
				return false;
			}
		}

		public List<ItemPaymentModel> GetIssuePaymentModels(Issue issue, bool applicableOnly = true)
		{
			var list = new List<ItemPaymentModel>();

			// The issue's own active models are always included, whatever their strategy.
			foreach (var model in issue.PaymentModels) {
				if (model.IsActive) {
					list.Add(model);
				}
			}
			if (issue.Publication != null) {
				foreach (var model in issue.Publication.PaymentModels) {
					if (model.IsActive) {
						if (applicableOnly) {
							// In applicable mode, publication models count as follows: a
							// FreeSubscription only for the newest issue, a Free model always, and
							// a TimeBasedSubscription only for the newest issue with a store
							// product for this app and platform. Every other strategy is dropped.
							if( model.PaymentStrategy == PaymentStrategies.FreeSubscription && issue.IsNewest ) {
								list.Add(model);
							} else if( model.PaymentStrategy == PaymentStrategies.Free ) {
								//payment model free
								//solo si esta free me vale. Sino el resto me lo cargo
								list.Add(model);
							}else if(model.PaymentStrategy== PaymentStrategies.TimeBasedSubscription ){
								if (issue.IsNewest) {
									//is time based newest
									//only if the app is on store
									try {
										var product = model.ProductForApp (config.ApplicationIdentifier,config.Platform, true);
										list.Add(model);
									} catch (ProductNotFoundException productException) {
										// A subscription with no product for this app is logged
										// and skipped instead of failing the whole lookup.
										factory.Loger.LogException ("PRODUCT_NOT_FOUND", productException, true);
									}
								}
							}
						} else {
							if( model.PaymentStrategy != PaymentStrategies.PackOfItems ) {
								list.Add(model);
							}
						}
					}
				}
			}

			return list;
		}
		public Task<bool> IsIssuePurchasedAsync(Issue issue)
		{
			return Task.Factory.StartNew<bool>(() =>
				{
					return IsIssuePurchased(issue);
				});
		}


		public void CleanRestoreProducts ()
		{
			db.NoQuery ("delete from RestoredProductPurchase where UserId = '{0}'", Escape(UserId));
		}

		public List<RestoredProductPurchase> GetUnknownPurchases ()
		{
			// Restored transactions of this user that have no recorded purchase with the same
			// TransactionId for that user.
			var query = "select * from RestoredProductPurchase \r\n\t\t\t\t\t\t  where TransactionId not in (select distinct TransactionId from UserProductPurchase where UserId='{0}') \r\n\t\t\t\t\t\t  and UserId ='{0}'".FormatWith (Escape(this.UserId));
			// Rows with a null TransactionId are dropped in memory after the query.
			var unknownPurchases = db.Query<RestoredProductPurchase> (query).Where (prop => prop.TransactionId != null).ToList();
			return unknownPurchases;
		}

		public bool PurchaseExists (string productId)
		{
			// The argument is compared with TransactionId, not ProductId.
			if( purchasesCacheByTransactionId.ContainsKey( productId ) ) {
				return true;
			}
			var query = "select * from UserProductPurchase where TransactionId='{0}' and UserId='{1}'";
			var purchase = db.QueryFirstOrDefault<UserProductPurchase> (query, Escape(productId), Escape(UserId));
			if (purchase != null) {
				var list = new List<UserProductPurchase>(){ purchase };
				this.MapConsumedItemsToPurchases (list);
				purchasesCacheByTransactionId.Add (productId, purchase);
				return true;
			}
			return false;
		}

		public List<UserProductPurchase> FindPurchases (string productId)
		{
			var query = "select * from UserProductPurchase where ProductId = '{0}' and UserId='{1}'".FormatWith (Escape(productId),Escape(UserId));
			var lista = db.Query<UserProductPurchase> (query);
			this.MapConsumedItemsToPurchases (lista);

			return lista;
		}

		public void RecordProductPurchaseLocal (string productId, string transactionId, DateTime transactionDate)
		{
			// Skips transactions already held as a restored row or as a recorded purchase, so
			// repeated restores add no duplicates.
			if (!RestoredProductPurchaseExists (transactionId) && !PurchaseExists(transactionId)) {
				db.Insert(new RestoredProductPurchase(){ ProductId = productId, TransactionId = transactionId, UserId=factory.Users.GetUser().Id, TransactionDate=transactionDate});

			}
		}

		protected bool RestoredProductPurchaseExists (string transactionId)
		{
			var query = "select count(*) from RestoredProductPurchase where TransactionId='{0}' and UserId='{1}'";
			var existing = db.Scalar<int>(query, Escape(transactionId),Escape(UserId));
			return existing > 0;
		}

		public List<UserProductPurchase> GetByTransactionId(List<string> list)
		{
			var ids = string.Join(",", list.ConvertAll(p => "'" + Escape(p) + "'"));
			// Matches by transaction id only; this query has no UserId condition.
			var query = string.Format("select * from UserProductPurchase where TransactionId in ({0})",ids);
			var result =db.Query<UserProductPurchase>(query);
			MapConsumedItemsToPurchases (result);
			return result;
		}

		public void RaisePurchaseCompleted (string productId, string transactionId,string token, TransactionState state)
		{
			// Fires only when a handler is attached and productId is not null. The purchase built
			// here is not written to the database.
			if (OnPurchaseComplete != null && productId != null) {
				OnPurchaseComplete (
					this,
					new PurchaseCompletedEventArgs
					{
						Purchase = new UserProductPurchase { 
							Locale = "en_US", 
							ProductId = productId, 
							TransactionId = transactionId, 
							Token=token, 
							UserId = factory.Users.GetUser().Id, 
							DateAdded= DateTime.UtcNow, 
							DateModified=DateTime.UtcNow},
						Status = state==TransactionState.Purchased?PurchaseCompletionStatus.Complete:PurchaseCompletionStatus.Error
					});
			}
		}

		public void RaisePurchaseFailed (string productId, string transactionId, string message)
		{
			// Handlers receive a null Purchase here and must read only Status and Message.
			if (OnPurchaseComplete != null) {
				OnPurchaseComplete (
					this,
					new PurchaseCompletedEventArgs
					{
						Status = PurchaseCompletionStatus.Error,
						Purchase = null,
						Message = message
					});
			}
		}

		public bool IsOnline {
			get {
				// This class always reports being online.
				return true;
			}
		}

		/// <summary>
		/// Store-specific; implemented by each subclass for its platform's store.
		/// </summary>
		public abstract List<UserProductPurchase> RestorePastPurchases();

		public abstract void Purchase (Product product);
	}
}
