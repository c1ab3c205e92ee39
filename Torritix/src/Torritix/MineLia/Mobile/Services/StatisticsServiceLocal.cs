/*
 * Keeps issue statistics and item ratings in a local SQLite database through SQLiteFluent:
 * per-issue counts of downloads, opens and opens still to upload, each user's own rating of an
 * item, and a per-item count and sum of ratings. The constructor creates the three tables before
 * any query runs. Rating methods find the current user through the service factory. Queries build
 * their SQL by string formatting, so text values go through SqlText first. The async variants run
 * the synchronous methods on the task pool.
 */
using System.Threading.Tasks;
using ValvoLin.Utilities.SQLite;
using Torritix.PrintStand.Mobile.Domain;
using Torritix.PrintStand.Mobile.Services;
using System;
using ValvoLin.Utilities.Services;

namespace Torritix.MineLia.Mobile.Services
{
    public class StatisticsServiceLocal : ServiceBase, IStatisticsServiceLocal
    {
        private IServiceFactory factory;
        private readonly SQLiteFluent db;

        public StatisticsServiceLocal(IServiceFactory factory, string dbPath)
        {
            this.factory = factory;
            db = new SQLiteFluent(dbPath);
            // Tables are created here so that every later query can assume they exist.
            db.OpenConnection(conn => {
                conn.CreateTable<IssueStats>();
                conn.CreateTable<ItemRating>();
                conn.CreateTable<UserItemRating>();
            });
        }

        /// <summary>
        /// Doubles each single quote so a value can sit inside a quoted SQL literal, e.g. it's
        /// becomes it''s; null stays null.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        private bool IssueIdExists(Issue issue) {
            var i = db.QueryFirstOrDefault<IssueStats>("select * from IssueStats where IssueId = {0}", issue.Id);
            return i != null;
        }

        /// <summary>
        /// Counts a download by adding one to the issue's existing row, or by creating the row with
        /// one download and no opens. Returns the same issue object.
        /// </summary>
        public Issue NotifyIssueDownload(Issue issue)
        {
            var exists = this.IssueIdExists(issue);
            if (exists)
            {
                db.Query<IssueStats>("UPDATE IssueStats SET Downloads = Downloads + 1 WHERE IssueId = {0}", issue.Id);
            }
            else
            {
                db.Insert(new IssueStats
                {
                    IssueId = issue.Id,
                    Downloads = 1,
                    Opens = 0,
                    OpensToUpload = 0
                });
            }
            return issue;
        }

        /// <summary>
        /// Counts an open. When networkState is false, the open is also added to OpensToUpload, the
        /// count of opens still to be sent. An issue with no row gets one that records a single
        /// download and a single open.
        /// </summary>
        public Issue NotifyIssueOpened(Issue issue, bool networkState)
        {
            var exists = this.IssueIdExists(issue);
            if (exists)
            {
                var Q = string.Format("UPDATE IssueStats SET Opens = Opens + 1 WHERE IssueId = {0}", issue.Id);
                if (!networkState)
                {
                    Q = string.Format("UPDATE IssueStats SET Opens = Opens + 1, OpensToUpload = OpensToUpload + 1 WHERE IssueId = {0}", issue.Id);
                }
                db.NoQuery(Q);
            }
            else
            {
                db.Insert(new IssueStats {
                    IssueId = issue.Id,
                    Downloads = 1,
                    Opens = 1,
                    OpensToUpload = 0
                });
            }
            return issue;
        }

        public bool NotifyPageSwipe(Issue issue, int pageTo)
        {
            throw new NotSupportedException();
        }

        public Task<ItemRating> RateItemAsync(ProductItemType itemType, string itemId, int rating)
        {
            return Task.Factory.StartNew<ItemRating>(() => { return RateItem(itemType, itemId, rating);});
        }

