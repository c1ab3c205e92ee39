/*
 * Runs Google Play in-app purchases and restores, and reports the results to the local purchase
 * service. Both go through BillingConnection. On first use it creates and connects one
 * InAppBillingServiceConnection and wires its billing events, then runs the requested action once
 * connected. Purchase either consumes an owned product with the same id or starts a buy, and
 * outcomes are reported through localService against currentProduct. SetService must be called
 * before Purchase or RestorePurchases, and activity results reach the billing handler only through
 * HandleActivityResult.
 */
using System;
using Android.App;
using Android.Content;

using Xamarin.InAppBilling;
using Torritix.PrintStand.Mobile.Domain;
using Torritix.PrintStand.Mobile.Services;
using System.Collections.Generic;
using System.Linq;

namespace Torritix.Printstand.Mobile.LannoZa
{
	using Android.Util;

	public class PlayStoreInAppPurchaseManager : IInAppPurchaseManager
	{
		private IPurchaseServiceLocal localService;
		/// <summary>
		/// Product of the latest Purchase call; failure and consume events report against it.
		/// </summary>
		private Torritix.PrintStand.Mobile.Domain.Product currentProduct;
		private Activity context;
		private InAppBillingServiceConnection serviceConnection;
		private IServiceFactory factory;
		private TorritixConfiguration config;
		/// <summary>
		/// Owned purchase being consumed; its order id is reported once consumption succeeds.
		/// </summary>
		private Xamarin.InAppBilling.Purchase lastPurchase;
		string testProductId = "android.test.purchased";

		public PlayStoreInAppPurchaseManager(Activity context, IServiceFactory factory)
		{
			this.factory = factory;
			this.context = context;
			this.config = factory.Configuration.GetConfig ();
		}
		public void SetService(IPurchaseServiceLocal service)
		{
			this.localService = service;
		}
		public void Purchase(Torritix.PrintStand.Mobile.Domain.Product product)
		{
			currentProduct = product;
			// Debug billing skips the store and reports success at once, with a new GUID as the
			// order id and the product Value as the token.
			if (config.DebugBilling)
			{
				localService.RaisePurchaseCompleted(product.Value.ToLower(), Guid.NewGuid().ToString(), product.Value,
					TransactionState.Purchased);
                return;
			}
			BillingConnection((serviceConnection) =>
			{
				Xamarin.InAppBilling.Product app = product.ToInAppBillingProduct();
				BuyOrConsumeProduct (app);
			});
		}
		
        void BuyOrConsumeProduct(Xamarin.InAppBilling.Product product)
	    {
	        // An owned in-app product with the same id is consumed instead of bought; success is
	        // then reported from OnPurchaseConsumed.
	        var previousPurchases = serviceConnection.BillingHandler.GetPurchases(ItemType.Product);
	        var purchase = previousPurchases.FirstOrDefault(p => p.ProductId == product.ProductId);
            if(purchase!=null)
            {
                lastPurchase = purchase;
            	serviceConnection.BillingHandler.ConsumePurchase (purchase.PurchaseToken);
			}
			else
				serviceConnection.BillingHandler.BuyProduct (product);
        }

			
		private void BillingConnection(Action<InAppBillingServiceConnection> billingAction)
		{
			// An existing connection runs the action now if it is connected, otherwise on its next
			// OnConnected.
			if (serviceConnection != null)
			{
				if (serviceConnection.Connected) 
				{
					billingAction.Invoke (serviceConnection);
				}
				else 
				{
					serviceConnection.OnConnected += () => {
					billingAction.Invoke (serviceConnection);
				};
					
				}
			}
			else 
			{
				serviceConnection= new InAppBillingServiceConnection (context,config.BillingKey);
				// Billing event handlers are attached when the first connection comes up, before
				// the first action runs.
				serviceConnection.OnConnected+= () => {
					serviceConnection.BillingHandler.OnGetProductsError+= (responseCode, ownedItems) => {
						RaisePurchaseFailed(S(Resource.String.CheckingProductsFailed));
					};
					serviceConnection.BillingHandler.OnInvalidOwnedItemsBundleReturned += (ownedItems) => {
						RaisePurchaseFailed(S(Resource.String.PurchaseFailed));
					};
					serviceConnection.BillingHandler.OnProductPurchasedError+= (responseCode, sku) => {
						// An already owned item gets its own message; every other error code gets
						// the generic failure text.
						if(responseCode == BillingResult.ItemAlreadyOwned)
							RaisePurchaseFailed(S(Resource.String.PurchaseFailedExisted));
						else
							RaisePurchaseFailed(S(Resource.String.PurchaseFailed));
					};
					serviceConnection.BillingHandler.OnPurchaseConsumedError+= (responseCode, token) => {
						RaisePurchaseFailed(S(Resource.String.PurchaseFailedConsume));
					};

					serviceConnection.BillingHandler.InAppBillingProcesingError += (message) => {
						var title = $"Error appear while processing {message}";
					};
					serviceConnection.BillingHandler.OnPurchaseConsumed+= (token) => {
						localService.RaisePurchaseCompleted(currentProduct.Value, this.lastPurchase.OrderId, token, TransactionState.Purchased);
					};
					serviceConnection.BillingHandler.OnProductPurchaseCompleted+= (response, purchase) => {
						// A completed purchase without an order id is reported as failed.
						if(purchase.OrderId != null)
						{
							Log.Error("Purchase Info", 
								$"Info. PID:{purchase.ProductId}, OID:{purchase.OrderId}" );
							localService.RaisePurchaseCompleted(purchase.ProductId,purchase.OrderId,purchase.PurchaseToken, TransactionState.Purchased);
						}
						else
						{
							localService.RaisePurchaseFailed(currentProduct.Value,null, S(Resource.String.PurchaseFailed));
						}

					};
					billingAction.Invoke (serviceConnection);
				};
				serviceConnection.OnInAppBillingError += (error, message) => {
					localService.RaisePurchaseFailed(currentProduct.Value, null, message);
				};
				serviceConnection.Connect ();

			}
		}

		public void HandleActivityResult(int requestCode, Result resultCode, Intent data)
		{
			// Results that arrive before any billing connection exists are ignored.
			if (serviceConnection!= null && serviceConnection.BillingHandler != null) 
			{
				serviceConnection.BillingHandler.HandleActivityResult (requestCode, resultCode, data);
			}
		}

		void RaisePurchaseFailed(string error)
		{
			localService.RaisePurchaseFailed(currentProduct.Value, null, error);
		}


		string  S(int resId)
		{
			return context.Resources.GetString (resId);
		}
		public void RestorePurchases()
		{
			BillingConnection((serviceConnection) =>
				{
					var billing = serviceConnection.BillingHandler;
					var products = billing.GetPurchases(ItemType.Product).ToList();
				    factory.Loger.LogException("purchasing", new Exception("ProductsCount: " + products.Count), true, null);
					var subscriptions = billing.GetPurchases(ItemType.Subscription).ToList();

					// Products and subscriptions are recorded alike, then RaiseRestoreFinished
					// fires once.
					products.AddRange(subscriptions);
					foreach (var item in products)
					{
						// PurchaseTime counts milliseconds since the Unix epoch in UTC; 86,400,000
						// gives one day after it.
						var purchaseDate = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).AddMilliseconds(item.PurchaseTime);
						localService.RecordProductPurchaseLocal(item.ProductId, item.OrderId,  purchaseDate);
					}
					localService.RaiseRestoreFinished();

				});
	
        }
	}
}
