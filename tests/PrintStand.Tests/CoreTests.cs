using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Android.Net;
using Torritix.PrintStand.Mobile.Domain;
using Torritix.PrintStand.Mobile.Services;
using Torritix.PrintStand.Mobile.Services.Utils;
using Torritix.PrintStand.Mobile.ViewModels;

namespace PrintStand.Tests
{
	/// <summary>
	/// The core library (001) as the app joins it: the service factory over config.json, offline,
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
			factory.Strings = DispatchProxy.Create<IStringProvider, KeyStrings> ();
			factory.Bootstrap ();
			return factory;
		}

		/// <summary>
		/// Strings as their keys, in place of the app's translated resources.
		/// </summary>
		public class KeyStrings : DispatchProxy
		{
			protected override object Invoke (MethodInfo targetMethod, object[] args)
			{
				return targetMethod.Name.Replace ("get_", "");
			}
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
			var users = (UsersServiceLocal)factory.Users;
			var credential = new UserCredential { Email = "reader@example.com", Password = "secret123" };
			// What an earlier online login left on the device.
			users.SaveLoginActionFromMaster ("TOKEN1", new User { Id = "u1", Email = credential.Email }, credential, "torritix");
			Assert.Equal ("TOKEN1", factory.Users.Login (credential, "torritix"));

			var saved = factory.Bookmarks.Save (new Bookmark { IssueId = 7, PageNumber = 3, BookmarkName = "Editorial", Date = DateTime.Now });

			var read = factory.Bookmarks.ById (saved.Id);
			Assert.Equal ("Editorial", read.BookmarkName);
			Assert.Equal ("u1", read.UserId);
			Assert.Single (factory.Bookmarks.GetBookmarksByIssueAndPage (7, 3));
		}
	}

	[Collection ("Core")]
	public class CoreValidationTests
	{
		[Theory]
		[InlineData ("")]
		[InlineData ("not-an-address")]
		public void RegistrationRejectsEmptyAndMalformedEmail (string email)
		{
			FactoryFacade.Factory = DispatchProxy.Create<IServiceFactory, StringsOnlyFactory> ();
			var model = new RegistrationViewModel (FactoryFacade.Factory) { Password = "secret123", PasswordAgain = "secret123" };
			model.User.FirstName = "Ann";
			model.User.LastName = "Reader";
			model.User.Email = email;

			var result = model.Validate ();

			Assert.False (result.IsValid);
			Assert.NotEmpty (result.MessagesForFieldName ("Email"));
			Assert.Empty (result.MessagesForFieldName ("Password"));
		}

		[Fact]
		public void RegistrationAcceptsCompleteForm ()
		{
			FactoryFacade.Factory = DispatchProxy.Create<IServiceFactory, StringsOnlyFactory> ();
			var model = new RegistrationViewModel (FactoryFacade.Factory) { Password = "secret123", PasswordAgain = "secret123" };
			model.User.FirstName = "Ann";
			model.User.LastName = "Reader";
			model.User.Email = "ann@example.com";

			Assert.True (model.Validate ().IsValid);
		}

		/// <summary>
		/// A factory that only gives the validators their message strings.
		/// </summary>
		public class StringsOnlyFactory : DispatchProxy
		{
			protected override object Invoke (MethodInfo targetMethod, object[] args)
			{
				return targetMethod.Name == "get_Strings" ? DispatchProxy.Create<IStringProvider, CoreTests.KeyStrings> () : null;
			}
		}
	}

	[CollectionDefinition ("Core", DisableParallelization = true)]
	public class CoreCollection
	{
	}
}
