/*
 * Runs one-time database migrations when the app moves from a previous version string to a current
 * one. Each entry in versions maps a version key to a step. RunMigration runs each step whose key
 * is newer than the previous version, stopping at the first step that fails or throws and
 * recording that in Result. Messages accumulate in MigrationLog, which Save stores as a row of the
 * runner itself and SendLog passes to the logger. Every step drops tables.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;


using Torritix.PrintStand.Mobile.Domain;
using Newtonsoft.Json;
using ValvoLin.Utilities.SQLite;


namespace Torritix.PrintStand.Mobile.Services
{
	public class MigrationRunner
	{
		/// <summary>
		/// Keys are version strings compared via ToVersionNumber. Adding a migration means adding a
		/// key and its method here.
		/// </summary>
		protected Dictionary<string,Func<MigrationStatus>> versions;
		public IServiceFactory factory;
		public DateTime DateStarted;
		public DateTime DateFinished;

		public MigrationRunner(IServiceFactory factory, string previousVersionString, string currentVersionString)
		{
			this.factory = factory;
			this.PreviousVersionString = previousVersionString;
			this.CurrentVersionString = currentVersionString;
			this.versions = new Dictionary<string, Func<MigrationStatus>> {
				{"00.28.00",Sprint28},
				{"00.30.00",Sprint30},
				{"00.33.00",Sprint33},
				{"00.38.00",Sprint38}
			};
		}

		public string CurrentVersionString {
			get;
			set;
		}

		public string PreviousVersionString {
			get;
			set;
		}

		public MigrationStatus Result {
			get;set;
		}

		public string MigrationLog {
			get;set;
		}

		public string VersionNumber {
			get;set;
		}

		/// <summary>
		/// Ignore keeps this computed list out of the stored row.
		/// </summary>
		[Ignore]
		public ReadOnlyCollection<string> MigrationMessages {
			get {
				// The first element is empty because AddMessage prefixes each entry with a pipe.
				// For example, the log "|A|B" yields "", "A" and "B".
				return MigrationLog.Split ('|').ToList ().AsReadOnly();
			}
		}

		protected void AddMessage(string message)
		{
			// Starting from null, the first call yields "|message", since string concatenation
			// treats null as empty.
			MigrationLog += "|"+message;
		}

		public void RunMigration()
		{
			AddMessage (String.Format ("PreviousVersion:{0}, CurrentVersion:{1}", PreviousVersionString, CurrentVersionString));
			foreach (var version in versions) {
				// A step runs only when the previous version is strictly older than its key, so a
				// previous version equal to a key skips that step.
				if (PreviousVersionString.ToVersionNumber () < version.Key.ToVersionNumber()) {
					AddMessage(String.Format ("Migration for v.{0}", version.Key));
					try{
						var result = version.Value ();
						// Result is set only on failure; after full success it keeps whatever
						// value it already held.
						if(result != MigrationStatus.Success){
							Result = result;
							break;
						}
					}catch (Exception ex) {
						factory.Loger.LogException ("MIGRATION",ex,true, new Dictionary<string, string> (){
							{"OnMigration", version.Key},
							{"FromPreviousVersion", PreviousVersionString}
						});
						Result = MigrationStatus.Fail;
						break;
					}
				}
			}
		}

		public void Save()
		{
			using (var cn = new SQLiteConnection (factory.DatabasePath)) {
				cn.Insert (this);
			}
		}

		public void SendLog()
		{
			factory.Loger.LogMessage ("MIGRATION_LOG_"+CurrentVersionString, MigrationLog, null);
		}

		// migration methods
		MigrationStatus Sprint28(){
			using (var cn = new SQLiteConnection (factory.DatabasePath)) {
				cn.Execute ("DROP TABLE IF EXISTS Issue");
				cn.Execute ("DROP TABLE IF EXISTS IssueSettings");
				cn.Execute ("DROP TABLE IF EXISTS IssueStats");
				cn.Execute ("DROP TABLE IF EXISTS Publication");
				cn.Execute ("DROP TABLE IF EXISTS PaymentModel");
				cn.Execute ("DROP TABLE IF EXISTS PaymentModelSettings");
				cn.Execute ("DROP TABLE IF EXISTS Product");
				cn.Execute ("DROP TABLE IF EXISTS DataSyncLog");
				cn.Execute ("DROP TABLE IF EXISTS RestoredProductPurchase");
			}
			return MigrationStatus.Success;
		}

		MigrationStatus Sprint30(){
			using (var cn = new SQLiteConnection (factory.DatabasePath)) {
				cn.Execute ("DROP TABLE IF EXISTS TableOfContentsItem");
			}
			return MigrationStatus.Success;
		}

		MigrationStatus Sprint33(){
			using (var cn = new SQLiteConnection (factory.DatabasePath)) {
				var ignoreTables = new string[]{"DbVersion"};
				foreach (var table in Constants.TableNames) {
					if(!ignoreTables.Contains(table)){
						try{
							// Each drop is caught on its own, so one failing table neither stops
							// the others nor fails the step. DbVersion is never dropped.
							cn.Execute ("DROP TABLE IF EXISTS {0}".FormatWith(table));
						}catch(Exception ex){
							Console.WriteLine (ex.Message);
						}
					}
				}

			}
			return MigrationStatus.Success;
		}

		MigrationStatus Sprint38(){
			using (var cn = new SQLiteConnection (factory.DatabasePath)) {
				// this will force Sync
				cn.Execute ("DROP TABLE IF EXISTS Issue");
				cn.Execute ("DROP TABLE IF EXISTS IssueSettings");
				cn.Execute ("DROP TABLE IF EXISTS IssueStats");
				cn.Execute ("DROP TABLE IF EXISTS Publication");
				cn.Execute ("DROP TABLE IF EXISTS PaymentModel");
				cn.Execute ("DROP TABLE IF EXISTS PaymentModelSettings");
			}
			return MigrationStatus.Success;
		}
	}
}
