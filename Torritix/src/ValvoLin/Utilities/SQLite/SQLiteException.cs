/*
 * Exception carrying an SQLite3.Result code; outside code creates it through New, since the
 * constructor is protected.
 */
using System;

namespace ValvoLin.Utilities.SQLite
{
	public class SQLiteException : Exception
	{
		protected SQLiteException (SQLite3.Result r,string message) : base (message)
		{
			Result = r;
		}

		public SQLite3.Result Result { get; private set; }
		
		public static SQLiteException New (SQLite3.Result r, string message)
		{
			return new SQLiteException (r, message);
		}
	}
}
