/*
 * Base adapters that give list adapters a service factory, falling back lazily to the
 * ServiceFactory singleton. The generic version keeps its rows in data, either as a given list or
 * as a snapshot from a DataProvider. RefreshData re-runs that provider before telling the view the
 * data changed.
 */
namespace Torritix.Printstand.Mobile.LannoZa
{
    using System.Collections.Generic;
    using System.Linq;

    using Android.Widget;

    using Torritix.PrintStand.Mobile.Services;
    using Torritix.PrintStand.Mobile.Services.Utils;

    public abstract class TorritixBaseAdapter : BaseAdapter, IFactoryEnabled
    {
        private IServiceFactory factory;

        protected TorritixBaseAdapter()
        {
        }

        public IServiceFactory Factory
        {
            get
            {
                if (this.factory == null)
                {
                    this.factory = ServiceFactory.Instance;
                }

                return factory;
            }

            protected set
            {
                this.factory = value;
            }
        }
    }

    public abstract class TorritixBaseAdapter<T> : BaseAdapter<T>, IFactoryEnabled
    {
        private IServiceFactory factory;
        
        public List<T> data;
   
        public TorritixBaseAdapter(IServiceFactory factory, List<T> items)
            :base()
        {
            // A null factory here falls back to the singleton on the first read.
            this.Factory = factory;
            this.data = items;
            // With a fixed list, RefreshData only notifies the view, and callers change data
            // themselves.
            this.DataProvider = null;
        }

        public TorritixBaseAdapter(IServiceFactory factory, System.Func<IEnumerable<T>> dataProvider)
            : base()
        {
            this.Factory = factory;
            this.DataProvider = dataProvider;
            // The provider runs immediately to fill data, and again on each RefreshData.
            this.data = dataProvider().ToList();
        }

        public IServiceFactory Factory
        {
            get
            {
                if (this.factory == null)
                {
                    this.factory = ServiceFactory.Instance;
                }

                return factory;
            }

            protected set
            {
                this.factory = value;
            }
        }

        public System.Func<IEnumerable<T>> DataProvider { get; set; }

        public void RefreshData()
        {
            if (this.DataProvider != null)
            {
                // ToList takes a snapshot, so later changes to the provider's source appear only
                // after the next RefreshData.
                this.data = this.DataProvider().ToList();
            }

            this.NotifyDataSetChanged();
        }

        public override T this[int position]
        {
            get { return this.data[position]; }
        }

        public override int Count
        {
            get { return this.data.Count; }
        }

        /// <summary>
        /// References are dropped before the base disposes, so the adapter holds nothing
        /// afterwards; Count and the indexer must not be used after disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            this.factory = null;
            this.DataProvider = null;
            this.data = null;
            base.Dispose(disposing);
        }
    }
}
