using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading.Tasks;
using ValvoLin.Utilities;
using ValvoLin.Utilities.Logers;
using ValvoLin.Utilities.Network;
using ValvoLin.Utilities.Services;
using ValvoLin.Utilities.SQLite;
using Android.Net;
using Torritix.PrintStand.Mobile.Domain;
using Torritix.PrintStand.Mobile.Services;
using Torritix.PrintStand.Mobile.Services.Utils;
using Torritix.PrintStand.Mobile.ViewModels;

namespace PrintStand.Tests
{
	/// <summary>
	/// The core library as the app joins it: the service factory over config.json, offline,
	/// with storage in a temporary folder.
	/// </summary>
	[Collection ("Core")]
	public class CoreTests
	{
		/// <summary>
		/// A fresh device: its own storage folder, offline, and a factory bootstrapped as the
		/// splash screen does.
		/// </summary>
		static ServiceFactory OfflineFactory ()
		{
			var storage = Path.Combine (Path.GetTempPath (), "printstand-core-" + Guid.NewGuid ().ToString ("N"));
			Environment.SetEnvironmentVariable ("ANDROID_STORAGE", storage);
			ConnectivityManager.DeviceOnline = false;
			var factory = new ServiceFactory ();
			ServiceFactory.SetInstance (factory);
			FactoryFacade.Factory = factory;
			factory.Bootstrap ();
			return factory;
		}

		[Fact]
		public void BootstrapOfflineBuildsLocalDatabaseAndServices ()
		{
			var factory = OfflineFactory ();

			Assert.Equal ("lannoza", factory.Configuration.GetConfig ().ApplicationIdentifier);
			Assert.Equal ("http://127.0.0.1:5080/", factory.ServiceUrl);
			Assert.True (File.Exists (factory.DatabasePath));
			Assert.IsType<UsersServiceLocal> (factory.Users);
			Assert.IsType<IssuesServiceLocal> (factory.Issues);
			Assert.IsType<PublicationsServiceLocal> (factory.Publications);
			Assert.IsType<BookmarksServiceLocal> (factory.Bookmarks);
			Assert.Empty (factory.Publications.ForApp ("lannoza"));
		}

		[Fact]
		public void BookmarkSavedOfflineIsReadBack ()
		{
			var factory = OfflineFactory ();
			var credential = ViewModelTests.StoreLogin (factory);
			Assert.Equal ("TOKEN1", factory.Users.Login (credential, "torritix"));

			var saved = factory.Bookmarks.Save (new Bookmark { IssueId = 7, PageNumber = 3, BookmarkName = "Editorial", Date = DateTime.Now });

			var read = factory.Bookmarks.ById (saved.Id);
			Assert.Equal ("Editorial", read.BookmarkName);
			Assert.Equal ("u1", read.UserId);
			Assert.Single (factory.Bookmarks.GetBookmarksByIssueAndPage (7, 3));
		}

		[Fact]
		public void FailedTransactionLeavesTheConnectionFreeForTheNext ()
		{
			var db = new SQLiteFluent (Path.Combine (Path.GetTempPath (), "printstand-core-" + Guid.NewGuid ().ToString ("N") + ".db"));
			db.CreateTable<DataSyncLog> ();
			Assert.ThrowsAny<SQLite.SQLiteException> (() => db.Transaction (conn => {
				conn.Insert (new DataSyncLog { ObjectName = "a" });
				conn.Insert (new DataSyncLog { ObjectName = "a" });
			}));
			db.Transaction (conn => conn.Insert (new DataSyncLog { ObjectName = "b" }));
			Assert.Equal (new[] { "b" }, db.Query<DataSyncLog> ("select * from DataSyncLog").Select (l => l.ObjectName));
		}

		[Fact]
		public void ZoomScriptUsesADotInAnyCulture ()
		{
			var culture = System.Globalization.CultureInfo.CurrentCulture;
			System.Globalization.CultureInfo.CurrentCulture = new System.Globalization.CultureInfo ("de-DE");
			try {
				Assert.Contains ("*1.5)", Constants.GetWebViewZoomInScript (1.5m));
			} finally {
				System.Globalization.CultureInfo.CurrentCulture = culture;
			}
		}

