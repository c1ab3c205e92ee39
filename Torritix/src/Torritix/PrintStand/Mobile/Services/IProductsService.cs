using System.Collections.Generic;
using Torritix.PrintStand.Mobile.Domain;
using ValvoLin.Utilities.Services;

namespace Torritix.PrintStand.Mobile.Services
{
	/// <summary>
	/// The store products of the app, its titles and issues.
	/// </summary>
	public interface IProductsService : IService
	{
		List<Product> ForApp (bool forceRemote = false, bool skipSync = false);
		List<Product> ForPublication (Publication title);
		Product ByValue (string productId);
		Product ProductForPaymentModel (ItemPaymentModel model);
	}
}
