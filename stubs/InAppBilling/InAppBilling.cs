// Stand-in for Xamarin.InAppBilling (Google Play in-app billing v3). The connection connects at once; every purchase answers
// unpaid (the user did not pay: OnProductPurchasedError with UserCancelled, or ItemAlreadyOwned for an owned item); GetPurchases
// returns only the items a test has set owned with BillingHandler.SetOwned. No key is checked or made.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.OS;

namespace Xamarin.InAppBilling
{
	public static partial class ItemType
	{
		public const string Product = "inapp";
		public const string Subscription = "subs";
	}

	/// <summary>The billing service's response codes.</summary>
	public static partial class BillingResult
	{
		public const int OK = 0;
		public const int UserCancelled = 1;
		public const int Error = 6;
		public const int ItemAlreadyOwned = 7;
		public const int ItemNotOwned = 8;
	}

	public enum InAppBillingErrorType
	{
		Unknown,
		BillingNotSupported
	}

	public partial class Product
	{
		public string ProductId { get; set; }

		public string Type { get; set; }

		public string Description { get; set; }
	}

	public partial class Purchase
	{
		public string ProductId { get; set; }

		public string OrderId { get; set; }

		public string PurchaseToken { get; set; }

		/// <summary>Milliseconds since 1970-01-01 UTC.</summary>
		public long PurchaseTime { get; set; }
	}

	public partial class InAppBillingServiceConnection
	{
		readonly Activity activity;

		public InAppBillingServiceConnection (Activity activity, string publicKey)
		{
			this.activity = activity;
		}

		public bool Connected { get; private set; }

		public BillingHandler BillingHandler { get; private set; }

		public event Action OnConnected;

		public event Action<InAppBillingErrorType, string> OnInAppBillingError;

		/// <summary>Binds to the billing service: always succeeds, then OnConnected.</summary>
		public void Connect ()
		{
			BillingHandler = new BillingHandler (activity);
			Connected = true;
			var handler = OnConnected;
			if (handler != null)
				handler ();
		}
	}

	public partial class BillingHandler
	{
		static readonly object locker = new object ();
		static readonly List<KeyValuePair<string, Purchase>> owned = new List<KeyValuePair<string, Purchase>> ();

		internal BillingHandler (Activity activity)
		{
		}

		public event Action<int, Bundle> OnGetProductsError;

		public event Action<Bundle> OnInvalidOwnedItemsBundleReturned;

		public event Action<int, string> OnProductPurchasedError;

		public event Action<int, string> OnPurchaseConsumedError;

		public event Action<string> InAppBillingProcesingError;

		public event Action<string> OnPurchaseConsumed;

		public event Action<int, Purchase> OnProductPurchaseCompleted;

		/// <summary>Makes an item owned on this device, as a purchase made elsewhere would (tests call it).</summary>
		public static void SetOwned (string itemType, Purchase purchase)
		{
			lock (locker)
				owned.Add (new KeyValuePair<string, Purchase> (itemType, purchase));
		}

		/// <summary>The buyer does not pay: ItemAlreadyOwned for an owned item, else UserCancelled.</summary>
		public void BuyProduct (Product product)
		{
			bool isOwned;
			lock (locker)
				isOwned = owned.Any (o => o.Value.ProductId == product.ProductId);
			var handler = OnProductPurchasedError;
			if (handler != null)
				handler (isOwned ? BillingResult.ItemAlreadyOwned : BillingResult.UserCancelled, product.ProductId);
		}

		public IList<Purchase> GetPurchases (string itemType)
		{
			lock (locker)
				return owned.Where (o => o.Key == itemType).Select (o => o.Value).ToList ();
		}

		/// <summary>Consumes an owned item by its token (OnPurchaseConsumed); an unknown token gives OnPurchaseConsumedError(ItemNotOwned).</summary>
		public bool ConsumePurchase (string token)
		{
			int removed;
			lock (locker)
				removed = owned.RemoveAll (o => o.Value.PurchaseToken == token);
			if (removed > 0) {
				var consumed = OnPurchaseConsumed;
				if (consumed != null)
					consumed (token);
				return true;
			}
			var error = OnPurchaseConsumedError;
			if (error != null)
				error (BillingResult.ItemNotOwned, token);
			return false;
		}

		/// <summary>No purchase screen is ever started, so no result comes back to handle.</summary>
		public void HandleActivityResult (int requestCode, Result resultCode, Intent data)
		{
		}
	}
}
