/*
 * Pairs a purchasable item with one of its payment models for buying. Product looks up the store
 * product for that payment model once and caches it. Owner walks up the Parent chain to the item
 * the payment model belongs to. RequestPurchase attaches the payment model to the product and
 * passes it to the purchase service when the service is reachable, and shows an error otherwise.
 */
using Torritix.PrintStand.Mobile.Domain;
using Torritix.PrintStand.Mobile.Services;

namespace Torritix.PrintStand.Mobile.ViewModels {
	public class PurchaseViewModel {
		public IPurchasable Purhcasable { get; private set; }
		public ItemPaymentViewModel PaymentViewModel { get; private set; }
		
		private IServiceFactory factory;
		
		public PurchaseViewModel(IServiceFactory factory, IPurchasable purchasable, ItemPaymentViewModel paymentViewModel)
		{
			this.Purhcasable = purchasable;
			this.PaymentViewModel = paymentViewModel;
			
			this.factory = factory;
		}
		
		private Product product;
		public Product Product {
			get
			{
				if(product == null)
					product = factory.Products.ProductForPaymentModel(this.PaymentViewModel);
				
				return product;
			}
		}
		
		public IPurchasable Owner {
			get {
				IPurchasable owner = this.Purhcasable;
				
				while(owner != null)
				{
					// A match needs both the item id, compared as text, and the item type; if the
					// chain runs out without a match, Owner returns null.
					bool found = (owner.ItemId == this.PaymentViewModel.ItemId.ToString()) &&
						(owner.ItemType.ToString() == this.PaymentViewModel.ItemType);
                    if(found)
                        break;
                
					owner = owner.Parent;
                
				}
				return owner;
			}
		}
		public void RequestPurchase()
		{
			if(this.factory.Reachability.IsServiceReachable)
			{
				this.Product.PaymentModelInstance = this.PaymentViewModel;
				this.factory.Purchases.Purchase(Product);
			}
			else
			{
				factory.Messages.ShowError(factory.Strings.NO_INTERNET_CONNECTION, 1000);
			}
		}
	}



}
