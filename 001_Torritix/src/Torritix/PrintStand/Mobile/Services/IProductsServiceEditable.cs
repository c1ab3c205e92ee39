using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Torritix.PrintStand.Mobile.Domain;
using ValvoLin.Utilities.Services;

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
