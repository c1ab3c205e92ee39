using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using Torritix.MineLia.Mobile.Services;
using Torritix.PrintStand.Mobile.Domain;
using Torritix.PrintStand.Mobile.Services;
using Torritix.PrintStand.Mobile.Services.Utils;
using ValvoLin.Utilities.Services;

namespace PrintStand.Tests
{
	/// <summary>
	/// The user jobs through ServiceFactory against the server stand-in.
	/// </summary>
	[Collection ("Server")]
	public class ServiceUserTests
	{
		readonly ServerFixture server;

		public ServiceUserTests (ServerFixture server)
		{
			this.server = server;
		}

		static string NewEmail ()
		{
			return "reader-" + Guid.NewGuid ().ToString ("N").Substring (0, 8) + "@example.com";
		}

		/// <summary>A reader registered (and so logged in) through the factory.</summary>
		internal static UserCredential Register (ServiceFactory factory)
		{
			var credential = new UserCredential { Email = NewEmail (), Password = "secret123" };
			var user = new User { FirstName = "Ann", LastName = "Reader", Email = credential.Email };
			Assert.NotNull (factory.Users.Register (user, credential, "torritix"));
			return credential;
		}

		[Fact]
		public void RegisteredUserIsTheCurrentUser ()
		{
			var factory = server.Factory ();
			var credential = Register (factory);

			Assert.Equal (credential.Email, factory.Users.GetUser ().Email);
			Assert.NotNull (factory.Users.AuthorisationToken);
		}

		[Fact]
		public void RegistrationFormCorrectedAfterACheckIsRegisteredAsItIsWhenSent ()
		{
			var factory = server.Factory ();
			factory.Strings = System.Reflection.DispatchProxy.Create<IStringProvider, ViewModelTests.NamedStrings> ();
			var model = new Torritix.PrintStand.Mobile.ViewModels.RegistrationViewModel (factory) { Password = "secret123", PasswordAgain = "secret123" };
			model.User.FirstName = "Ann";
			model.User.LastName = "Reader";
			model.User.Email = "not-an-address";
			Assert.False (model.Validate ().IsValid);

			model.User.Email = NewEmail ();
			Assert.NotEmpty (model.RegisterAsync ().Result);
			Assert.Equal (model.User.Email, factory.Users.GetUser ().Email);
		}

		[Fact]
		public void LoginWithTheRightPasswordGivesTheUser ()
		{
			var factory = server.Factory ();
			var credential = Register (factory);
			var token = factory.Users.AuthorisationToken;

			var again = server.Factory ();
			Assert.NotNull (again.Users.Login (credential, "torritix"));
			Assert.NotEqual (token, again.Users.AuthorisationToken);
			Assert.Equal (credential.Email, again.Users.GetUser ().Email);
		}

		[Fact]
		public void OfflineLoginAsAnotherUserGivesThatUser ()
		{
			var online = server.Factory ();
			var first = Register (online);
			var second = Register (online);
			var offline = server.Factory (false, online.StorageRootPath);
			Assert.NotNull (offline.Users.Login (first, "torritix"));
			Assert.Equal (first.Email, offline.Users.GetUser ().Email);
			Assert.NotNull (offline.Users.Login (second, "torritix"));
			Assert.Equal (second.Email, offline.Users.GetUser ().Email);
		}

		[Fact]
		public void AutoLoginKeepsOneUserPerDevice ()
		{
			var factory = server.Factory ();
			var phone = factory.Device.PhoneIdentification;

			Assert.NotNull (factory.Users.AutoLogin (phone));
			var again = server.Factory ();
			Assert.NotNull (again.Users.AutoLogin (phone));

			Assert.Equal (factory.Users.GetUser ().Id, again.Users.GetUser ().Id);
			Assert.True (again.Users.GetUser ().AutoLogin);
		}

		[Fact]
		public void LogoutEndsTheSessionOnTheServer ()
		{
			var factory = server.Factory ();
			Register (factory);
			var token = factory.Users.AuthorisationToken;

			factory.Users.LogoutUser (factory.Users.GetUser (), false);

			Assert.NotEqual (token, factory.Users.AuthorisationToken);
			using (var client = new HttpClient ()) {
				var request = new HttpRequestMessage (HttpMethod.Post, server.Url + "/svc/user");
				request.Headers.Add ("Cookie", "mwr.sid=" + token);
				Assert.Equal (HttpStatusCode.Unauthorized, client.Send (request).StatusCode);
			}
		}

