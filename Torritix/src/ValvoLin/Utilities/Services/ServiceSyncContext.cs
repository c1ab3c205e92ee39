/*
 * Names the master and slave IService pair involved in a sync; disposing only clears both
 * references and releases nothing else.
 */
using System;

namespace ValvoLin.Utilities.Services
{
    public class ServiceSyncContext : IDisposable
    {
		public ServiceSyncContext(IService master, IService slave)
		{
			Master = master;
			Slave = slave;
		}
		
		public IService Master {get; private set;}
		
		public IService Slave {get;private set;}
		
		public void Dispose ()
		{
			Master = null;
			Slave = null;
		}
	}
}
