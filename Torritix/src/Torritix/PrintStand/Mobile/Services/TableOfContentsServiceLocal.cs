/*
 * Stores table-of-contents items in a local SQLite database and answers the same queries as the
 * remote service from it. The constructor opens the database at the given path and creates the
 * table. Reads filter by issue id and sort by page number. Save, Delete and DeleteById replace or
 * remove rows by item id.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Torritix.PrintStand.Mobile.Domain;
using ValvoLin.Utilities.SQLite;
using ValvoLin.Utilities.Services;
using ValvoLin.Utilities;

namespace Torritix.PrintStand.Mobile.Services
{
	public class TableOfContentsServiceLocal : ServiceBase, ITableOfContentsService, ITableOfContentsServiceEditEnabled
	{
		private SQLiteFluent db;

		public TableOfContentsServiceLocal (IServiceFactory factory, string dbPath)
		{
			db = new SQLiteFluent (dbPath);
			db.CreateTable<Issue,TableOfContentsItem>();
		}

		#region ITableOfContentsService implementation

		public List<TableOfContentsItem> GetTocForIssue (int issueId, long timeStamp = -1)
		{
			// The timestamp is ignored; every stored row for the issue is returned in page order.
			return db.Query<TableOfContentsItem> ("select * from TableOfContentsItem where IssueId={0} order by [PageNumber]", issueId);
		}
		public List<TableOfContentsItem> GetTocForIssue (int[] issueIds, long timeStamp = -1)
		{
			return db.Query<TableOfContentsItem> ("select * from TableOfContentsItem where IssueId in ({0}) order by [PageNumber]", string.Join (",", issueIds));
		}
		#endregion

		public void DeleteTocByIssueId (int issueId)
		{
			db.NoQuery ("delete from TableOfContentsItem where IssueId={0}", issueId);
		}

		public TableOfContentsItem Save (TableOfContentsItem item)
		{
			// Save works as an upsert: any row with the same id is removed first. The item is then
			// inserted again unless it is marked deleted, so saving a deleted item only removes
			// it.
			db.NoQuery ("delete from TableOfContentsItem where Id='{0}'", EscapeSqlValue (item.Id));
			if (!item.IsDeleted) {
				db.Insert (item);
			}
			return item;
		}

		public void Delete (TableOfContentsItem item)
		{
			DeleteById (item.Id);
		}

		public void DeleteById (object id)
		{
			db.NoQuery ("delete from TableOfContentsItem where Id='{0}'", EscapeSqlValue (id));
		}

		private static string EscapeSqlValue (object value)
		{
			// Single quotes are doubled so the value fits inside a quoted SQL literal: O'Neil
			// becomes O''Neil.
			return Convert.ToString (value).Replace ("'", "''");
		}
	}
}
