/*
 * Compares the client's configured version with the newest version row in a local SQLite DbVersion
 * table, asks the remote service whether a version is supported, and runs migrations. The
 * constructor opens the database at the factory's path and creates its tables.
 * MigrateToCurrentVersion runs a MigrationRunner and then inserts the current version, so
 * DbVersionString reports that version from then on.
 */
using System;
using System.ComponentModel;
using System.Linq;

using System.Threading.Tasks;
using Torritix.PrintStand.Mobile.Domain;
using Torritix.PrintStand.Mobile.Services.Utils;
using ValvoLin.Utilities;
using ValvoLin.Utilities.Network;
using ValvoLin.Utilities.Services;
using ValvoLin.Utilities.SQLite;


namespace Torritix.PrintStand.Mobile.Services
{
	public class VersionCheckService : IVersionCheckService, INotifyPropertyChanged
	{
		IServiceFactory factory;
		SQLiteFluent db;

		public VersionCheckService (IServiceFactory factory)
		{
			this.factory = factory;
			db = new SQLiteFluent (factory.DatabasePath);

			db.CreateTable<MigrationRunner, DbVersion> ();
		}

		#region INotifyPropertyChanged implementation

		public event PropertyChangedEventHandler PropertyChanged;
		#endregion


		public string CurrentVersionString {
			get { return factory.Configuration.GetConfig ().ClientVersion; }
		}

		public string DbVersionString {
			get {
				var dbVersion = db.Query<DbVersion> ("select * from DbVersion order by DateInstalled desc limit 1")
					.FirstOrDefault ();

				// An empty table reads as "00.00.00", so a fresh database reports the lowest
				// version.
				return  dbVersion == null ? "00.00.00" : dbVersion.VersionNumber;
			}
		}


		bool? isSupported;

		/// <summary>
		/// Null until the first check; PropertyChanged is raised only when the value actually
		/// changes.
		/// </summary>
		public bool? IsSupported { 
			get { return this.isSupported; }
			private set { 
				if (this.isSupported != value) {

					isSupported = value;
					var handler = PropertyChanged;
					if (handler != null)
						handler (this, new PropertyChangedEventArgs ("IsSupported"));
				}
			}
		}

		public bool CheckIsSupported (string version)
		{
			var request = new RestRequest (Method.GET);
			request.Resource = string.Format ("supported/{0}", version);

			IsSupported = PrintStandReponse<bool>.ExecuteRest (request, 
				factory.ServiceUrl, null, null, true);
		
			return IsSupported.Value;
		}

		public Task<bool> CheckIsSupportedAsync (string version)
		{
			// Runs the blocking check on a pool thread, so IsSupported and its PropertyChanged
			// event are set from that thread.
			return Task.Factory.StartNew<bool> (() => CheckIsSupported (version));
		}

		public bool MigrationIsRequired {
			get {
				try {
					// Any exception from reading or parsing either version, including the database
					// query inside DbVersionString, is logged and treated as needing a migration.
					return CurrentVersionString.ToVersionNumber () / 100 > DbVersionString.ToVersionNumber () / 100;
				} catch (Exception ex) {
					// logar exceção
					factory.Loger.LogException ("INVALID_VERSION_NUMBER", ex, true);

					// invalid version number by user, lets assume work as if a migration was required
					return true;
				}
			}
		}

		public MigrationStatus MigrateToCurrentVersion ()
		{
			var runner = new MigrationRunner (factory, DbVersionString, CurrentVersionString);

			runner.RunMigration ();

			runner.Save ();

			db.CreateTable<DbVersion> ();
			// DbVersionString orders rows by DateInstalled, so this new row becomes the reported
			// version.
			db.Insert<DbVersion> (new DbVersion { VersionNumber = CurrentVersionString, DateInstalled = DateTime.UtcNow });

			// last thing to do, its fault tollerant and will log itself inside migration log if a exception occurs
			runner.SendLog ();

			return runner.Result;
		}

		public void RollbackLastVersion ()
		{
			var dbVersion = db.Query<DbVersion> ("select * from DbVersion order by DateInstalled desc limit 1")
				.FirstOrDefault ();

			// Removing the newest row makes DbVersionString fall back to the previous row, or to
			// "00.00.00" when none is left.
			db.Delete<DbVersion> (dbVersion);
		}
	}
}