		[Fact]
		public void WrongPasswordAndKnownEmailAreRefused ()
		{
			var factory = server.Factory ();
			var credential = Register (factory);
			var told = new List<string> ();
			factory.Users.OnInvalidLogin += (messages, status) => told.Add (status);
			factory.Users.OnInvalidRegister += (messages, status) => told.AddRange (messages);

			Assert.Null (factory.Users.Login (new UserCredential { Email = credential.Email, Password = "wrong-one" }, "torritix"));
			Assert.Null (factory.Users.Register (new User { Email = credential.Email }, credential, "torritix"));

			Assert.Equal (new[] { "not-valid", "EMAIL_ALREADY_REGISTERED" }, told);
			Assert.Null (factory.Users.AuthorisationToken);
		}

		[Fact]
		public void CallsThatNeedAUserAreRefusedWithoutASession ()
		{
			var factory = server.Factory ();
			var remote = ((BookmarksServiceWithLocalCache)factory.Bookmarks).Remote;

			Assert.Null (factory.Users.AuthorisationToken);
			Assert.Throws<NotAuthorizedServiceException> (() => remote.GetUsersBookmarks ());
			Assert.Throws<NotAuthorizedServiceException> (() => factory.Purchases.RestorePastPurchases ());
		}

		[Fact]
		public void LogerChosenByConfigWritesToServerAndFile ()
		{
			var factory = server.Factory ();
			var logging = factory.Configuration.GetConfig ().Logging.LogerClass;

			logging.Code = "remote";
			factory.Loger.LogMessage ("SERVICE_TESTS", "sent to the log service");
			logging.Code = "jsonfile";
			factory.Loger.LogMessage ("SERVICE_TESTS", "written to the file");
			logging.Code = "sentry";
			factory.Loger.LogMessage ("SERVICE_TESTS", "no DSN, Sentry stays off");

			ServerFixture.Eventually (() => server.Output.Any (line => line.StartsWith ("log: ") && line.Contains ("sent to the log service")));
			Assert.Contains ("written to the file", File.ReadAllText (Path.Combine (factory.StorageRootPath, "logging.log")));
		}
	}
}

namespace PrintStand.Tests
{
	/// <summary>
	/// The catalogue, the reader's own data and the CDN through ServiceFactory against the server
	/// stand-in; each test on a fresh device storage.
	/// </summary>
	[Collection ("Server")]
	public class ServiceCatalogueTests
	{
		readonly ServerFixture server;

		public ServiceCatalogueTests (ServerFixture server)
		{
			this.server = server;
		}

		[Fact]
		public void TitlesForAppComeWithTheirLastIssue ()
		{
			var factory = server.Factory ();

			factory.Publications.ForApp ("lannoza", true);
			var titles = factory.Publications.ForApp ("lannoza", false, true);

			Assert.Equal (new[] { "Lanno Living", "Lanno Weekly" }, titles.Select (t => t.Title).OrderBy (t => t));
			Assert.Equal ("Lanno Weekly 2", factory.Issues.Local.GetLastIssueForPublication (1).Title);
		}

		[Fact]
		public void IssuesOfATitleAndAnIssueById ()
		{
			var issues = server.Factory ().Issues.GetIssuesForPublication (1, true);
			var factory = server.Factory ();
			var issue = factory.Issues.ById (3);

			Assert.Equal (new[] { 2, 1 }, issues.Select (i => i.Id));
			Assert.Equal ("Lanno Living 1", issue.Title);
			Assert.Equal ("lz-t2-i3-clip.mp4", factory.Issues.GetVideos (issue).Single ().FileName);
		}

		[Fact]
		public void TableOfContentsOfAnIssue ()
		{
			var factory = server.Factory ();

			// The first read starts the fetch in the background; the rows come with a later read.
			ServerFixture.Eventually (() => factory.TableOfContents.GetTocForIssue (1).Count > 0);

			var toc = factory.TableOfContents.GetTocForIssue (1);
			Assert.All (toc, t => Assert.Equal (1, t.IssueId));
		}

		[Fact]
		public void TableOfContentsFetchFailureFreesItsToken ()
		{
			var factory = server.Factory ();
			var toc = new TableOfContentsServiceWithLocalCache (factory, new TableOfContentsService ("http://127.0.0.1:1/", factory.Users),
				new TableOfContentsServiceLocal (factory, factory.DatabasePath), factory.Loger);
			toc.GetTocForIssue (4242);
			ServerFixture.Eventually (() => !toc.IsActive ("TOC-4242"));
		}

