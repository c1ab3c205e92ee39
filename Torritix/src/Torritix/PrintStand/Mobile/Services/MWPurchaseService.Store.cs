using System;
using System.Collections.Generic;
using Torritix.PrintStand.Mobile.Domain;

namespace Torritix.PrintStand.Mobile.Services
{
	/// <summary>
	/// The purchase calls that only the device's store and the local records answer: the remote
	/// service has no store, no cache and no per-title list, so buying and the store manager are
	/// not supported here (PurchaseServiceComposite sends them to its local service).
	/// </summary>
	public partial class MWPurchaseService
	{
		public void Purchase (Product product)
		{
			throw new NotSupportedException ();
		}

		public bool HasPaidItems ()
		{
			throw new NotSupportedException ();
		}

		/// <summary>
		/// Nothing is cached here.
		/// </summary>
		public void ResetCache ()
		{
		}

		public void SetInAppPurchaseManager (IInAppPurchaseManager manager)
		{
			throw new NotSupportedException ();
		}

		public void DiscardInAppPurchaseManager (IInAppPurchaseManager manager)
		{
			throw new NotSupportedException ();
		}

		public List<UserProductPurchase> GetPublicationPurchases (Publication pub)
		{
			throw new NotSupportedException ();
		}
	}
}
