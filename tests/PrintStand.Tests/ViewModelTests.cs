using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using Android.Net;
using Torritix.PrintStand.Mobile.Domain;
using Torritix.PrintStand.Mobile.Services;
using Torritix.PrintStand.Mobile.Services.Utils;
using Torritix.PrintStand.Mobile.ViewModels;

namespace PrintStand.Tests
{
	/// <summary>
	/// In the Core collection, which runs alone, as these tests also set FactoryFacade.Factory.
	/// </summary>
	[Collection("Core")]
	public class ViewModelTests
	{
		/// <summary>
		/// A factory whose string provider answers every string with its own name (EMAIL gives
		/// "EMAIL"); every other member is null. Created as an IStringProvider, it is that
		/// provider.
		/// </summary>
		public class NamedStrings : DispatchProxy
		{
			protected override object Invoke(MethodInfo method, object[] args)
			{
				if (method.Name == "get_Strings")
					return Create<IStringProvider, NamedStrings>();
				return method.ReturnType == typeof(string) ? method.Name.Substring("get_".Length) : null;
			}
		}

		/// <summary>
		/// A new device with its own storage folder, offline, before the splash screen has run.
		/// </summary>
		static ServiceFactory FreshOfflineDevice()
		{
			Environment.SetEnvironmentVariable("ANDROID_STORAGE", Path.Combine(Path.GetTempPath(), "printstand-vm-" + Guid.NewGuid().ToString("N")));
			ConnectivityManager.DeviceOnline = false;
			var factory = new ServiceFactory();
			ServiceFactory.SetInstance(factory);
			FactoryFacade.Factory = factory;
			factory.Strings = DispatchProxy.Create<IStringProvider, NamedStrings>();
			return factory;
		}

		/// <summary>
		/// What an earlier online login leaves on the device; returns its credential.
		/// </summary>
		internal static UserCredential StoreLogin(ServiceFactory factory)
		{
			var credential = new UserCredential { Email = "reader@example.com", Password = "secret123" };
			((UsersServiceLocal)factory.Users).SaveLoginActionFromMaster("TOKEN1", new User { Id = "u1", Email = credential.Email }, credential, "torritix");
			return credential;
		}

		static LoginViewModel NewLoginViewModel()
		{
			FactoryFacade.Factory = DispatchProxy.Create<IServiceFactory, NamedStrings>();
			return new LoginViewModel(FactoryFacade.Factory);
		}

		/// <summary>
		/// A router on the My Library screen that records where it is sent.
		/// </summary>
		public class RecordingRouter : DispatchProxy
		{
			public List<MWNavItem> Visited = new List<MWNavItem>();

			protected override object Invoke(MethodInfo method, object[] args)
			{
				if (method.Name == "GoTo")
					Visited.Add((MWNavItem)args[0]);
				return method.Name == "get_Current" ? new MWNavItem(Screens.MyLibrary) : null;
			}
		}

		[Fact]
		public void NavBarGoesToATappedTabAndSelectsOnlyIt()
		{
			var router = DispatchProxy.Create<IRouter, RecordingRouter>();
			var home = new NavBarItem(Screens.TitleGrid, "HOME", null);
			var library = new NavBarItem(Screens.MyLibrary, "MY_LIBRARY", null);
			var bar = new NavBarViewModel();
			bar.Add(home);
			bar.Add(library);
			bar.LinkRouter(router);

			bar.GoToScreen(library);
			bar.GoToScreen(home);

			Assert.Equal(new MWNavItem[] { home }, ((RecordingRouter)(object)router).Visited);
			Assert.True(home.IsSelected);
			Assert.False(library.IsSelected);
		}

		[Fact]
		public void StartUpOfflineFailsWithoutTheAppDataAndFindsTheStoredTitlesOnceItIsThere()
		{
			var factory = FreshOfflineDevice();
			var model = new InitialLoadViewModel(factory);
			var statuses = new List<string>();
			model.OnStatusChanged += (sender, e) => statuses.Add(e.Type + ":" + e.Message);

			model.BootStrap();
			Assert.Equal(new[] { "Error:APP_SERVICES_CONNECTION_ERROR" }, statuses);

			// What an earlier online start leaves on the device.
			var apps = (IBrandedAppServiceEditEnabled)factory.BrandedApps;
			apps.App = new BrandedApp { Id = "lannoza" };
			apps.Publisher = new Publisher { Id = "p1", Name = "Publisher" };
			factory.Publications.Local.Save(new Publication { Id = 1, Title = "First" });
			factory.Publications.Local.Save(new Publication { Id = 2, Title = "Second" });
			statuses.Clear();

			model.BootStrap();
			Assert.Equal(new[] { "Success:" }, statuses);
			Assert.True(model.IsMultiTitleApp);
			Assert.Equal("First", model.FirstTitle.Title);
		}

