/*
 * Groundwork for the service layer: typed repositories fetch items by id and broadcast changes as
 * RepositoryChangedEventArgs with a string-keyed Data dictionary, while other abstract bases
 * attach an ILoger to a service, keep ServiceCommand objects in a cache with Run and Stop, and
 * describe a command by URL and method.
 */
using System;
using ValvoLin.Utilities.Logers;

namespace ValvoLin.Utilities.Services {
	
	public class RepositoryChangedEventArgs : EventArgs
	{
		public RepositoryChangedEventArgs ()
		{
            // The parameterless form starts with an empty dictionary, so handlers can read Data
            // without a null check.
            Data = new System.Collections.Generic.Dictionary<string, object>();
		}

        public RepositoryChangedEventArgs(System.Collections.Generic.Dictionary<string, object> data)
		{
            Data = data;
		}

        public System.Collections.Generic.Dictionary<string, object> Data { get; private set; }
	}
	
	public abstract class RepositoryServiceBase<T> : IRepositoryService<T>, IService
	{
		public abstract T ById(object id);
		
		public event EventHandler<RepositoryChangedEventArgs> OnRepositoryDataChanged;
		
		/// <summary>
		/// The caller's sender is forwarded as given rather than this repository; nothing happens
		/// when no handler is attached.
		/// </summary>
		public void NotifyRepositoryDataChanged(object sender, RepositoryChangedEventArgs args){
			if (this.OnRepositoryDataChanged != null) {
				this.OnRepositoryDataChanged (sender, args);
			}
		}
		
		public virtual bool IsOnline{
			get{return false;}	
		}
	}
	
	public class RepositoryServiceBase : ServiceBase
    {
    }
	        
	public abstract class ServiceBaseWithLoger : ServiceBase
	{
		public ServiceBaseWithLoger (ILoger loger)
		{
			Loger = loger;
		}
		
		public ILoger Loger { get; protected set; }
	}
	
	public abstract class ServiceCommandCache
    {
		public ServiceCommandCache()
		{
		}
		
		public abstract void StoreCommand(ServiceCommand command);
		
		public abstract void Run();
		
		public abstract void Stop();
		
		public bool IsRunning { get; protected set; }
	}
	
	public abstract class ServiceCommand
	{
		public ServiceCommand (string url)
		{
			ServiceUrl = url;
		}
		
		public string ServiceUrl { get; set; }
		
		public string Method { get; set; }
	}
}
