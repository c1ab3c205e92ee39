using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Torritix.PrintStand.Mobile.Domain;
using Torritix.PrintStand.Mobile.Domain.Annotations;
using Newtonsoft.Json;
using ValvoLin.Utilities.Services;
using ValvoLin.Utilities.SQLite;

namespace Torritix.PrintStand.Mobile.Services
{
    public class IssuesServiceLocal : ServiceBase, IIssuesService, IIssuesServiceEditEnabled
    {
        private DateTime lastUpdateTime = DateTime.MinValue;

        private long updateInterval;

        private SQLiteFluent db;

        private IServiceFactory factory;

        public IssuesServiceLocal(IServiceFactory factory, string dbPath)
        {
            db = new SQLiteFluent(dbPath);
            updateInterval = -1;
            this.factory = factory;
            new SQLiteFluent(dbPath).OpenConnection(conn =>
                                                        {
                                                            conn.CreateTable<Issue>();
                                                            conn.CreateTable<UserPurchase>();
                                                            conn.CreateTable<VideoAnnotation>();
                                                            conn.CreateTable<MyLibraryItem>();
                                                        });
        }

        public IIssuesServiceEditEnabled Local
        {
            get { return this; }
        }

        private static string SqlText(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }

        private string BaseQuery()
        {
            var user = factory.Users.GetUser();
            if (user != null)
            {
                return
                    @"select i.*, p.Title as PublicationTitle, mli.DateModified as LastDateDownloaded
					from Issue as i 
					left join Publication as p on p.Id = i.PublicationId
					left join MyLibraryItem as mli on i.Id=mli.IssueId and UserId='" + SqlText(user.Id) +
                    @"' and mli.IsDeleted=0 ";
            }
            else
            {
                return "select i.* from Issue i ";
            }
        }

        public List<Issue> GetIssuesForPublication(int publicationId, bool forceUpdate = false, int limit = -1,
                                                   int offset = 0)
        {
            var l = limit >= 0 ? limit : 100000;
            var q = BaseQuery() +
                    string.Format("where i.PublicationId={0} order by i.[DatePublished] desc LIMIT {1} OFFSET {2}",
                                  publicationId, l, offset);
            var issues = GetIssuesWithQuery(q);
            if(issues.Count>0)
                issues[0].IsNewest = true;
            return issues;
        }

        public Issue GetLastIssueForPublication(int id)
        {
            return GetIssuesForPublication(id, limit: 1).FirstOrDefault();
        }

        public List<Issue> WithIds(IEnumerable<int> issueIds)
        {
            string ss = BaseQuery() + "where i.Id in ({0})";
            return db.Query<Issue>(ss, string.Join(",", issueIds));
        }

        public List<Issue> GetIssues(int limit, int offset, DateTime? lastCheckDate = null)
        {
            //Gets latest issues for all publications.
            string q = BaseQuery() + "where i.Id in (";
                   q += "select Id from Issue where PublicationId = i.PublicationId ";
                   q += "order by DatePublished desc ";
                   q += "LIMIT {0} OFFSET {1}) ";
                   q += "order by PublicationId asc, DatePublished desc";
                   q = string.Format(q, limit, offset);
            return GetIssuesWithQuery(q);
        }

        public int MyLibraryIssuesCount(bool includeDeleted = false)
        {
            var user = factory.Users.GetUser();
            var delQuery = !includeDeleted ? "and mli.IsDeleted=0" : string.Empty;
            var query = string.Format("select count(*) from Issue i join MyLibraryItem mli on mli.IssueId = i.Id where mli.UserId='{1}' {0} order by [DatePublished], [Order], [Id]",
                delQuery,
                SqlText(user.Id));
            return db.Scalar<int>(query);
        }

