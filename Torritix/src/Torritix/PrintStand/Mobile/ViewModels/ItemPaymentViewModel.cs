using System.Collections.Generic;
using System.Linq;
using Torritix.PrintStand.Mobile.Domain;
using Torritix.PrintStand.Mobile.Services;

namespace Torritix.PrintStand.Mobile.ViewModels
{
	/// <summary>
	/// One purchase option shown for an item (the Reference, usually an issue): the payment model,
	/// which may belong to the item or to its parent title, together with the user's purchases
	/// under it and the action it leads to.
	/// </summary>
	public class ItemPaymentViewModel : ItemPaymentModel
	{
		IServiceFactory factory;
		List<UserProductPurchase> purchases;

		/// <summary>
		/// Copies the model's values; the model itself is not kept.
		/// </summary>
		public ItemPaymentViewModel(IServiceFactory factory, IPurchasable purchasable, ItemPaymentModel model)
		{
			this.factory = factory;
			Reference = purchasable;

			Id = model.Id;
			Code = model.Code;
			Name = model.Name;
			PaymentStrategy = model.PaymentStrategy;
			IsActive = model.IsActive;
			ItemId = model.ItemId;
			ItemType = model.ItemType;
			Price = model.Price;
			Products = model.Products;
			CurrencyCode = model.CurrencyCode;
			Settings = model.Settings;
		}

		/// <summary>
		/// The item the option is shown for.
		/// </summary>
		public IPurchasable Reference { get; private set; }

		/// <summary>
		/// The item the model belongs to: Reference or one of its parents, found the way
		/// PurchaseViewModel finds it; null when none matches.
		/// </summary>
		public IPurchasable Owner
		{
			get { return ToPurchaseViewModel().Owner; }
		}

		/// <summary>
		/// The user's purchases of this model's products (purchases record the product's store
		/// value), read once.
		/// </summary>
		public List<UserProductPurchase> Purchases
		{
			get
			{
				if (purchases == null)
				{
					purchases = Products.SelectMany(p => factory.Purchases.FindPurchases(p.Value)).ToList();
				}
				return purchases;
			}
		}

		public bool IsFree
		{
			get { return PaymentStrategy == PaymentStrategies.Free || PaymentStrategy == PaymentStrategies.FreeSubscription; }
		}

		public bool IsPurchased
		{
			get { return Purchases.Count > 0; }
		}

		/// <summary>
		/// True when one of the purchases lets Reference be consumed under this model (a
		/// time-based subscription covering the item's publish date).
		/// </summary>
		public bool IsReferenceConsumable
		{
			get { return Purchases.Any(p => IsConsumableInPurchase(p, Reference)); }
		}

		/// <summary>
		/// A time-based subscription that was bought but no longer covers Reference.
		/// </summary>
		public bool IsExpired
		{
			get { return PaymentStrategy == PaymentStrategies.TimeBasedSubscription && IsPurchased && !IsReferenceConsumable; }
		}

		/// <summary>
		/// The model under which Reference is consumed when it is downloaded: this one when it
		/// already covers Reference, else null.
		/// </summary>
		public ItemPaymentViewModel ConsumerPaymentModel
		{
			get { return IsReferenceConsumable ? this : null; }
		}

		public bool IsAlreadyConsumable
		{
			get { return ConsumerPaymentModel != null; }
		}

		/// <summary>
		/// Worked out by IssuePMAction for Reference as an issue: open or download when free or
		/// bought and not expired, else purchase.
		/// </summary>
		public PaymentModelActionType Action
		{
			get { return new IssuePMAction(factory, this, new IssueViewModel(Reference as Issue, factory)).ActionType; }
		}

		public PurchaseViewModel ToPurchaseViewModel()
		{
			return new PurchaseViewModel(factory, Reference, this);
		}
	}
}
