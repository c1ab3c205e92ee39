/*
 * Serves issues from a local store and refreshes that store from a remote service when a sync
 * token is stale or an update is forced. Reads for a publication return local data at once, while
 * a background fetch saves remote data and raises a repository change event when that data
 * differs. A forced update instead fetches synchronously and returns the refreshed local page.
 * issuesAreRefreshing holds the publication ids with a fetch in flight, so repeated calls skip
 * starting another fetch. Library, count, video and id lookups go to the local store, and ById
 * pulls a missing issue from remote.
 */
using System;
using System.Collections.Generic;
using Torritix.PrintStand.Mobile.Services.Utils;
using Torritix.PrintStand.Mobile.Domain;
using ValvoLin.Utilities;
using ValvoLin.Utilities.Logers;
using System.Threading.Tasks;
using System.Linq;
using ValvoLin.Utilities.SQLite;
using ValvoLin.Utilities.Shared;
using ValvoLin.Utilities.Services;

namespace Torritix.PrintStand.Mobile.Services
{
	public class IssuesServiceWithLocalCache:ServiceBaseWithSyncCheck, IIssuesService
	{
		long updateInterval;
		/// <summary>
		/// An id is added before a fetch starts and removed when that fetch ends or throws.
		/// </summary>
		List<int> issuesAreRefreshing = new List<int> ();
		public IssuesServiceWithLocalCache (IServiceFactory factory, string dbPath, IIssuesServiceEditEnabled local, IIssuesService remote, long updateInterval):base(dbPath)
		{
			Local = local;
			Remote = remote;
			this.updateInterval = updateInterval;
		}

		public IIssuesServiceEditEnabled Local {
			get;
			private set;
		}

		public IIssuesService Remote {
			get;
			private set;
		}

		#region IIssuesService implementation

		public List<Issue> GetIssuesForPublication (int publicationId, bool forceUpdate = false, int limit = -1, int offset =0)
		{
			var syncToken = "IssuesForPublication-"+publicationId;
			// This is the full, unpaged local snapshot taken before any refresh. It is both the
			// default return value and the baseline for IsModified.
			var localResult = Local.GetIssuesForPublication (publicationId,false, -1, 0);
			// if we are already refreshing this issues we are going to skip this request
			if (!issuesAreRefreshing.Contains (publicationId)) {
				// if the data is outdated or forceUpdate, go ask to the framework
				if (forceUpdate || IsRefreshNeeded (syncToken, updateInterval)) {
					issuesAreRefreshing.Add (publicationId);
					try {
						if (forceUpdate) {
							var remoteResult = Remote.GetIssuesForPublication (publicationId, false, -1, 0);
							// With forceDelete true, every local issue of each publication present
							// in the result is deleted first. An empty remote result therefore
							// deletes nothing and saves nothing.
							SaveIssuesToLocal (remoteResult, (forceUpdate));
							issuesAreRefreshing.Remove (publicationId);
							return Local.GetIssuesForPublication (publicationId, default(bool), limit, offset);
						} else {
							Remote.GetIssuesForPublicationAsync (publicationId).ContinueWith (res => {
								if (res.IsFaulted) {
									var ex = res.Exception; 
									var dic = new SettingsDict (new object[] {
										"TitleId", publicationId
									});
									FactoryFacade.Factory.Loger.LogException ("ISSUES_FOR_PUB_REMOTE_ERROR", ex, false, dic);
									ServiceErrorListener.Instance.NotifyServiceError (ex, this);
									return false;
								} else {
									var remoteResult = res.Result;
									// An empty remote result leaves local data untouched, yet the
									// sync time is still recorded below.
									if (remoteResult.Count > 0) {
										SaveIssuesToLocal (remoteResult, true);
									}
									SaveSyncLog (syncToken, DateTime.Now);
									// This boolean says whether the remote data differs from the
									// local snapshot, and it decides whether listeners are
									// notified.
									return remoteResult.IsModified<Issue, int>(localResult);
								}
							}).ContinueOnCurrentThread (r => {
								issuesAreRefreshing.Remove (publicationId);
								if (r.IsFaulted) {
									var ex = r.Exception;
									var dic = new SettingsDict (new object[] {
										"TitleId", publicationId
									});
									FactoryFacade.Factory.Loger.LogException ("ISSUES_FOR_PUB_REMOTE_SYNC_TO_LOCAL_ERROR", ex, false, dic);
									ServiceErrorListener.Instance.NotifyServiceError (ex, this);
								}
								if (!r.IsFaulted && r.Result) {
									Dictionary<string, object> dict = new Dictionary<string, object> ();
									dict.Add (publicationId.ToString(), null);
									NotifyRepositoryDataChanged (this, new RepositoryChangedEventArgs (dict));
								}
							});
						}
					} catch (Exception ex) {
						if (issuesAreRefreshing.Contains (publicationId)) {
							issuesAreRefreshing.Remove (publicationId);
						}
						throw ex;
					}
				}
			} else {
				Console.WriteLine ("Refresh requested but i'm still refreshing from the previous request. so skipping it");
			}
			// Without paging, the snapshot from before the refresh is returned, so background
			// results only show up on a later call.
			return (limit == -1 && offset == 0) ? localResult : Local.GetIssuesForPublication (publicationId, false, limit, offset);
		}

