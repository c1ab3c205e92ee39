using System.Collections.Generic;
using System.Threading.Tasks;
using Torritix.PrintStand.Mobile.Domain;
using ValvoLin.Utilities.Services;

namespace Torritix.PrintStand.Mobile.Services
{
	/// <summary>
	/// Publication categories.
	/// </summary>
	public interface ICategoriesService : IService
	{
		List<Category> GetCategories ();
		Task<List<Category>> GetCategoriesAsync ();
		Category SaveCategory (Category category);
		Task<Category> SaveCategoryAsync (Category category);
	}
}