		[Fact]
		public void PaymentOptionsOfAnIssueDownloadWhenFreeOrBoughtAndPurchaseOtherwise()
		{
			var factory = FreshOfflineDevice();
			factory.Users.Login(StoreLogin(factory), "torritix");
			var issue = new Issue { Id = 9, PublicationId = 1, Title = "Nine", Settings = IssueSettings.Create(), PaymentModels = new List<ItemPaymentModel> {
				new ItemPaymentModel { Id = "free", Code = "FREE", PaymentStrategy = PaymentStrategies.Free, ItemId = 9, ItemType = "Issue" },
				new ItemPaymentModel { Id = "single", Code = "SINGLE", PaymentStrategy = PaymentStrategies.SingleItem, ItemId = 9, ItemType = "Issue", Products = { new Product { Id = "p9", Value = "issue9" } } } } };

			var options = new PaymentModelsViewModel(issue).DisplayedPaymentModels;

			Assert.Equal(new[] { PaymentModelActionType.Download, PaymentModelActionType.Purchase }, options.Select(o => o.Action));
			Assert.Same(issue, options[1].Owner);

			factory.Purchases.Local.RecordPurchase(new UserProductPurchase("u1", "issue9") { Id = "up1", PaymentModelId = "single" });
			Assert.Equal(PaymentModelActionType.Download, new PaymentModelsViewModel(issue).DisplayedPaymentModels[1].Action);
		}

		[Fact]
		public void OptionsMenuOffersLogInBeforeAnyoneHasLoggedIn()
		{
			var factory = FreshOfflineDevice();
			factory.Publications.Local.Save(new Publication { Id = 1, Title = "First" });
			System.Threading.SynchronizationContext.SetSynchronizationContext(new System.Threading.SynchronizationContext());
			ViewModelFactory.Init(factory, factory.Strings);

			var menu = ViewModelFactory.CreateDefaultMenuViewModel(DispatchProxy.Create<IRouter, RecordingRouter>());
			Torritix.PrintStand.Mobile.Services.TaskExtensions.UISynchronizationContext = null;

			Assert.Contains("MENU_LOGIN", menu.DisplayedMenuItems.Select(i => i.Title));
		}

		[Fact]
		public async Task LoginOfflineSucceedsWithTheStoredCredentialAndHandsBackWhyItFailsOtherwise()
		{
			var factory = FreshOfflineDevice();
			var credential = StoreLogin(factory);
			var model = new LoginViewModel(factory);

			Assert.True((await model.LoginAsync(credential)).LoginSucceed);

			var refused = await model.LoginAsync(new UserCredential { Email = credential.Email, Password = "otherpass" });
			Assert.False(refused.LoginSucceed);
			Assert.Equal(new[] { "Invalid Username or Password" }, refused.ErrorMessages);
		}

		[Fact]
		public void LoginValidationAcceptsACredentialAndRejectsEmptyFields()
		{
			var model = NewLoginViewModel();

			Assert.True(model.Validate(new UserCredential { Email = "reader@example.com", Password = "longenough" }).IsValid);

			var empty = model.Validate(new UserCredential { Email = "", Password = null });
			Assert.False(empty.IsValid);
			Assert.Equal(new[] { "NOT_EMPTY_ROLE_MESSAGE" }, empty.MessagesForFieldName("EMAIL"));
			Assert.Equal(new[] { "NOT_EMPTY_ROLE_MESSAGE" }, empty.MessagesForFieldName("PASSWORD"));
		}

		[Theory]
		[InlineData("reader.example.com", "longenough", "EMAIL", "NOT_VALID_ROLE_MESSAGE")]
		[InlineData("reader@example.com", "short", "PASSWORD", "PASSWORD_MIN_LENGTH")]
		public void LoginValidationRejectsAMalformedField(string email, string password, string field, string message)
		{
			var result = NewLoginViewModel().Validate(new UserCredential { Email = email, Password = password });

			Assert.False(result.IsValid);
			Assert.Equal(new[] { message }, result.MessagesForFieldName(field));
		}
	}
}