		[Fact]
		public void ProductsAndPaymentModels ()
		{
			var factory = server.Factory ();
			factory.Issues.GetIssuesForPublication (1, true);

			var products = factory.Products.ForApp (true);
			var models = factory.Purchases.GetIssuePaymentModels (factory.Issues.ById (2));

			Assert.Equal (new[] { "lannoza.issue.2", "lannoza.title.2.monthly" }, products.Select (p => p.Value).OrderBy (v => v));
			Assert.Equal ("SINGLE", models.Single ().Code);
			Assert.Equal ("pm-issue-2-single", factory.Products.ByValue ("lannoza.issue.2").PaymentModelId);
		}

		[Fact]
		public void BookmarksSavedListedAndDeleted ()
		{
			var factory = server.Factory ();
			ServiceUserTests.Register (factory);
			var remote = ((BookmarksServiceWithLocalCache)factory.Bookmarks).Remote;

			var saved = factory.Bookmarks.Save (new Bookmark { IssueId = 1, PageNumber = 2, BookmarkName = "Editorial", Date = DateTime.UtcNow });
			ServerFixture.Eventually (() => remote.GetUsersBookmarks ().Any (b => b.Id == saved.Id));
			Assert.Equal ("Editorial", factory.Bookmarks.GetUsersBookmarks ().Single ().BookmarkName);

			factory.Bookmarks.DeleteById (saved.Id);
			Assert.Empty (factory.Bookmarks.GetUsersBookmarks ());
			ServerFixture.Eventually (() => remote.GetUsersBookmarks ().Count == 0);
		}

		static UserProductPurchase Bought (string transactionId)
		{
			return new UserProductPurchase { ProductId = "lannoza.issue.2", TransactionId = transactionId, DateAdded = DateTime.UtcNow, ConsumedItems = new List<ConsumedItem> () };
		}

		[Fact]
		public void PurchaseRecordedIsFoundByProductAndByTransaction ()
		{
			var factory = server.Factory ();
			var credential = ServiceUserTests.Register (factory);
			var saved = factory.Purchases.RecordPurchase (Bought ("GPA.found"));
			Assert.Equal ("pm-issue-2-single", saved.PaymentModelId);

			var byProduct = server.Factory ();
			byProduct.Users.Login (credential, "torritix");
			Assert.Empty (byProduct.Purchases.FindPurchases ("lannoza.issue.2"));
			ServerFixture.Eventually (() => byProduct.Purchases.FindPurchases ("lannoza.issue.2").Count == 1);

			// The store tells a transaction the device does not know; the server's record answers it.
			var byTransaction = server.Factory ();
			byTransaction.Users.Login (credential, "torritix");
			byTransaction.Purchases.Local.RecordProductPurchaseLocal ("lannoza.issue.2", "GPA.found", DateTime.UtcNow);
			byTransaction.Purchases.Local.RaiseRestoreFinished ();
			Assert.Equal (saved.Id, byTransaction.Purchases.Local.FindPurchases ("lannoza.issue.2").Single ().Id);
		}

		[Fact]
		public void PurchasesAreRestoredOnANewDevice ()
		{
			var factory = server.Factory ();
			var credential = ServiceUserTests.Register (factory);
			factory.Purchases.RecordPurchase (Bought ("GPA.restored"));

			var device = server.Factory ();
			device.Users.Login (credential, "torritix");
			device.Products.ForApp (true);
			var issue = device.Issues.GetIssuesForPublication (1, true).Single (i => i.Id == 2);
			Assert.False (device.Purchases.IsIssuePurchased (issue));

			Assert.Equal ("GPA.restored", device.Purchases.RestorePastPurchases ().Single ().TransactionId);
			Assert.True (device.Purchases.IsIssuePurchased (issue));
		}

		[Fact]
		public void StatisticsAreSentAndRatingsAveraged ()
		{
			var factory = server.Factory ();
			ServiceUserTests.Register (factory);
			var stats = (StatisticsWithLocalCache)factory.Statistics;

			factory.Statistics.NotifyIssueDownload (factory.Issues.ById (1));
			ServerFixture.Eventually (() => server.Output.Any (line => line.Contains ("stats: issue 1 downloads = ")));

			stats.Remote.RateItemAsync (ProductItemType.Issue, "3", 5).Wait ();
			var rating = stats.Remote.RateItemAsync (ProductItemType.Issue, "3", 2).Result;
			Assert.Equal (3.5f, rating.AverageRating);
			Assert.Equal (2, rating.CountRatings);
		}

