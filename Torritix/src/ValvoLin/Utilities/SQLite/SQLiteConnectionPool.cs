using System;
using System.Collections.Generic;
using System.IO;
using SQLite;

namespace ValvoLin.Utilities.SQLite
{
	/// <summary>
	/// One shared connection per database file, for every SQLiteFluent of the process (sqlite-net
	/// keeps its own pool internal).
	/// </summary>
	public class SQLiteConnectionPool
	{
		static readonly SQLiteConnectionPool shared = new SQLiteConnectionPool ();

		readonly Dictionary<string, SQLiteConnectionWithLock> entries = new Dictionary<string, SQLiteConnectionWithLock> ();

		public static SQLiteConnectionPool Shared {
			get { return shared; }
		}

		/// <summary>
		/// The open connection to the string's database, opened (and its folder made) on first use.
		/// </summary>
		public SQLiteConnectionWithLock GetConnection (SQLiteConnectionString connectionString)
		{
			lock (entries) {
				SQLiteConnectionWithLock conn;
				if (!entries.TryGetValue (connectionString.DatabasePath, out conn)) {
					var folder = Path.GetDirectoryName (connectionString.DatabasePath);
					if (!string.IsNullOrEmpty (folder)) {
						Directory.CreateDirectory (folder);
					}
					conn = new SQLiteConnectionWithLock (connectionString);
					entries [connectionString.DatabasePath] = conn;
				}
				return conn;
			}
		}
	}
}
