/*
 * Serves table-of-contents data from the local store and refreshes it from the remote service in
 * the background. Each call builds a refresh token from the issue id or ids. When the sync check
 * reports a refresh is needed, the token is marked active and a task fetches from remote. The
 * results are saved into the local store and a repository-changed notification is raised. The
 * caller gets the current local rows at once, and refreshed data arrives through that
 * notification.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Torritix.PrintStand.Mobile.Domain;
using ValvoLin.Utilities;
using ValvoLin.Utilities.SQLite;
using ValvoLin.Utilities.Services;
using ValvoLin.Utilities.Logers;

namespace Torritix.PrintStand.Mobile.Services
{
	public class TableOfContentsServiceWithLocalCache : ServiceBaseWithSyncCheck, ITableOfContentsService, IServiceWithLoger
	{
		#region ITableOfContentsService implementation

		public TableOfContentsServiceWithLocalCache (IServiceFactory factory, ITableOfContentsService remote, ITableOfContentsServiceEditEnabled local, ILoger loger):base(factory.DatabasePath)
		{
			this.Loger = loger;
			this.remote = remote;
			this.local = local;

		}

		/// <summary>
		/// Exposes the editable local store that this class reads from and saves fetched items
		/// into.
		/// </summary>
		public ITableOfContentsServiceEditEnabled Local {
			get {
				return this.local;
			}
		}

		private ITableOfContentsService remote;
		private ITableOfContentsServiceEditEnabled local;

		public List<TableOfContentsItem> GetTocForIssue (int issueId, long timeStamp = -1)
		{
			var token = "TOC-" + issueId.ToString ();
			if (IsRefreshNeeded (token, 10)) {
				// The token is marked active before the task starts, and every branch of the
				// continuation clears it.
				Activate (token);
				var tsk = Task.Factory.StartNew<List<TableOfContentsItem>> (() => {
					// Without an explicit timestamp, the last refresh time recorded for this token
					// is sent, converted with ToJSTimeStamp.
					var ts = timeStamp < 0 ? LastRefreshTime (token).ToJSTimeStamp () : timeStamp;
					return remote.GetTocForIssue (issueId, ts);
				}
				);
				tsk.ContinueOnCurrentThread (r => {
					// On failure the token is deactivated without recording a sync. Only a successful
					// fetch records the sync.
					if (r.IsFaulted) {
						Deactivate (token);
						Loger.LogException ("GET_TOC_FOR_ISSUE", r.Exception, true);
					} else if ((r.Result.Count > 0)) {
						// Results are saved in the continuation rather than on the background
						// task. An empty result still records the sync.
						SaveDeactivate (token);
						foreach (var item in r.Result) {
							local.Save (item);
						}
						NotifyRepositoryDataChanged (this, new RepositoryChangedEventArgs ());
					} else {
						SaveDeactivate (token);
					}
				}
				);
			}
			// Returns what the local store holds now, without waiting for the fetch started above.
			return this.local.GetTocForIssue (issueId);
		}

		public List<TableOfContentsItem> GetTocForIssue (int[] issueIds, long timeStamp = -1)
		{
			// The token is built from the sorted ids, so each distinct set has its own refresh token.
			var token = "TOC-" + string.Join (",", issueIds.OrderBy (i => i));
			if (IsRefreshNeeded (token, 1)) {
				Activate (token);
				var tsk = Task.Factory.StartNew<List<TableOfContentsItem>> (() => {
					var ts = timeStamp < 0 ? LastRefreshTime (token).ToJSTimeStamp () : timeStamp;
					// In this overload, saving and the sync log entry both happen on the
					// background task. The continuation only clears the token and reports the
					// outcome.
					var retVal = remote.GetTocForIssue (issueIds, ts);
					foreach (var item in retVal) {
						local.Save (item);
					}
					SaveSyncLog (token, DateTime.Now);
					return retVal;
				}
				);
				tsk.ContinueOnCurrentThread (r => {
					Console.WriteLine ("Should deactivate now");
					// The token is deactivated before the outcome is checked, so a failed fetch
					// also clears it. SaveSyncLog is not reached when the fetch fails.
					Deactivate (token);

					if (r.IsFaulted) {
						Loger.LogException ("GET_TOC_FOR_ISSUE", r.Exception, true);
					} else if ((r.Result.Count > 0)) {
						NotifyRepositoryDataChanged (this, new RepositoryChangedEventArgs ());
					}
				}
				);
			}
			return this.local.GetTocForIssue (issueIds);
		}

		public ILoger Loger { get; set; }

		#endregion
	}
}