		[Fact]
		public void VersionCheckAgainstTheServersMinimum ()
		{
			var check = server.Factory ().VersionCheck;

			Assert.True (check.CheckIsSupported ("01.00.00"));
			Assert.False (check.CheckIsSupported ("00.09.00"));
			Assert.False (check.IsSupported);
		}

		[Fact]
		public void PushRegistrationRegisteredAndUnregistered ()
		{
			var factory = server.Factory ();

			Assert.True (factory.Notifications.Register ("device-reg-1", "debug"));
			Assert.True (factory.Notifications.Unregister ("device-reg-1"));
			Assert.False (factory.Notifications.Unregister ("device-reg-1"));
		}

		[Fact]
		public void FullIssueCoverAndThumbnailsDownloadedIntoStorage ()
		{
			var factory = server.Factory ();
			var issue = factory.Issues.ById (3);
			// The download manager is shared and ignores a download of an issue it already holds: this one starts when it holds
			// none, and is waited for by its files in this device's storage (the document comes last).
			ServerFixture.Eventually (() => !factory.CDN.IsFullIssueDownloading (issue));

			factory.CDN.DownloadFullIssueAsync (issue);
			factory.CDN.DownloadIssueCoverTaskAsync (issue).Wait ();
			ServerFixture.Eventually (() => factory.Storage.IsIssueDocumentDownloaded (issue));

			Assert.True (factory.Storage.IsIssueDocumentDownloaded (issue));
			Assert.True (factory.Storage.IsIssueCoverDownloaded (issue));
			Assert.All (Enumerable.Range (1, issue.PageCount), page => Assert.True (factory.Storage.IsIssueThumbnailDownloaded (issue, page)));
			Assert.True (File.Exists (factory.Storage.GetVideoPath (issue, "lz-t2-i3-clip.mp4")));
			Assert.StartsWith ("%PDF", File.ReadAllText (factory.Storage.GetIssueItemPath (issue, IssueFileItemTypes.Document)));
		}

		[Fact]
		public void FullIssueCancelledBeforeItsDownloaderIsQueuedDownloadsNothing ()
		{
			var factory = server.Factory ();
			var issue = factory.Issues.ById (3);
			ServerFixture.Eventually (() => !factory.CDN.IsFullIssueDownloading (issue));

			// The cancel comes while the download's lists (and the issue's videos) are still fetched.
			factory.CDN.DownloadFullIssueAsync (issue);
			factory.CDN.CancelFullIssueDownload (issue);
			System.Threading.Thread.Sleep (3000);
			Assert.False (factory.Storage.IsIssueDocumentDownloaded (issue));
		}

		[Fact]
		public void PageThumbnailOfAnIssueWithNoFormatOfItsOwnComesByTheConfiguredOne ()
		{
			var factory = server.Factory ();
			var issue = factory.Issues.ById (1);
			issue.Settings.ThumbsFormat = null;

			factory.CDN.DownloadIssueThumbnailAsync (issue, 2);
			ServerFixture.Eventually (() => factory.Storage.IsIssueThumbnailDownloaded (issue, 2));
		}

		[Fact]
		public void FullIssueWhoseDocumentFailsStillCompletesWithTheError ()
		{
			var factory = server.Factory ();
			var issue = factory.Issues.ById (3);
			var doc = factory.CDN.CreateIssueDocumentDownloadItem (issue);
			doc.Url += ".missing";
			doc.Destination = Path.Combine (factory.StorageRootPath, "missing-doc.pdf");
			var done = new System.Threading.ManualResetEventSlim ();
			System.ComponentModel.AsyncCompletedEventArgs result = null;
			var downloader = new FullIssueDownloader (new IssueCDNToken (issue, IssueFileItemTypes.FullIssueDirectory), doc,
				new List<ValvoLin.Utilities.Network.DownloadItem> (), new List<ValvoLin.Utilities.Network.DownloadItem> (), factory.Storage.FSAttributeSetter);
			downloader.OnDownloadCompleted += (s, e) => { result = e; done.Set (); };
			downloader.Start ();
			Assert.True (done.Wait (10000));
			Assert.NotNull (result.Error);
		}

		[Fact]
		public void OfflineSwitchReturnsTheCachedTitles ()
		{
			var online = server.Factory ();
			online.Publications.ForApp ("lannoza", true);

			var offline = server.Factory (false, online.StorageRootPath);

			Assert.IsType<PublicationsServiceLocal> (offline.Publications);
			Assert.Equal (2, offline.Publications.ForApp ("lannoza").Count);
			Assert.Equal ("Lanno Weekly 2", offline.Issues.GetLastIssueForPublication (1).Title);
		}
	}
}
