/*
 * Prepares and resets the app's local SQLite store and loads its startup data. CleanDb drops every
 * table named in Constants.TableNames, and EnsureDbTables creates each entity table through
 * SQLiteFluent. EnsureCorrectStartup and EnsureInitialData both create the tables and apply the
 * theme first, then load the branded app, publisher, publications and products through the
 * services of the factory passed in. RequestReset only raises ResetRequested for subscribers.
 */
using System;
using System.Threading.Tasks;
using Torritix.PrintStand.Mobile.Domain;
using ValvoLin.Utilities.SQLite;
using Torritix.PrintStand.Mobile.Domain.Annotations;

namespace Torritix.PrintStand.Mobile.Services
{
	public class AdministrationService : IAdministrationService 
	{
		public event EventHandler ResetRequested;

		string dbPath;

		TorritixConfiguration config;

		IServiceFactory factory;

		public AdministrationService (IServiceFactory factory, string dbPath) {
			this.dbPath = dbPath;
			this.factory = factory;
			// The configuration is read once here and reused for the application identifier, while
			// EnsureTheme reads it again on each call.
			this.config = factory.Configuration.GetConfig ();
		}
		
		/// <summary>
		/// The null check lets this run with no subscribers; the reason argument is not passed on
		/// to handlers, which get an empty EventArgs.
		/// </summary>
		public  void RequestReset(object sender, string reason = "No Reason") {
			if (ResetRequested != null)
				ResetRequested (sender, new EventArgs());
		}

		public void CleanDb ()
		{
			var DbFluent = new SQLiteFluent(dbPath);
			// IF EXISTS makes tables that were never created drop without error, so CleanDb can
			// run on an empty database.
			var commandTemplate = "DROP TABLE IF EXISTS {0}";
			Console.WriteLine ("Cleanup Log:");
			foreach (var tableName in Constants.TableNames) {			
				var command = string.Format(commandTemplate, tableName);
				Console.WriteLine (command);
				DbFluent.NoQuery(command);
			}
		}

		public void EnsureDbTables() {
			var DbFluent = new SQLiteFluent(dbPath);
			DbFluent.CreateTable<ValvoLin.Utilities.Logers.DataSyncLog>();
			DbFluent.CreateTable <Product>();
			DbFluent.CreateTable <Publisher>();
			DbFluent.CreateTable <UserProductPurchase>();
			DbFluent.CreateTable <LinkAnnotation>();
			DbFluent.CreateTable <VideoAnnotation>();
			DbFluent.CreateTable <Bookmark>();
			DbFluent.CreateTable <Category>();
			DbFluent.CreateTable <DbVersion>();
			DbFluent.CreateTable <Issue>();
			DbFluent.CreateTable <IssueStats>();
			DbFluent.CreateTable <ItemPaymentModel>();
			DbFluent.CreateTable <LoginLogItem>();
			DbFluent.CreateTable <PaymentModelSettings>();
			DbFluent.CreateTable <ItemPaymentModel>();
			DbFluent.CreateTable <PaymentModelSettings>();
			DbFluent.CreateTable <Publication>();
			DbFluent.CreateTable <User>();
			DbFluent.CreateTable <UserPurchase>();
			DbFluent.CreateTable<UserProductPurchase>();
			DbFluent.CreateTable <UserIssueBookmark>();
			DbFluent.CreateTable <ConsumedItem>();
			DbFluent.CreateTable<RestoredProductPurchase>();
			DbFluent.CreateTable<TableOfContentsItem>();
			DbFluent.CreateTable<ItemRating>();
			DbFluent.CreateTable<UserItemRating>();
		}		

		public void EnsureCorrectStartup() {
			EnsureDbTables ();
			EnsureTheme ();

			// If loading with false throws any exception, loading is retried with true; an
			// exception from the retry goes to the caller.
			try {
				factory.BrandedApps.LoadApp(false);
			} catch {
				factory.BrandedApps.LoadApp(true);
			}
			try {
				factory.BrandedApps.LoadPublisher(false);
			} catch {
				factory.BrandedApps.LoadPublisher(true);
			}

			var publications = factory.Publications.ForApp(config.ApplicationIdentifier,false,true);
			// An empty publication list from the first call leads to a second call with the flags
			// swapped to true,false.
			if (publications.Count == 0) {
				publications = factory.Publications.ForApp(config.ApplicationIdentifier,true,false);
			}

			factory.Products.ForApp(false,false);
		}

		public Task EnsureCorrectStartupAsync() {
			// Runs the whole synchronous startup on a pool thread; exceptions show up on the
			// returned task.
			return Task.Factory.StartNew (()=>EnsureCorrectStartup ());
		}

		void EnsureTheme()
		{
			var serviceThemeCode = factory.Configuration.GetConfig().ThemeCode;
			var currentThemeCode = factory.Preferences.CurrentApplicationThemeCode;
			// A theme code saved in preferences wins over the configured one; the configured code
			// is used only when the preference is null.
			var themeCode = currentThemeCode ?? serviceThemeCode;
			var theme = ApplicationThemeColors.GetAvailableThemeColors()[themeCode];
			ApplicationThemeColors.Current = theme;
		}
		
		public void EnsureInitialData ()
		{	
			EnsureDbTables ();
			EnsureTheme ();

			var publications = factory.Publications.ForApp(config.ApplicationIdentifier ,true,false);

			factory.BrandedApps.LoadApp(true);
			factory.BrandedApps.LoadPublisher(true);
			factory.Products.ForApp(true,false);

			// Issues are loaded only for the first publication returned, and only when at least
			// one exists.
			if (publications.Count > 0)
				factory.Issues.GetIssuesForPublication(publications [0].Id, true, -1, 0);
		}


	}
}
