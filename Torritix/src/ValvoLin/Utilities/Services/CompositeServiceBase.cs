/*
 * Base for a service that fronts one master instance of T plus a list of slave instances, which
 * can be given at construction or added later.
 */
using System.Collections.Generic;

namespace ValvoLin.Utilities.Services
{
    public abstract class CompositeServiceBase<T> : ServiceBase
    {
        public CompositeServiceBase (T master)
        {
            MasterService = master;
            SlaveServices = new List<T>();
            // Syncing defaults to on, while Enabled keeps the bool default of false until it is
            // set.
            SyncMasterWithSlaves = true;
        }

        public CompositeServiceBase (T master, params T[] slaves)
            : this(master)
        {
            SlaveServices.AddRange(slaves);
        }

        public bool SyncMasterWithSlaves { get; set; }

        public bool Enabled { get; set; }

        public T MasterService { get; protected set; }

        public List<T> SlaveServices { get; private set; }

        public void AddSlaveService(T service)
        {
            SlaveServices.Add(service);
        }
    }
}
