/*
 * Stores bookmarks in a local SQLite table and limits reads to the current user. Queries are built
 * as SQL strings in which every quoted value passes through EscapeSql, and AppendUserQuery adds
 * the current user's id as a condition. Save decides between update and insert by looking for an
 * existing row, and ById turns a missing row into IdentifierDoesNotExistsException.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Torritix.PrintStand.Mobile.Domain;
using ValvoLin.Utilities.Services;
using ValvoLin.Utilities.SQLite;
using Torritix.PrintStand.Mobile.Services.Utils;

namespace Torritix.PrintStand.Mobile.Services
{
	public class BookmarksServiceLocal : ServiceBase, IBookmarksService, IAuthorisationEnabled
	{
		IServiceFactory factory;
		SQLiteFluent db;

		public BookmarksServiceLocal (IServiceFactory factory,string dbPath)
		{
			this.factory = factory;
			db = new SQLiteFluent(dbPath);
			// The constructor creates the Bookmark table, so the service works on a fresh database
			// before any startup code runs.
			db.CreateTable<Bookmark>();
		}
		#region IBookmarksService implementation

		public List<Bookmark> SearchBookmarks (SearchCriteria criteria)
		{
			// A search for "ab" matches any BookmarkName containing "ab", as the pattern becomes
			// '%ab%'.
			var sql = "select * from Bookmark where BookmarkName like '%"+ EscapeSql(criteria.SearchString)+"%'";
			sql = AppendUserQuery (sql);
			return db.Query<Bookmark> (sql);
		}
		
		public List<Bookmark> GetBookmarksByIssueAndPage (int issueId, int pageNumber)
		{
			var sql = string.Format("select * from Bookmark where IssueId={0} AND PageNumber={1}",issueId,pageNumber);
			sql = AppendUserQuery (sql);
			return db.Query<Bookmark> (sql);
		}
		
		public Bookmark ById (object id)
		{
			string sql = string.Format ("select * from Bookmark where Id='{0}'", EscapeSql(id));
			sql = AppendUserQuery (sql);

			try {				
				return db.QueryFirst<Bookmark> (sql);
			} catch (InvalidOperationException e) {
				throw new IdentifierDoesNotExistsException ("Bookmark with #"  + id + " does not exists", e);
			}
		}
	
		bool Exists(Bookmark bookmark) {
			// For user u1 the clause becomes where Id='{0}' and UserId='u1', and the id is filled
			// in afterwards.
			var sql = AppendUserQuery ("where Id='{0}'").FormatWith (EscapeSql(bookmark.Id));
			return db.Count<Bookmark> (sql) > 0;
		}

		public List<Bookmark> GetUsersBookmarks ()
		{
			
			var currentUser = factory.Users.GetUser ();
			// This query filters by user itself, so it does not go through AppendUserQuery, and it
			// returns the newest bookmarks first.
			return db.Query<Bookmark> ("select * from Bookmark where UserId=='{0}' order by Date desc", EscapeSql(currentUser.Id));
		}
		
		public void DeleteMany (IEnumerable<string> selectedIds)
		{
			string sqlTemplate = "delete from Bookmark where Id in ({0})";
			// Ids a and b become delete ... in ('a','b').
			db.NoQuery (sqlTemplate, string.Join(",",selectedIds.Select(p=>"'"+EscapeSql(p)+"'").ToArray()));
		}

		#endregion

		#region IEditEnabled implementation

		public Bookmark Save (Bookmark bookmark)
		{
			var exists = Exists(bookmark);
			// The current user's id overwrites whatever UserId the bookmark carried, on both
			// update and insert.
			bookmark.UserId = factory.Users.GetUser().Id;

			if (exists) {
				db.Update(bookmark);
			} else {
				// A bookmark with no Id gets a new GUID string, so Exists finds no row and it is
				// inserted.
				if (bookmark.Id==null) {
					bookmark.Id = Guid.NewGuid().ToString();
				}

				db.Insert(bookmark);
			}
			return bookmark;
		}
		
		#endregion
		
		#region IRepositoryService implementation
		
		public void DeleteById (object id)
		{	
			// Looking the bookmark up first means a missing id throws
			// IdentifierDoesNotExistsException instead of silently deleting nothing.
			var toDelete = ById (id);
			Delete (toDelete);
		}
		
		public void Delete (Bookmark bookmark)
		{
			db.Delete (bookmark);
		}
		#endregion

		#region IAuthorisationEnabled implementation
		
		public string AuthorisationToken {
			get {
				return factory.Users.AuthorisationToken;
			}
		}
		
		#endregion

		string AppendUserQuery(string q) {
			var currentUser = factory.Users.GetUser ();
			return q + " and UserId='" + EscapeSql(currentUser.Id) + "'";
		}

		/// <summary>
		/// Doubles each single quote, so O'Neil becomes O''Neil; null stays null.
		/// </summary>
		static string EscapeSql(object value) {
			return value == null ? null : value.ToString ().Replace ("'", "''");
		}
	}
}
