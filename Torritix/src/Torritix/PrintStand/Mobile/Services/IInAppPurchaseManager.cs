using Torritix.PrintStand.Mobile.Domain;

namespace Torritix.PrintStand.Mobile.Services
{
	/// <summary>
	/// The device's store (in-app billing).
	/// </summary>
	public interface IInAppPurchaseManager
	{
		void SetService (IPurchaseServiceLocal service);
		void Purchase (Product product);
		void RestorePurchases ();
	}
}
