using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using SQLite;

namespace ValvoLin.Utilities.SQLite
{
	/// <summary>
	/// The table, query and row calls of SQLiteFluent, each on its locked connection. SQL with
	/// {0}-style placeholders is filled with the (already escaped) values by string.Format; SQL
	/// with ? placeholders gets the values bound.
	/// </summary>
	public static class SQLiteFluentExtensions
	{
		static readonly Regex formatPlaceholder = new Regex (@"\{\d+\}");

		static string Sql (string sql, object[] args, out object[] bind)
		{
			if (args != null && args.Length > 0 && formatPlaceholder.IsMatch (sql)) {
				bind = new object[0];
				return string.Format (CultureInfo.InvariantCulture, sql, args);
			}
			bind = args ?? new object[0];
			return sql;
		}

		public static void CreateTable<T> (this SQLiteFluent db)
		{
			db.OpenConnection (conn => conn.CreateTable<T> ());
		}

		public static void CreateTable<T1, T2> (this SQLiteFluent db)
		{
			db.OpenConnection (conn => {
				conn.CreateTable<T1> ();
				conn.CreateTable<T2> ();
			});
		}

		public static void CreateTable<T1, T2, T3, T4> (this SQLiteFluent db)
		{
			db.OpenConnection (conn => {
				conn.CreateTable<T1> ();
				conn.CreateTable<T2> ();
				conn.CreateTable<T3> ();
				conn.CreateTable<T4> ();
			});
		}

		public static List<T> Query<T> (this SQLiteFluent db, string sql, params object[] args) where T : new()
		{
			object[] bind;
			var text = Sql (sql, args, out bind);
			return db.OpenConnection (conn => conn.Query<T> (text, bind));
		}

		/// <summary>
		/// The first row; InvalidOperationException when there is none.
		/// </summary>
		public static T QueryFirst<T> (this SQLiteFluent db, string sql, params object[] args) where T : new()
		{
			return db.Query<T> (sql, args).First ();
		}

		/// <summary>
		/// The first row, or default(T) when there is none.
		/// </summary>
		public static T QueryFirstOrDefault<T> (this SQLiteFluent db, string sql, params object[] args) where T : new()
		{
			return db.Query<T> (sql, args).FirstOrDefault ();
		}

		public static T Scalar<T> (this SQLiteFluent db, string sql, params object[] args)
		{
			object[] bind;
			var text = Sql (sql, args, out bind);
			return db.OpenConnection (conn => conn.ExecuteScalar<T> (text, bind));
		}

		public static void NoQuery (this SQLiteFluent db, string sql, params object[] args)
		{
			object[] bind;
			var text = Sql (sql, args, out bind);
			db.OpenConnection (conn => conn.Execute (text, bind));
		}

		/// <summary>
		/// The number of T's rows that the where clause (e.g. "where Id={0}") selects.
		/// </summary>
		public static int Count<T> (this SQLiteFluent db, string where, params object[] args)
		{
			object[] bind;
			var text = Sql (where, args, out bind);
			return db.OpenConnection (conn => conn.ExecuteScalar<int> ("select count(*) from \"" + conn.GetMapping<T> ().TableName + "\" " + text, bind));
		}

		public static int Insert<T> (this SQLiteFluent db, T obj)
		{
			return db.OpenConnection (conn => conn.Insert (obj, typeof(T) == typeof(object) ? obj.GetType () : typeof(T)));
		}

		public static int InsertAll (this SQLiteFluent db, IEnumerable objects)
		{
			return db.OpenConnection (conn => conn.InsertAll (objects));
		}

		public static int InsertOrReplace (this SQLiteFluent db, object obj)
		{
			return db.OpenConnection (conn => conn.InsertOrReplace (obj));
		}

		public static int Update (this SQLiteFluent db, object obj)
		{
			return db.OpenConnection (conn => conn.Update (obj));
		}

		/// <summary>
		/// Deletes the row of the object (found by its primary key).
		/// </summary>
		public static int Delete<T> (this SQLiteFluent db, T obj)
		{
			return db.OpenConnection (conn => conn.Delete (obj));
		}

		/// <summary>
		/// The row with the primary key; InvalidOperationException when there is none.
		/// </summary>
		public static T Get<T> (this SQLiteFluent db, object pk) where T : new()
		{
			return db.OpenConnection (conn => conn.Get<T> (pk));
		}
	}
}