		[Fact]
		public void IssueStoredLocallyIsReadAndDeleted ()
		{
			var local = OfflineFactory ().Issues.Local;
			local.Save (new Issue { Id = 5, PublicationId = 1, Title = "Five", Settings = IssueSettings.Create (), TextViewIncludedPages = new List<int> () });
			Assert.Equal ("Five", local.ById (5).Title);

			local.Delete (local.ById (5));

			Assert.Throws<IdentifierDoesNotExistsException> (() => local.ById (5));
		}

		/// <summary>With obfuscation on, an issue's file names come from its content folder and file names alone, so each run
		/// finds the files that an earlier run stored ("lz-t1-i1" and "clip" give 1543168377 and 3056464).</summary>
		[Fact]
		public void ObfuscatedIssueFileNamesAreTheSameInEveryRun ()
		{
			OfflineFactory ();
			var storage = new Torritix.MineLia.Mobile.Services.FSObfuscatedStorageService (Path.GetTempPath (), Path.GetTempPath (), new AndroidFileSystemAttributesSetter ());
			var issue = new Issue { Id = 1, ContentFolderName = "lz-t1-i1" };
			Assert.Equal (".1543168377", Path.GetFileName (storage.GetIssueItemPath (issue, IssueFileItemTypes.Document, 0)));
			Assert.Equal (".3056464..mp4", Path.GetFileName (storage.GetVideoPath (issue, "clip.mp4")));
		}

		/// <summary>The jsonfile loger writes an exception entry; when the file cannot be written, logging one throws nothing
		/// into the caller that logs it.</summary>
		[Fact]
		public void ExceptionLogThatCannotBeWrittenStaysWithTheLoger ()
		{
			var path = Path.Combine (Path.GetTempPath (), "printstand-core-" + Guid.NewGuid ().ToString ("N"), "log.json");
			var loger = LogerFactory.Instance.CreateLoger ("jsonfile", new ValvoLin.Utilities.Configuration.MethodParameterSetting { Value = path });
			loger.LogException ("TAG", new InvalidOperationException ("first"), true, null);
			Assert.Contains ("'Message':'first'", File.ReadAllText (path));

			File.Delete (path);
			Directory.CreateDirectory (path);
			try {
				loger.LogException ("TAG", new InvalidOperationException ("second"), true, null);
			} finally {
				Directory.Delete (Path.GetDirectoryName (path), true);
			}
		}

		/// <summary>A download whose setup fails completes with the error; one cancelled before its setup runs (queued
		/// behind the test on one exclusive scheduler) completes once, cancelled, and fetches nothing.</summary>
		[Fact]
		public void DownloadThatCannotStartCompletesWithItsErrorAndOneCancelledAtOnceFetchesNothing ()
		{
			var folder = Path.Combine (Path.GetTempPath (), "printstand-core-" + Guid.NewGuid ().ToString ("N"));
			Directory.CreateDirectory (folder);
			File.WriteAllText (Path.Combine (folder, "source.jpg"), "jpg");
			var completions = new System.Collections.Concurrent.BlockingCollection<System.ComponentModel.AsyncCompletedEventArgs> ();
			Func<string, string, FileWebDownloader> downloader = (url, name) => {
				var item = new DownloadItem { Url = url, Destination = Path.Combine (folder, name), TempDestination = Path.Combine (folder, name + ".tmp"), Token = name };
				var result = new FileWebDownloader (item, new AndroidFileSystemAttributesSetter ());
				result.OnDownloadCompleted += (sender, e) => completions.Add (e);
				return result;
			};
			try {
				downloader ("no address", "a.jpg").Start ();
				Assert.True (completions.TryTake (out var failed, 5000));
				Assert.IsType<UriFormatException> (failed.Error);

				var cancelled = downloader (new System.Uri (Path.Combine (folder, "source.jpg")).AbsoluteUri, "b.jpg");
				var exclusive = new System.Threading.Tasks.ConcurrentExclusiveSchedulerPair ().ExclusiveScheduler;
				Task.Factory.StartNew (() => { cancelled.Start (); cancelled.Cancel (); }, System.Threading.CancellationToken.None, TaskCreationOptions.None, exclusive).Wait ();
				Task.Factory.StartNew (() => { }, System.Threading.CancellationToken.None, TaskCreationOptions.None, exclusive).Wait ();
				Assert.True (completions.TryTake (out var cancel, 5000));
				Assert.True (cancel.Cancelled);
				Assert.False (completions.TryTake (out _, 2000));
				Assert.False (File.Exists (Path.Combine (folder, "b.jpg")));
			} finally {
				Directory.Delete (folder, true);
			}
		}
	}

