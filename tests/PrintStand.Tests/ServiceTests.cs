using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using Torritix.PrintStand.Mobile.Domain;
using Torritix.PrintStand.Mobile.Services;
using Torritix.PrintStand.Mobile.Services.Utils;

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
		public void RegisterLogsTheNewUserIn ()
		{
			var factory = server.Factory ();
			var credential = Register (factory);

			Assert.Equal (credential.Email, factory.Users.GetUser ().Email);
			Assert.NotNull (factory.Users.AuthorisationToken);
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
		public void AutoLoginKeepsOneUserPerDevice ()
		{
			var factory = server.Factory ();
			var phone = factory.Device.PhoneIdentification;

			Assert.NotNull (factory.Users.AutoLogin (phone));
			var first = factory.Users.GetUser ().Id;
			Assert.NotNull (server.Factory ().Users.AutoLogin (phone));
			Assert.Equal (first, FactoryFacade.Factory.Users.GetUser ().Id);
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

		/// <summary>Waits (up to 20 s) for background work of the services to show.</summary>
		static void Eventually (Func<bool> done)
		{
			var until = DateTime.UtcNow.AddSeconds (20);
			while (!done ()) {
				Assert.True (DateTime.UtcNow < until, "timed out");
				System.Threading.Thread.Sleep (50);
			}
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
			Assert.Empty (factory.TableOfContents.GetTocForIssue (1));
			Eventually (() => factory.TableOfContents.GetTocForIssue (1).Count > 0);

			var toc = factory.TableOfContents.GetTocForIssue (1);
			Assert.NotEmpty (toc);
			Assert.All (toc, t => Assert.Equal (1, t.IssueId));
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
	}
}
