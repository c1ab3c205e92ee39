/*
 * Runs work under named sync tokens and records in a SQLite-backed sync log when each token last
 * finished, so callers can tell whether data is stale. Sync marks the token active, runs the body,
 * then saves the current UTC time for the token and releases it. IsRefreshNeeded compares that
 * saved time with an interval in minutes.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Threading.Tasks;
using ValvoLin.Utilities.Logers;
using ValvoLin.Utilities.Services;

namespace ValvoLin.Utilities.Services
{
	public class ServiceBaseWithSyncCheck : ServiceBase
	{
		public ServiceBaseWithSyncCheck (string dbPath)
		{
			// The store is static, so the first path given fixes it for every instance, and later
			// paths are ignored.
			if (sync == null)
			{
				sync = new SyncLogServiceSqlite (dbPath);
			}
		}

		/// <summary>
		/// Leaves the store unset, so SetSyncDb must run before anything reads or saves a sync log.
		/// </summary>
		public ServiceBaseWithSyncCheck () : base()
		{

		}

		public Task<T> SyncTask<T> (string syncToken, Func<T> taskBody)
		{
			return Task.Factory.StartNew<T> (() => {
				return Sync<T>(syncToken, taskBody);
			});
		}

		public T Sync<T>(string syncToken, Func<T> taskBody) {
			Activate (syncToken);
			T data = default(T);

			try {
				data = taskBody.Invoke ();
			} catch (Exception ex) {
				throw ex;
			} finally {
				// Because this runs in finally, the sync time is saved and the token released even
				// when the body throws.
				SaveDeactivate(syncToken);
			}

			return data;
		}

		public void SetSyncDb (string dbPath)
		{
			if (sync == null)
			{
				sync = new SyncLogServiceSqlite (dbPath);
			}
		}

		private static SyncLogServiceSqlite sync;
		private Dictionary<string, DataSyncLog> logCache = new Dictionary<string, DataSyncLog>();
		private ConcurrentDictionary<string, bool> activeSyncTokens = new ConcurrentDictionary<string, bool>();

		public void Activate(string token)
		{
			// Only the key's presence matters, because the stored value is always true.
			activeSyncTokens.AddOrUpdate (token, true, (s, b) => {
				return true;
			});
		}

		public void Deactivate(string token)
		{
			bool data;
			activeSyncTokens.TryRemove(token, out data);
		}

		public void SaveDeactivate(string token) {
			SaveSyncLog (token);
			Deactivate (token);
		}

		public bool IsActive(string token)
		{
			return activeSyncTokens.ContainsKey (token);
		}

		public bool IsRefreshNeeded(string syncToken, double updateInterval) {

			// An active token or an interval of -1 means no refresh, and any other negative
			// interval throws.
			if (IsActive(syncToken) || updateInterval == -1) {
				return false;
			}
				
			if (updateInterval < 0) {
				throw new InvalidParameterValueException ("Update interval should be -1 or greater than or equal than 0");
			}

			var lastUpdated = LastRefreshTime (syncToken);
			// For example, an interval of 30 with a last update 45 minutes ago gives 45 >= 30, so
			// the result is true.
			return DateTime.UtcNow.Subtract (lastUpdated).TotalMinutes >= updateInterval;
		}

		public DateTime LastRefreshTime(string syncToken) {
			// Reads the store directly and does not use logCache.
			var syncLog = sync.GetSyncLog (syncToken);
			return syncLog.LastUpdate;
		}

		protected DataSyncLog GetSyncLog(string syncToken) {

			DataSyncLog syncLog = null;

			lock (logCache) {
				if (!logCache.ContainsKey (syncToken)) {
					syncLog = sync.GetSyncLog (syncToken);
					logCache.Add (syncToken, syncLog);
				} else {
					syncLog = logCache [syncToken];
				}
			}

			return syncLog;
		}

		protected void SaveSyncLog (string syncToken, DateTime updateDate) {
			var syncLog = sync.SaveSyncDate (syncToken, updateDate.ToUniversalTime ());
			lock (logCache) {
				logCache [syncToken] = syncLog;
			}
		}

		protected void SaveSyncLog (string syncToken) {
			var syncLog = sync.SaveSyncDate (syncToken, DateTime.Now.ToUniversalTime ());
			lock (logCache) {
				logCache [syncToken] = syncLog;
			}
		}
	}
}