	[Collection ("Core")]
	public class CoreValidationTests
	{
		static RegistrationViewModel Registration (string email)
		{
			FactoryFacade.Factory = DispatchProxy.Create<IServiceFactory, ViewModelTests.NamedStrings> ();
			var model = new RegistrationViewModel (FactoryFacade.Factory) { Password = "secret123", PasswordAgain = "secret123" };
			model.User.FirstName = "Ann";
			model.User.LastName = "Reader";
			model.User.Email = email;
			return model;
		}

		[Theory]
		[InlineData ("")]
		[InlineData ("not-an-address")]
		public void RegistrationRejectsEmptyAndMalformedEmail (string email)
		{
			var result = Registration (email).Validate ();

			Assert.False (result.IsValid);
			Assert.NotEmpty (result.MessagesForFieldName ("Email"));
			Assert.Empty (result.MessagesForFieldName ("Password"));
		}

		[Fact]
		public void RegistrationAcceptsCompleteForm ()
		{
			Assert.True (Registration ("ann@example.com").Validate ().IsValid);
		}
	}

	/// <summary>
	/// The REST plumbing's error paths (RestRequest, PrintStandReponse) through UsersService, against a
	/// loopback listener that answers with a fixed status.
	/// </summary>
	[Collection ("Core")]
	public class CoreRestTests
	{
		static string Serve (int status)
		{
			var probe = new TcpListener (IPAddress.Loopback, 0);
			probe.Start ();
			var url = "http://127.0.0.1:" + ((IPEndPoint)probe.LocalEndpoint).Port + "/";
			probe.Stop ();
			var listener = new HttpListener ();
			listener.Prefixes.Add (url);
			listener.Start ();
			Task.Run (() => {
				var context = listener.GetContext ();
				context.Response.StatusCode = status;
				context.Response.Close ();
				listener.Stop ();
			});
			return url;
		}

		[Theory]
		[InlineData (401, typeof (NotAuthorizedServiceException))]
		[InlineData (403, typeof (NotAuthorizedServiceException))]
		[InlineData (500, typeof (PrintStandServiceException))]
		public void BadHttpStatusThrowsAndTellsErrorListener (int status, Type expected)
		{
			var url = Serve (status);
			var users = new UsersService (null, url);
			// The listener is process-wide: background work of other tests may tell it of their errors too.
			var told = new List<Exception> ();
			EventHandler<ServiceErrorEventArgs> listener = (s, e) => { lock (told) told.Add (e.Error); };
			ServiceErrorListener.Instance.OnServiceError += listener;
			try {
				var thrown = Assert.Throws (expected, () => users.Login (new UserCredential { Email = "a@b.c", Password = "x" }, "torritix"));
				lock (told) Assert.Contains (thrown, told);
			} finally {
				ServiceErrorListener.Instance.OnServiceError -= listener;
			}
		}

		[Fact]
		public void UnreachableServiceThrowsWebServiceException ()
		{
			var probe = new TcpListener (IPAddress.Loopback, 0);
			probe.Start ();
			var url = "http://127.0.0.1:" + ((IPEndPoint)probe.LocalEndpoint).Port + "/";
			probe.Stop ();

			Assert.Throws<WebServiceException> (() => new UsersService (null, url).Login (new UserCredential (), "torritix"));
		}
	}

	[CollectionDefinition ("Core", DisableParallelization = true)]
	public class CoreCollection
	{
	}
}
