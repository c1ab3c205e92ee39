/*
 * Serves publications from a local store first and refreshes that store from a remote service. The
 * synchronous reads return what the local store held at call time. A StartNew task or the base
 * class's SyncTask then fetches remote data and writes it through SaveToLocal, which saves both
 * publications and their last issues. A continuation then raises NotifyRepositoryDataChanged. ById
 * and ForApp key their refreshes on per-item sync tokens and use the base class's
 * Activate/Deactivate, SaveSyncLog and IsRefreshNeeded, while search and category listing query
 * the remote on every call.
 */
namespace Torritix.PrintStand.Mobile.Services
{
    using System;
    using System.Collections.Generic;

    using Torritix.PrintStand.Mobile.Domain;
    using ValvoLin.Utilities.Services;
    using System.Threading.Tasks;
    using ValvoLin.Utilities.Logers;

    public class PublicationsServiceWithLocalCache : ServiceBaseWithSyncCheck, IPublicationsService
    {
        /// <summary>
        /// ByIdTag, ByIdCategoryTag and SearchPubTag label the logged failures of the background
        /// id, category and search fetches.
        /// </summary>
        private const string ByIdTag = "PublicationByIdRemoteTag";
        private const string ByIdCategoryTag = "PublicationByIdRemoteCategory";
        private const string ForAppTag = "ForAppRemoteTag";
        private const string SearchPubTag = "SearchForPublicationTagRemote";


        private IPublicationsService remote;
        private IPublicationsServiceEditEnabled local;
        /// <summary>
        /// Supplies the database path, the configuration, the logger used for failures, and the
        /// issues service that SaveToLocal writes last issues into.
        /// </summary>
        private IServiceFactory factory;
        private TorritixConfiguration config;

        public PublicationsServiceWithLocalCache(IServiceFactory factory, IPublicationsService remote, IPublicationsServiceEditEnabled local, ValvoLin.Utilities.Logers.ILoger loger)
            : base(factory.DatabasePath)
        {
            this.factory = factory;
            this.Loger = loger;

            this.remote = remote;
            this.local = local;

            // Configuration is read once, here. ById takes its refresh interval from it.
            this.config = factory.Configuration.GetConfig();
        }

        #region ILogable Members

        public ValvoLin.Utilities.Logers.ILoger Loger { get; set; }

        #endregion



        #region IPublicationsServiceLocal Members

        public IPublicationsServiceEditEnabled Local
        {
            get { return local; }
        }

        #endregion

        #region IPublicationsService_Remote Members

        public IPublicationsService Remote
        {
            get { return remote; }
        }

        #endregion

        #region IPublicationsService_Common Members

        public string GetPublicationCoverUrl(int publicationId)
        {
            return this.remote.GetPublicationCoverUrl(publicationId);
        }

        #endregion

        #region Search

        public List<Publication> SearchPublications(SearchCriteria criteria)
        {
            // Local matches are returned at once. The remote search below finishes later, and its
            // results reach callers only through the change notification.
            List<Publication> result = local.SearchPublications(criteria);

            Task.Factory.StartNew(
                () =>
                {
                    var res = remote.SearchPublications(criteria);

                    SaveToLocal(res);

                    return res;
                }
            ).ContinueOnCurrentThread(
                (r) =>
                {
                    if (r.IsFaulted)
                    {
                        // A failed remote search is logged under SearchPubTag.
                        factory.Loger.LogException(SearchPubTag, r.Exception);

                        throw r.Exception;
                    }

                    // Reached only when the remote fetch and the local save both succeeded.
                    base.NotifyRepositoryDataChanged(this, new RepositoryChangedEventArgs());
                }
            );

            return result;
        }

        #endregion

        #region publications By Id
        /// <summary>
        /// Activate runs before the task starts, and Deactivate runs in the continuation whether
        /// the fetch succeeded or failed. The sync time is logged before the fetched publication is
        /// saved locally.
        /// </summary>
        private void GetPublicationRemote(object id, string syncToken)
        {
            this.Activate(syncToken);
            Task.Factory.StartNew(
                () =>
                {
                    var res = this.remote.ById(id);

                    this.SaveSyncLog(syncToken, DateTime.Now);

                    this.Local.Save(res);
                }
            ).ContinueOnCurrentThread(
                (res) =>
                {
                    this.Deactivate(syncToken);
                    if (res.IsFaulted)
                    {
                        // The failure is logged and swallowed, so no change notification is raised
                        // for this id.
                        this.factory.Loger.LogExceptionAsync(ByIdTag, res.Exception);
                        return;
                    }

                    this.NotifyRepositoryDataChanged(this, new RepositoryChangedEventArgs());
                }
            );
        }
        public Publication ById(object id)
        {
            // One token per id, so each publication keeps its own sync record. For example, id 5
            // gives PublicationById-5.
            string syncToken = "PublicationById-" + id.ToString();
            Publication result = null;

            try
            {
                result = this.local.ById(id);

                // A publication found locally is still refetched in the background once the
                // configured GetPublicationById interval is due. The local copy is returned
                // meanwhile.
                if (this.IsRefreshNeeded(syncToken, this.config.ContentSyncIntervals.GetPublicationById))
                {
                    GetPublicationRemote(id, syncToken);
                }
            }
            catch (IdentifierDoesNotExistsException)
            {
                // A publication missing locally starts a background fetch, and this call returns
                // null. The data becomes available after the change notification.
                GetPublicationRemote(id, syncToken);
            }

            return result;
        }


