using System;
using System.Threading.Tasks;
using Torritix.PrintStand.Mobile.Domain;
using ValvoLin.Utilities.Services;
using ValvoLin.Utilities.SQLite;

namespace Torritix.PrintStand.Mobile.Services
{
	/// <summary>
	/// The branded app and its publisher kept in the local database, one row each. Reading one
	/// that was never stored throws InvalidOperationException, so callers fall back to the
	/// services.
	/// </summary>
	public class BrandedAppServiceLocal : ServiceBase, IBrandedAppServiceEditEnabled
	{
		SQLiteFluent db;

		public BrandedAppServiceLocal (string dbPath)
		{
			db = new SQLiteFluent (dbPath);
			db.CreateTable<BrandedApp, Publisher> ();
		}

		/// <summary>
		/// Setting replaces the stored app.
		/// </summary>
		public BrandedApp App {
			get { return LoadApp (); }
			set {
				db.Transaction (conn => {
					conn.DeleteAll<BrandedApp> ();
					conn.Insert (value);
				});
			}
		}

		public BrandedApp LoadApp (bool forceRemote = false)
		{
			return db.QueryFirst<BrandedApp> ("select * from BrandedApp");
		}

		public Task<BrandedApp> LoadAppAsync (bool forceRemote = false)
		{
			return Task.Factory.StartNew (() => LoadApp (forceRemote));
		}

		/// <summary>
		/// Setting replaces the stored publisher.
		/// </summary>
		public Publisher Publisher {
			get { return LoadPublisher (); }
			set {
				db.Transaction (conn => {
					conn.DeleteAll<Publisher> ();
					conn.Insert (value);
				});
			}
		}

		public Publisher LoadPublisher (bool forceRemote = false)
		{
			return db.QueryFirst<Publisher> ("select * from Publisher");
		}

		public Task<Publisher> LoadPublisherAsync (bool forceRemote = false)
		{
			return Task.Factory.StartNew (() => LoadPublisher (forceRemote));
		}
	}
}
