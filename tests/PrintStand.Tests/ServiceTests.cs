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
