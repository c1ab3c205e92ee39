/*
 * Wraps a SQLite database path so that callers run work on one lazily created pooled connection.
 * Each public method holds that connection's lock and sets a one-second busy timeout. The
 * Transaction variants begin a transaction, commit once the delegate returns, and roll back and
 * rethrow on any exception. The OpenConnection variants only run the delegate under the lock.
 */
using System;
using SQLite;

namespace ValvoLin.Utilities.SQLite
{
	public class SQLiteFluent
	{
		string dbPath;
		public SQLiteFluent (string dbPath)
		{
			this.dbPath = dbPath;
		}
		SQLiteConnectionWithLock _conn;

		SQLiteConnectionWithLock conn {
			get {
				if (_conn == null) {
					_conn = SQLiteConnectionPool.Shared.GetConnection (new SQLiteConnectionString (dbPath, false));
					conn.Trace = false;
				}
				return _conn;
			}
		}

		#region connection

		public T Transaction<T> (Func<SQLiteConnection,T> func)
		{
			using (conn.Lock ()) {
				// The arguments are days, hours, minutes, seconds and milliseconds, so a busy
				// database is retried for one second before the call fails.
				conn.BusyTimeout = new TimeSpan (0, 0, 0, 1, 0);
				conn.BeginTransaction ();
				try {
					T ret = func (conn);
					conn.Commit ();
					return ret;
				} catch {
					conn.Rollback ();
					throw;
				}
			}
		}

		public void Transaction (Action<SQLiteConnection> action)
		{
			using (conn.Lock ()) {
				conn.BusyTimeout = new TimeSpan (0, 0, 0, 1, 0);
				conn.BeginTransaction ();
				try {
					action (conn);
					conn.Commit ();
				} catch {
					conn.Rollback ();
					throw;
				}
			}
		}

		public T OpenConnection<T> (Func<SQLiteConnection,T> func)
		{
			using (conn.Lock ()) {
				conn.BusyTimeout = new TimeSpan (0, 0, 0, 1, 0);
				return func (conn);
			}
		}

		public void OpenConnection (Action<SQLiteConnection> action)
		{
			using (conn.Lock ()) {
				conn.BusyTimeout = new TimeSpan (0, 0, 0, 1, 0);
				action (conn);
			}
		}

		#endregion
	}
}