		public Issue GetLastIssueForPublication (int id)
		{
			// Requests a one-item page and returns null when the publication has no local issues.
			return GetIssuesForPublication(id, false, 1, 0).FirstOrDefault ();
		}

		public List<Issue> WithIds (IEnumerable<int> issueIds)
		{
			return Local.WithIds (issueIds);
		}

		//save issues in Local as they are downloaded in the background
		public List<Issue> GetIssues (int limit = -1, int offset = 0, DateTime? lastCheckDate = null)
		{
			//let the remote request be granular, so we avoid refresh every time
			var syncKey = "GetIssues-" + limit + "-" + offset;
			// The sync key includes limit and offset, so each page keeps its own refresh time. For
			// example, limit 10 and offset 20 use "GetIssues-10-20".
			if (IsRefreshNeeded (syncKey, 15))
				SyncTask (syncKey, () => {
					var remoteResult = Remote.GetIssues (limit, offset);
					foreach (Issue issue in remoteResult) {
						// Issues that the remote flags as deleted are removed locally rather than
						// saved.
						if (issue.IsDeleted) {
							Local.DeleteById (issue.Id);
						} else {
							Local.Save (issue);
						}
					}
					return remoteResult;
				}
				).ContinueOnCurrentThread (r => {
					if (r.Result.Count > 0) {
						NotifyRepositoryDataChanged (this, new RepositoryChangedEventArgs ());
					}
				});
			
			// Returns local data without waiting for the sync task to finish.
			return Local.GetIssues (limit, offset);
		}

		public List<Issue> GetMyLibraryIssues (bool includeDeleted=false)
		{
			return Local.GetMyLibraryIssues (includeDeleted);
		}

		public void RemoveFromMyLibrary (int id)
		{
			Local.RemoveFromMyLibrary (id);
		}

		public void AddToMyLibrary (int id)
		{
			Local.AddToMyLibrary (id);
		}

		public int MyLibraryIssuesCount (bool includeDeleted = false)
		{
			return Local.MyLibraryIssuesCount (includeDeleted);
		}

		public void SaveIssuesToLocal(List<Issue> issues, bool forceDelete=false)
		{
			if (forceDelete) {
				// remove all the cached issues before saving all the new ones
				issues.ConvertAll (p => p.PublicationId).Distinct ().ToList ().ForEach (p => Local.DeleteIssuesForPublication (p));
			}

			// compute the newest Issue
			var newestIssue = issues.OrderByDescending (p => p.DatePublished).FirstOrDefault ();

            // save all the new issue to local
            for (var i = 0; i < issues.Count; i++)
            {
                var issue = issues[i];
                // Only issues whose id matches the latest DatePublished are marked newest. For
                // example, issues published at times 1, 3 and 2 leave only the second flagged, and
                // a tie goes to the earliest in the list. With an empty list the loop never runs,
                // so the null from FirstOrDefault is never read.
                issue.IsNewest = issue.Id == newestIssue.Id;
                // save the result to local
                Local.Save(issue);
            }
		}

		public int GetIssueCountForPublication (int publicationId)
		{
			return Local.GetIssueCountForPublication (publicationId);
		}

		public Issue ById (object issueId)
		{
			Issue result;
			try {
				result = Local.ById (issueId);
			} catch (IdentifierDoesNotExistsException) {
				// On a local miss the issue is fetched remotely, saved, and read back so the
				// caller gets the stored form. Listeners are then told that its publication
				// changed.
				result = Remote.ById(issueId);
				Local.Save(result);
				// get the issue from database again
				result = Local.ById (issueId);
				Dictionary<string, object> dict = new Dictionary<string, object> ();
				dict.Add (result.PublicationId.ToString(), null);
				NotifyRepositoryDataChanged (this, new RepositoryChangedEventArgs (dict));
			}
			return result;
		}

		public void Delete (Issue issue)
		{
			Dictionary<string, object> dict = new Dictionary<string, object> ();
			dict.Add (issue.PublicationId.ToString(), null);
			NotifyRepositoryDataChanged (this, new RepositoryChangedEventArgs (dict));
		}

		#endregion

		#region IIssuesService implementation

		public Task<List<Issue>> GetIssuesForPublicationAsync (int publicationId)
		{
			// Runs the synchronous read in a started task with default arguments, meaning no
			// forced update and no paging.
			return Task.Factory.StartNew<List<Issue>> (() => GetIssuesForPublication (publicationId));
		}

		#endregion

		public Task<int> GetIssueCountForPublicationAsync (int publication)
		{
			return Local.GetIssueCountForPublicationAsync (publication);
		}

		#region IIssuesService implementation


		public List<Torritix.PrintStand.Mobile.Domain.Annotations.VideoAnnotation> GetVideos (Issue issue)
		{
			return Local.GetVideos (issue);
		}

		#endregion
	}
}
