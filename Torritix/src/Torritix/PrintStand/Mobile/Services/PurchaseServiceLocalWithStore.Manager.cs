using System;

namespace Torritix.PrintStand.Mobile.Services
{
	public partial class PurchaseServiceLocalWithStore
	{
		/// <summary>
		/// The store manager reports its purchases to this service, and becomes the app's one
		/// manager.
		/// </summary>
		public void SetInAppPurchaseManager (IInAppPurchaseManager manager)
		{
			manager.SetService (this);
			InAppPurchaseManager.SetInstance (manager);
		}

		public void DiscardInAppPurchaseManager (IInAppPurchaseManager manager)
		{
			InAppPurchaseManager.DiscardInstance ();
		}
	}
}