        #endregion

        #region IpublicationsService Members

        public List<Publication> GetPublicationsByCategory(int categoryId, PublicationFilterTypes filter)
        {
            // Follows the same pattern as search. Here a failed remote fetch is logged under
            // ByIdCategoryTag and ends without a notification.
            List<Publication> result = local.GetPublicationsByCategory(categoryId, filter);

            Task.Factory.StartNew(
                () =>
                {
                    var remRes = remote.GetPublicationsByCategory(categoryId, filter);

                    SaveToLocal(remRes);
                }
            ).ContinueOnCurrentThread(
                (remRes) =>
                {
                    if (remRes.IsFaulted)
                    {
                        factory.Loger.LogException(ByIdCategoryTag, remRes.Exception);
                        return;
                    }

                    base.NotifyRepositoryDataChanged(this, new RepositoryChangedEventArgs());
                }
            );

            return result;
        }

        public List<Publication> GetUserPublications(User user)
        {
            throw new NotImplementedException();
        }

        public Task<List<Publication>> GetTitlesForAppAsync(string applicationIdentifier)
        {
            throw new NotImplementedException();
        }
        #endregion

        #region adapters
        static Func<Task<List<Publication>>, List<Publication>> afr = (t) => t.Result;

        /// <summary>
        /// The id travels as StartNew's state object and is cast back to int inside. The task's
        /// result is null when the publication is not yet stored locally.
        /// </summary>
        public Task<Publication> GetByIdAsync(int id)
        {
            return Task.Factory.StartNew(
                (c) =>
                {
                    var userId = (int)c;
                    return ById(userId);
                },
                id
            );
        }

        /// <summary>
        /// These wrappers move the local-first reads onto a pool thread. Any background refresh
        /// those reads start still runs on its own task.
        /// </summary>
        public Task<List<Publication>> GetPublicationsByCategoryAsync(int categoryId, PublicationFilterTypes filter)
        {
            return Task.Factory.StartNew(
                () => GetPublicationsByCategory(categoryId, filter)
            );
        }

        public Task<List<Publication>> SearchPublicationsAsync(SearchCriteria criteria)
        {
            return Task.Factory.StartNew(
                () => { return SearchPublications(criteria); }
            );
        }

        public Task<List<Publication>> GetUserPublicationsAsync(User user)
        {
            throw new NotImplementedException();
        }
        #endregion


        /// <summary>
        /// Has three modes. With forceRemote it fetches and saves synchronously before notifying,
        /// yet still returns the list read from the local store before the fetch. Otherwise, unless
        /// skipSync is set, a background SyncTask refreshes the store when IsRefreshNeeded allows.
        /// With skipSync only local data is read.
        /// </summary>
        public List<Publication> ForApp(string applicationIdentifier, bool forceRemote=false, bool skipSync=false)
        {
            // For example, applicationIdentifier abc gives ForApp-abc.
            string syncTag = "ForApp-" + applicationIdentifier;
            List<Publication> result = this.local.ForApp(applicationIdentifier, false, false );

            if (forceRemote)
            {
                // The finally deactivates the tag even when the remote call throws. In that case
                // the exception propagates, and neither the sync log nor the notification happens.
                this.Activate(syncTag);
                try
                {
                    List<Publication> freshData = this.remote.ForApp(applicationIdentifier, false, false);
                    SaveToLocal(freshData);
                }
                finally
                {
                    this.Deactivate(syncTag);
                }
                this.SaveSyncLog(syncTag, DateTime.Now);
                this.NotifyRepositoryDataChanged(this, new RepositoryChangedEventArgs());
            }
            else if (!skipSync)
            {
                // Uses a fixed interval of 100 here rather than a value from the configuration.
                if (this.IsRefreshNeeded(syncTag, 100))
                {
                    this.SyncTask(
                        syncTag,
                        () =>
                        {
                            List<Publication> freshData = this.remote.ForApp(applicationIdentifier, false, false);
                            SaveToLocal(freshData);
                            return freshData;
                        }
                    ).ContinueOnCurrentThread(
                        (resw) =>
                        {
                            this.NotifyRepositoryDataChanged(this, new RepositoryChangedEventArgs());
                        }
                    );
                }
            }

            return result;
        }

        /// <summary>
        /// Passes forceRemote through, so a forced fetch runs on the pool thread instead of the
        /// caller's thread. The continuation only unwraps the result, and reading Result on a
        /// faulted task rethrows the fault as an AggregateException.
        /// </summary>
        public Task<List<Publication>> ForAppAsync(string applicationIdentifier, bool forceRemote = false)
        {
            return Task.Factory.StartNew(
                () => 
                {
                    return this.ForApp(applicationIdentifier, forceRemote, false);
                }
            ).ContinueOnCurrentThread(
                (Task<List<Publication>> res) =>
                {
                    return res.Result;
                }
            );
        }

        /// <summary>
        /// Saves every publication to the local store. When a publication carries a LastIssue, that
        /// issue is also saved to the issues service's local store, so a later local read can find
        /// both.
        /// </summary>
        private void SaveToLocal(List<Publication> titles)
        {
            foreach (Publication item in titles)
            {
                this.Local.Save(item);
                if (item.LastIssue != null)
                {
                    this.factory.Issues.Local.Save(item.LastIssue);
                }
            }
        }
    }

}