        public List<Issue> GetMyLibraryIssues(bool includeDeleted = false)
        {
            try
            {
                var user = factory.Users.GetUser();
                var delQuery = !includeDeleted ? "and mli.IsDeleted=0" : string.Empty;
                var query = string.Format("select i.*, p.Title as PublicationTitle, mli.DateModified as LastDateDownloaded" +
                                          " from Issue i" +
                                          " left join Publication as p on p.Id = i.PublicationId" +
                                          " join MyLibraryItem mli on mli.IssueId = i.Id " +
                                          " where mli.UserId='{1}' {0} order by LastDateDownloaded desc",
                                          delQuery,
                                          SqlText(user.Id));
                return GetIssuesWithQuery(query);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private List<Issue> GetIssuesWithQuery(string query)
        {
            List<Issue> result = null;
            result = db.Query<Issue>(query);
            var paymentModels = result.GetPaymentModels(db);
            for (int i = 0; i < result.Count; i++)
            {
                result[i].PaymentModels = paymentModels.FindAll(pm => pm.ItemId == result[i].Id);
                result[i].IsNewest = false;
            }

            System.Diagnostics.Debug.WriteLine(JsonConvert.SerializeObject(result));
            return result;
        }

        public bool LibraryIssueExists(int issueId)
        {
            return
                    db.Scalar<int>(
                        "select count(*) from MyLibraryItem where IssueId={0} and UserId='{1}'",
                        issueId, SqlText(factory.Users.GetUser().Id)) > 0;
        }

        public void AddToMyLibrary(int issueId)
        {
            if (LibraryIssueExists(issueId))
            {
                var r =
                db.Query<MyLibraryItem>("select * from MyLibraryItem where IssueId={0} and UserId='{1}'",
                                  issueId, SqlText(factory.Users.GetUser().Id))[0];
                r.DateModified = DateTime.UtcNow;
                r.IsDeleted = false;
                db.Update(r);
            }
            else
            {
                var gi = new MyLibraryItem
                             {
                                 DateAdded = DateTime.UtcNow,
                                 DateModified = DateTime.UtcNow,
                                 IsDeleted = false,
                                 IssueId = issueId,
                                 UserId = factory.Users.GetUser().Id
                             };
                db.Insert(gi);
            }
        }

        public void RemoveFromMyLibrary(int issueId)
        {
            db.NoQuery("update MyLibraryItem set IsDeleted=1 where IssueId={0} and UserId='{1}'", issueId, SqlText(factory.Users.GetUser().Id));
        }

        public int GetIssueCountForPublication(int publicationId)
        {
            return db.Scalar<int>("select count(*) from Issue where PublicationId={0}", publicationId);
        }

        public Issue ById(object issueId)
        {
            int val = int.Parse(issueId.ToString());
            if (Exists(val))
            {
                return db.Transaction(conn =>
                                          {
                                              try
                                              {
                                                  string q = BaseQuery() + string.Format("where i.Id={0}", issueId);
                                                  var result = GetIssuesWithQuery(q).First();
                                                  var last = GetLastIssueForPublication(result.PublicationId);
                                                  result.IsNewest = last.Id == result.Id;
                                                  result.VideoAnnotations = GetVideos(result);
                                                  System.Diagnostics.Debug.WriteLine(JsonConvert.SerializeObject(result));
                                                  return result;
                                              }
                                              catch (IndexOutOfRangeException ex)
                                              {
                                                  if (ex.Message.Equals("The source sequence is empty"))
                                                  {
                                                      throw new IdentifierDoesNotExistsException("Id does not exists", ex);
                                                  }
                                                  else
                                                  {
                                                      throw new DataStoreException("Error", ex);
                                                  }
                                              }
                                              catch (InvalidOperationException ex)
                                              {
                                                  if (ex.Message.Equals("The source sequence is empty"))
                                                  {
                                                      throw new IdentifierDoesNotExistsException("Id does not exists", ex);
                                                  }
                                                  else
                                                  {
                                                      throw new DataStoreException("Error", ex);
                                                  }
                                              }
                                          });
            }
            else
            {
                throw new IdentifierDoesNotExistsException("Id does not exists", null);
            }
        }

        public Task<List<Issue>> GetIssuesForPublicationAsync(int publicationId)
        {
            return Task.Factory.StartNew(() => GetIssuesForPublication(publicationId));
        }

        public Task<int> GetIssueCountForPublicationAsync(int publicationId)
        {
            return Task.Factory.StartNew(() => GetIssueCountForPublication(publicationId));
        }
        
        public List<VideoAnnotation> GetVideos(Issue issue)
        {
            return
                db.Query<VideoAnnotation>(string.Format("select * from VideoAnnotation where IssueId={0}", issue.Id))
                                        .ToList();
        }

        public VideoAnnotation GetVideoAnnotation(Issue issue, int index)
        {
            var l =
                db.Query<VideoAnnotation>(string.Format("select * from VideoAnnotation where IssueId={0}", issue.Id))
                .ToList();
            return l[index];
        }

        public Issue Save(Issue issue)
        {
            bool exists = Exists(issue.Id);
            if (exists)
            {
                db.Update(issue);
                db.NoQuery(string.Format("delete from VideoAnnotation where IssueId={0}", issue.Id));
                if (issue.VideoAnnotations != null)
                    foreach (var ta in issue.VideoAnnotations)
                    {
                        db.Insert(ta);
                    }
            }
            else
            {
                db.Insert(issue);
                if (issue.VideoAnnotations != null && issue.VideoAnnotations.Count > 0)
                {
                    foreach (var t in issue.VideoAnnotations)
                    {
                        db.Insert(t);
                    }
                }
            }
            SaveIssuePaymentModels(issue);
            return issue;
        }

        private void SaveIssuePaymentModels(Issue issue)
        {
            db.OpenConnection(conn =>
                                  {
                                      conn.Execute("delete from ItemPaymentModel where ItemId=" + issue.Id + " and ItemType='Issue'");
                                  });

            db.OpenConnection(conn =>
                                  {
                                      issue.PaymentModels.ForEach(p =>
                                                                      {
                                                                          p.ItemId = issue.Id;
                                                                          p.ItemType = ProductItemType.Issue.ToString();
                                                                          conn.Insert(p);
                                                                      });
                                  });
            db.OpenConnection(conn =>
            {
                var l = issue.PaymentModels.ConvertAll(p =>
                                    {
                                        if (p.Settings != null)
                                            p.Settings.PaymentModelId = p.Id;
                                        return p.Settings;
                                    }); 
                l = l.FindAll(p => p != null);
                var ids = l.ConvertAll(p => "'" + p.PaymentModelId + "'");
                conn.Execute(string.Format("delete from PaymentModelSettings where PaymentModelId in ({0})", string.Join(",", ids)));

                conn.InsertAll(l);
            });
        }

        public void Delete(Issue issue)
        {
            if (Exists(issue.Id))
            {
                issue.VideoAnnotations = GetVideos(issue);
                db.OpenConnection(conn =>
                                      {
                                          if (issue.VideoAnnotations != null)
                                              foreach (VideoAnnotation va in issue.VideoAnnotations)
                                              {
                                                  conn.Delete(va);
                                              }

                                          conn.Delete(issue);
                                      });
            }
        }

        public void DeleteById(object id)
        {
            var current = ById(id);
            current.VideoAnnotations = GetVideos(current);
            db.OpenConnection(conn =>
                                  {
                                      conn.Execute(string.Format("delete from VideoAnnotation where IssueId={0}", id));
                                      conn.Delete(current);
                                  });
        }

        public void DeleteIssuesForPublication(int publicationId)
        {
            db.OpenConnection(conn =>
                {
                    conn.Execute (string.Format ("delete from VideoAnnotation where IssueId in (select Id from Issue where PublicationId={0})", publicationId));
                    conn.Execute (string.Format ("delete from Issue where PublicationId={0}", publicationId));

                });
        }

        public bool Exists(int issueId)
        {
            return db.Count<Issue>("where Id={0}", issueId) > 0;
        }

        public bool PurchaseExists(int issueId, string userId)
        {
            return db.OpenConnection(conn =>
                                         {
                                             return conn.Query<UserPurchase>("select * from UserPurchase where IssueId=? and UserId=?", issueId, userId).Count > 0;
                                         });
        }

        public DateTime LastUpdateTime
        {
            get { return lastUpdateTime; }
        }

        public long UpdateInterval
        {
            get { return updateInterval; }
            protected set { updateInterval = value; }
        }
    }
}