        /// <summary>
        /// Stores the current user's rating and keeps the item's aggregate in step, or returns null
        /// without writing when no user is signed in. A re-rating first removes the old value, so
        /// the count stays the same: with count 10 and sum 40, changing a 3 to a 5 gives count 10
        /// and sum 42. The aggregate changes only when an ItemRating row already exists for the
        /// item.
        /// </summary>
        public ItemRating RateItem(ProductItemType itemType, string itemId, int rating)
        {
            var user = factory.Users.GetUser();
            if (user == null) return null;
            // Item id and user id are compared as quoted literals, so both are escaped with
            // SqlText.
            var urating = db.QueryFirstOrDefault<UserItemRating>("select * from UserItemRating where ItemType={0} and ItemId ='{1}' and UserId='{2}'", (int)itemType, SqlText(itemId), SqlText(user.Id));
            var brating = db.QueryFirstOrDefault<ItemRating>("select * from ItemRating where ItemType={0} and ItemId ='{1}'", (int)itemType, SqlText(itemId));
            var isAlreadyRated = urating != null;
            var previousRating = isAlreadyRated ? urating.UserRating : 0;
            UserItemRating newuratings = null;
            if (isAlreadyRated)
            {
                urating.UserRating = rating;
                urating.DateModified = DateTime.UtcNow;
                db.Update(urating);
            }
            else
            {
                newuratings = new UserItemRating {
                    DateAdded = DateTime.UtcNow,
                    DateModified = DateTime.UtcNow,
                    UserRating = rating,
                    ItemId = itemId,
                    UserId = user.Id,
                    ItemType = itemType,
                    IsDeleted = false,
                    Id = Guid.NewGuid().ToString()
                };
                db.Insert(newuratings);
            }
            if (brating != null)
            {
                if (isAlreadyRated)
                {
                    brating.CountRatings -= 1;
                    brating.SumRatings -= previousRating;
                }
                brating.CountRatings += 1;
                brating.SumRatings += rating;
                db.Update(brating);
            }
            // Returns the user's row, whether it was updated or newly added.
            return isAlreadyRated ? urating : newuratings;
        }

        public Task<ItemRating> GetItemRatingAsync(ProductItemType itemType, string itemId)
        {
            return Task.Factory.StartNew<ItemRating>(() => { return GetItemRating(itemType, itemId); });
        }

        /// <summary>
        /// Prefers the user's own rating, with the item's count and sum copied onto it when both
        /// rows exist. Otherwise it returns the user's rating alone, then the item aggregate, then
        /// null. With no signed-in user, only the aggregate is looked up.
        /// </summary>
        public ItemRating GetItemRating(ProductItemType itemType, string itemId)
        {
            var user = factory.Users.GetUser();
            var urating = user == null ? null : db.QueryFirstOrDefault<UserItemRating>("select * from UserItemRating where ItemType={0} and ItemId ='{1}' and UserId='{2}'", (int)itemType, SqlText(itemId), SqlText(user.Id));
            var brating = db.QueryFirstOrDefault<ItemRating>("select * from ItemRating where ItemType={0} and ItemId ='{1}'", (int)itemType, SqlText(itemId));
            bool isAlreadyRated = urating != null;
            bool hasBaseRate = brating != null;

            if (hasBaseRate)
            {
                if (isAlreadyRated)
                {
                    urating.CountRatings = brating.CountRatings;
                    urating.SumRatings = brating.SumRatings;
                    return urating;
                }
            }
            if (isAlreadyRated)
            {
                return urating;
            }
            if (hasBaseRate)
            {
                return brating;
            }
            return null;
        }
        /// <summary>
        /// Writes an aggregate row as given, with a new GUID id if it has none. A row with the same
        /// key is replaced.
        /// </summary>
        public ItemRating SaveItemRating(ItemRating r)
        {   
            if (r.Id == null) r.Id = Guid.NewGuid().ToString();
            db.InsertOrReplace(r);
            return r;
        }
    }
}
