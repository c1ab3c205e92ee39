/*
 * Serves bookmarks from a local store while keeping it in step with a remote one. Reads return
 * local data at once; when IsRefreshNeeded allows it, a background task copies the remote result
 * into Local with Save and then raises NotifyRepositoryDataChanged so views can read again. Writes
 * and deletes hit Local first and are sent to Remote on a background task, so callers never wait
 * on the network. Local and Remote are settable properties set by the constructor.
 */
using System;
using System.Collections.Generic;
using Torritix.PrintStand.Mobile.Domain;
using System.Threading.Tasks;
using ValvoLin.Utilities.Services;

namespace Torritix.PrintStand.Mobile.Services
{
	public class BookmarksServiceWithLocalCache : ServiceBaseWithSyncCheck, IBookmarksService, IAuthorisationEnabled
	{
		IServiceFactory factory;

		public BookmarksServiceWithLocalCache (IServiceFactory factory,string dbPath, IBookmarksService remote, IBookmarksService local) : base(dbPath)
		{		
			this.factory = factory;
			Local = local;
			Remote = remote;
		}

		public string AuthorisationToken {
			get {
				// Unlike the plain remote service, an empty token is rejected as well as null.
				if (string.IsNullOrEmpty (factory.Users.AuthorisationToken))
					throw new NotAuthorizedServiceException ("Bookmarks Service cannot be accesses when not authorized");

				return factory.Users.AuthorisationToken;
			}
		}

		#region IBookmarksService implementation

		public List<Bookmark> SearchBookmarks (SearchCriteria criteria)
		{	
			// The sync key includes the search text, so each distinct search is tracked on its
			// own.
			string syncToken = "SearchBookmarks" + criteria.SearchString;
			long maxAge = -1;
			List<Bookmark> returnValue = Local.SearchBookmarks (criteria);
			// A refresh failure is logged under BOOKMARKS; the caller has already received the
			// local list either way.
			if (IsRefreshNeeded(syncToken, maxAge))
			Task.Factory.StartNew (() => {
				var result=Remote.SearchBookmarks(criteria);
				foreach (var v in result) {
					Local.Save(v);
				}
				return result;
			}).ContinueWith((resp) => {
				if (resp.IsFaulted)
					factory.Loger.LogException("BOOKMARKS",resp.Exception);
				else
					NotifyRepositoryDataChanged(this, new RepositoryChangedEventArgs());
			});
			return returnValue;
		}

		public List<Bookmark> GetBookmarksByIssueAndPage (int IssueId, int PageNumber)
		{
			// Issue 5, page 2 gives the key GetBookmarksByIssueAndPage5_2.
			string syncToken = "GetBookmarksByIssueAndPage" + IssueId.ToString() + "_" + PageNumber.ToString();
			long maxAge = -1;
			if (IsRefreshNeeded(syncToken, maxAge))
				Task.Factory.StartNew (() => {
					var result=Remote.GetBookmarksByIssueAndPage(IssueId,PageNumber);
					foreach (var v in result) {
						Local.Save(v);
					}
					// The sync time is saved only after every remote bookmark was saved locally;
					// on failure none is saved and the next call will check again.
					SaveSyncLog(syncToken, DateTime.Now);
					return result;
				}).ContinueWith((resp) => {
				if (!resp.IsFaulted)
					NotifyRepositoryDataChanged(this, new RepositoryChangedEventArgs());
				});
			// The local read happens after the refresh task starts, so it may or may not contain
			// the refreshed rows; the change notification covers the later state.
			return Local.GetBookmarksByIssueAndPage(IssueId,PageNumber);
		}

		public Bookmark ById (object id)
		{
			try {
				return Local.ById (id);
			}catch(IdentifierDoesNotExistsException) {
				var remoteResult = Remote.ById (id);
				Local.Save(remoteResult);
				return remoteResult;
			}
		}
		
		public Bookmark Save (Bookmark bookmark)
		{
			// The user id is stamped before the local save, so the copy sent to Remote carries it.
			bookmark.UserId = factory.Users.GetUser().Id;
			var res = Local.Save (bookmark);
			
			Task.Factory.StartNew(() => {
				// Remote receives the bookmark the local save returned, which includes any id it
				// was given there.
				return Remote.Save(res);
			}).ContinueWith((resp)=> {
				if (resp.IsFaulted)
				factory.Loger.LogException("BOOKMARKS_SERVICE",resp.Exception);
				});
			return res;
		}

		public void DeleteById (object id)
		{
			// The local delete runs on the calling thread and can throw; the remote delete runs
			// only if it succeeds.
			Local.DeleteById (id);
			Task.Factory.StartNew (() => {
					Remote.DeleteById(id);
			});
		}

		public void Delete (Bookmark bookmark)
		{
			Local.Delete(bookmark);
			Task.Factory.StartNew (() => {
				Remote.Delete(bookmark);
			});
		}

		public List<Bookmark> GetUsersBookmarks ()
		{
			string syncToken = "GetUsersBookmarks";
			long maxAge = -1;
			var res =  Local.GetUsersBookmarks ();
			if (IsRefreshNeeded(syncToken, maxAge))
			Task.Factory.StartNew (() => {
				var result=Remote.GetUsersBookmarks();
				foreach (var v in result) {
					Local.Save(v);
				}
				SaveSyncLog(syncToken, DateTime.Now);
				return result;
			}).ContinueWith((resp) => {
				if (!resp.IsFaulted)
					NotifyRepositoryDataChanged(this, new RepositoryChangedEventArgs());
			});
			return res;
		}
		
		#endregion
		public IBookmarksService Remote {
			get;
			set;
		}

		public IBookmarksService Local {
			get;
			set;
		}

		/// <summary>
		/// The remote has no bulk delete, so each bookmark is deleted there by id; otherwise the next
		/// sync would save it back into the local store.
		/// </summary>
		public void DeleteMany (IEnumerable<string> selectedIds)
		{
			Local.DeleteMany(selectedIds);
			Task.Factory.StartNew (() => { foreach (var id in selectedIds) Remote.DeleteById (id); });
		}
	}
}
