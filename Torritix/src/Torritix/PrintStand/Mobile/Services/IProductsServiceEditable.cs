using System.Collections.Generic;
using Torritix.PrintStand.Mobile.Domain;

namespace Torritix.PrintStand.Mobile.Services
{
	/// <summary>
	/// A products service that stores products.
	/// </summary>
	public interface IProductsServiceEditable : IProductsService
	{
		void Save (Product product);
		void SaveAll (List<Product> products);
		void Delete (Product product);
	}
}
