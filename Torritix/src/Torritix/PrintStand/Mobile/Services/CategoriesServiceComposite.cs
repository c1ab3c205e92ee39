using System;
using System.Collections.Generic;
using Torritix.PrintStand.Mobile.Domain;
using ValvoLin.Utilities.Services;
using System.Threading.Tasks;

namespace Torritix.PrintStand.Mobile.Services
{
	/// <summary>
	/// Category service that serves reads and saves from a master service and can copy the results
	/// to slave services. Each result is passed to SyncIfSet, which pushes it to every slave only
	/// while SyncMasterWithSlaves is set; the master's result is returned either way.
	/// </summary>
	public class CategoriesServiceComposite : CompositeServiceBase<ICategoriesService>, ICategoriesService
	{
		public CategoriesServiceComposite(ICategoriesService master) :
			base(master)
		{
		}
		
		public CategoriesServiceComposite(ICategoriesService master, params ICategoriesService[] slaves) : 
			base(master,slaves)
		{
		}
		
		#region ICategoriesService implementation
		
		public List<Category> GetCategories ()
		{
			var result = MasterService.GetCategories ();				
			SyncIfSet (result);			
			return result;
		}
		
		public Task<List<Category>> GetCategoriesAsync()
		{
			return Task.Factory.StartNew<List<Category>>(()=>GetCategories());
		}

		public Category SaveCategory (Category category)
		{
			var result = MasterService.SaveCategory (category);
			var data = new List<Category>();
			data.Add (result);
			
			SyncIfSet (data);
			
			return result;
		}
		
		public Task<Category> SaveCategoryAsync (Category category)
		{
			// The category is passed as the task's state object and cast back inside the task.
			return Task.Factory.StartNew<Category>(p=> SaveCategory(p as Category),category);
		}
		
		void SyncIfSet (IEnumerable<Category> categories)
		{
			if (SyncMasterWithSlaves) {
				SyncCategories (categories);
			}
		}
		
		void SyncCategories (IEnumerable<Category> categories)
		{
			// With two slaves and three categories, SaveCategory runs six times, slave by slave.
			foreach (var slaveService in SlaveServices) {
				using (var context=new ServiceSyncContext(MasterService, slaveService))
				foreach (var category in categories) {
					try {				
						slaveService.SaveCategory (category);
					} catch (Exception e) {
						// The first failing save ends the whole sync: the error is wrapped with
						// the master and slave context, and later categories and slaves are
						// skipped.
						throw new ServiceSyncException (context, "Problem saving category",e);
					}
				}
			}
		}
		#endregion
	}

}
