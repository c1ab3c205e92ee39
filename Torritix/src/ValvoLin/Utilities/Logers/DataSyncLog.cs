using System;
using ValvoLin.Utilities.SQLite;
using Torritix.PrintStand.Mobile.Services;

namespace ValvoLin.Utilities.Logers
{
	public class DataSyncLog
	{
		public DataSyncLog()
		{
		}
		[PrimaryKey]
		public string ObjectName {get;set;}
		public int Count {get;set;}
		public DateTime LastUpdate {get;set;}
		public DateTime FirstUpdate {get;set;}
		public long UpdateInterval {get;set;}
	}

	public class SyncLogServiceSqlite
	{
		SQLiteFluent db;
		string dbPath;

		public SyncLogServiceSqlite (string dbPath)
		{
			this.dbPath = dbPath;

			db =new SQLiteFluent (this.dbPath);
			db.CreateTable<DataSyncLog> ();
		}

		public DataSyncLog SaveSyncDate(string key, DateTime datetime)
		{
			try
			{
				// Get throws InvalidOperationException when no row has this key, which is how the
				// first sync of a key is detected.
				var log = db.Get<DataSyncLog>(key);
				// Times are stored in UTC so comparisons do not depend on the device's time zone.
				log.LastUpdate = datetime.ToUniversalTime();
				log.Count+=1;
				db.Update(log);
				return log;

			}catch(InvalidOperationException)
			{
				var newLog= new DataSyncLog()
				{
					ObjectName=key,
					FirstUpdate=datetime.ToUniversalTime(),
					Count=1,
					LastUpdate=datetime.ToUniversalTime()
				};
				db.Insert(newLog);
				return newLog;
			}
		}

		public DataSyncLog GetSyncLog(string key)
		{
			try
			{
				return db.Get<DataSyncLog>(key);
				
			}catch(InvalidOperationException)
			{
				// An unknown key returns an unsaved log with MinValue times, meaning it has never
				// synced; nothing is written.
				return new DataSyncLog()
				{
					ObjectName=key,
					FirstUpdate=DateTime.MinValue.ToUniversalTime(),
					Count=1,
					LastUpdate=DateTime.MinValue.ToUniversalTime()
				};
			}
		}
	}
}
