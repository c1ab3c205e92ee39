/*
 * Each method returns the local store's result and does not wait for the server. Errors from a
 * background server call are only logged under the STATISTICS_SERVICE tag and never reach the
 * caller. Remote and Local are settable properties, so either store can be swapped after
 * construction. Page swipes are not supported.
 */
using System;
using ValvoLin.Utilities.Services;
using Torritix.PrintStand.Mobile.Domain;
using Torritix.PrintStand.Mobile.Services;
using System.Threading.Tasks;

namespace Torritix.MineLia.Mobile.Services
{
    /// <summary>
    /// Writes statistics to the local store first and then, for downloads, online opens and ratings,
    /// sends them to the server in the background.
    /// </summary>
    public class StatisticsWithLocalCache : ServiceBaseWithSyncCheck, IStatisticsService
    {
        private IServiceFactory factory;
        public StatisticsWithLocalCache(IServiceFactory factory,
            string dbPath,
            IStatisticsService remote,
            IStatisticsServiceLocal local,
            long updateInterval,
            bool networkState) : base(dbPath)
        {
            this.factory = factory;
            Local = local;
            Remote = remote;
        }

        public string AuthorisationToken
        {
            get
            {
                if (string.IsNullOrEmpty(factory.Users.AuthorisationToken)) throw new NotAuthorizedServiceException("Bookmarks Service cannot be accesses when not authorized");
                return factory.Users.AuthorisationToken;
            }
        }

        public IStatisticsService Remote { get; set; }

        public IStatisticsServiceLocal Local { get; set; }

        /// <summary>
        /// The issue returned by the local store is what gets sent to the server and returned to
        /// the caller.
        /// </summary>
        public Issue NotifyIssueDownload(Issue issue)
        {
            var res = Local.NotifyIssueDownload(issue);
            Task.Factory.StartNew<Issue>(() =>
            {
                return Remote.NotifyIssueDownload(res);
            }).ContinueWith((resp) =>
                  {
                      if (resp.IsFaulted)
                      {
                          factory.Loger.LogException("STATISTICS_SERVICE", resp.Exception, true, null);
                      }
                  });
            return res;
        }

        public Issue NotifyIssueOpened(Issue issue, bool networkState)
        {
            Issue res;
            // With no network the open goes only to the local store, which then also counts it in
            // OpensToUpload. No method of this class sends those counts later.
            if (networkState){
                res = Local.NotifyIssueOpened(issue, networkState);
                Task.Factory.StartNew<Issue>(() =>
                {
                    return Remote.NotifyIssueOpened(res, networkState);
                }).ContinueWith((resp) =>
                      {
                          if (resp.IsFaulted)
                          {
                              factory.Loger.LogException("STATISTICS_SERVICE", resp.Exception, true, null);
                          }
                      });
            }
            else {
                res = Local.NotifyIssueOpened(issue, networkState);
            }
            return res;
        }

        public bool NotifyPageSwipe(Issue issue, int pageTo)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Ratings are read from the local store; a new rating is stored there and sent to the
        /// server in the background, like downloads.
        /// </summary>
        public async Task<ItemRating> RateItemAsync(ProductItemType itemType, string itemId, int rating)
        {
            // The local rating is awaited and becomes the return value. The server call is started
            // without being awaited, so it may finish after this method returns.
            var f = await Local.RateItemAsync(itemType, itemId, rating);
            Remote.RateItemAsync(itemType, itemId, rating).ContinueWith(resp => { if (resp.IsFaulted) factory.Loger.LogException("STATISTICS_SERVICE", resp.Exception, true, null); });
            return f;
        }

        public async Task<ItemRating> GetItemRatingAsync(ProductItemType itemType, string itemId)
        {
            return await Local.GetItemRatingAsync(itemType, itemId);
        }
    }
}
