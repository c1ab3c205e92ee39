/*
 * Keeps a list of title view models built from the publications of the configured app, and serves
 * them through Items as a view that is filtered by name and cached until the filter, the filter
 * switch or the list changes. A refresh, run directly or on a background task, rebuilds the list
 * and drops the cache. The task version then raises a change for Items. The grid cell size is
 * picked from how many titles were loaded, with a bump for filtered results.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Torritix.PrintStand.Mobile.Services;
using Torritix.PrintStand.Mobile.Domain;
using System;
using System.Linq;
using System.ComponentModel;

namespace Torritix.PrintStand.Mobile.ViewModels
{
    public class TitleListViewModel : IRefreshableViewModel, INotifyPropertyChanged, IViewModelWithInitializer
    {
        private List<TitleViewModel> items = new List<TitleViewModel>();
        private bool isInitialized;

        #region INotifyPropertyChanged implementation
        private event PropertyChangedEventHandler propertyChanged;
        public event PropertyChangedEventHandler PropertyChanged {
            add {
                PropertyChangedEventHandler handler = propertyChanged;
                PropertyChangedEventHandler assumed;
                do {
                    assumed = handler;
                    // Lock-free subscribe: if another thread changes the field between the read
                    // and the swap, CompareExchange returns that newer value and the loop combines
                    // again from it.
                    handler = System.Threading.Interlocked.CompareExchange (ref propertyChanged, (PropertyChangedEventHandler)Delegate.Combine (assumed, value), assumed);
                } while (handler != assumed);
            }
            remove {
                PropertyChangedEventHandler handler = propertyChanged;
                PropertyChangedEventHandler assumed;
                do {
                    assumed = handler;
                    handler = System.Threading.Interlocked.CompareExchange (ref propertyChanged, (PropertyChangedEventHandler)Delegate.Remove (assumed, value), assumed);
                } while (handler != assumed);
            }
        }

        public void SendPropertyChanged (string propName)
        {
            // With no subscribers this does nothing.
            if (propertyChanged != null) {
                propertyChanged (this, new PropertyChangedEventArgs (propName));
            }
        }
        #endregion

        public IServiceFactory Factory { get; private set; }

        bool filterEnabled;
        public bool FilterEnabled {
            get {
                return this.filterEnabled;
            }
            set {
                if (filterEnabled != value) {
                    this.filterEnabled = value;
                    // Dropping the cache makes the next read of Items apply the new setting.
                    ClearCache ();
                }
            }
        }

        string filter;
        public string Filter {
            get {
                return filter;
            }
            set {
                if (filter != value) {
                    this.filter = value;
                    ClearCache ();
                }
            }
        }

        List<TitleViewModel> cachedItems;
        private void ClearCache ()
        {
            this.cachedItems = null;
        }

        public TitleListViewModel (IServiceFactory factory)
        {
            Factory = factory;
            // Filter starts as null, so Items returns the whole list until a filter text is set.
            FilterEnabled = true;
        }

        public bool IsRefreshing { get; private set; }
        public List<TitleViewModel> Items {
            get {
                if (cachedItems != null) {
                    return cachedItems;
                }

                if (FilterEnabled && !string.IsNullOrEmpty (Filter)) {
                    // Both sides are lowercased, so a filter of "ab" matches a name such as "LAB
                    // Weekly"; FindAll returns a new list each time the cache is rebuilt.
                    cachedItems = items.FindAll (p => p.TitleName.ToLower ().Contains (Filter.ToLower ()));
                } else {
                    // The backing list itself is returned, not a copy; a refresh swaps in a new
                    // list, so earlier callers keep the list they were given.
                    cachedItems = items;
                }

                return cachedItems;
            }
            // Replacing the list raises no PropertyChanged; callers that bind to Items must notify
            // on their own.
            set {
                items = value;
                ClearCache ();
            }
        }

        /// <summary>
        /// The search runs over the filtered view, so the index is a position within Items as
        /// currently filtered, and an id that is loaded but filtered out gives -1.
        /// </summary>
        public int IndexOfItemWithId (int titleId)
        {
            var match = Items.FirstOrDefault (p => p.Title.Id == titleId);

            if (match != null) {
                return Items.IndexOf (match);
            } else {
                return -1;
            }
        }

        public Task RefreshItemsAsync (int limit = -1, int offset = 0)
        {
            IsRefreshing = true;

            // The load runs on a task; the continuation raises the Items change only when the
            // refresh reports a change, then clears IsRefreshing.
            var result = Task.Factory.StartNew (() => {
                return RefreshItemsWithChangeCheck (limit, offset);
            }).ContinueOnCurrentThread ((r) => {
                if (r.Result) {
                    SendPropertyChanged ("Items");
                }
                IsRefreshing = false;
            });

            return result;
        }

        /// <summary>
        /// Unlike the task version, this neither raises a change for Items nor touches
        /// IsRefreshing.
        /// </summary>
        public void RefreshItems (int limit = -1, int offset = 0)
        {
            RefreshItemsWithChangeCheck (limit, offset);
        }

        /// <summary>
        /// Size comes from the full loaded count, not the filtered count: 25 titles give Large, 15
        /// give Medium, and 8 give Small, or Medium when a filter is active.
        /// </summary>
        public TitleGridCellType CellTypeForItemAt (int index)
        {
            var isFiltered = FilterEnabled && !string.IsNullOrEmpty (Filter);

            var isLargeSize = this.items.Count > 20;
            var isMediumSize = !isLargeSize && this.items.Count > 10;
            var isSmallSize = !isMediumSize && !isLargeSize;

            if (isFiltered) {
                //Use medium cells instead of small ones for filtered results as filters return only a few titles
                if (isSmallSize) {
                    return TitleGridCellType.Medium;
                }
            }

            return isSmallSize ? TitleGridCellType.Small : (isMediumSize ? TitleGridCellType.Medium : TitleGridCellType.Large);
        }

        /// <summary>
        /// This always returns true, so the task refresh always raises a change for Items.
        /// </summary>
        public bool RefreshItemsWithChangeCheck (int limit = -1, int offset = 0)
        {
            var app = Factory.Configuration.GetConfig ();
            var titles = Factory.Publications.ForApp (app.ApplicationIdentifier, false, false);

            // A new list is built and swapped in, so ClearCache below is what forces a filtered view to
            // be rebuilt.
            items = titles.ConvertAll (title => new TitleViewModel (Factory, title));

            ClearCache ();

            return true;
        }

        #region IViewModelWithInitializer implementation

        /// <summary>
        /// Only the flag is set here; because IsInitialized has a public setter, setting it to
        /// false lets a later call pass this check again.
        /// </summary>
        public void Initialize()
        {
            if (isInitialized) {
                return;
            }

            isInitialized = true;

        }

        public bool IsInitialized {
            get {
                return isInitialized;
            }
            set {
                isInitialized = value;
            }
        }

        #endregion
    }
}
