using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Text;
using System.Text.RegularExpressions;
using AndroidHost;

namespace PrintStand.Tests
{
	/// <summary>The account and app screens on the device stand-in against the server stand-in: log in, register,
	/// log out, language, settings, web pages and the nav bar.</summary>
	[Collection ("Server")]
	public class AccountScreensTests : IDisposable
	{
		const string Password = "secret123";

		readonly ServerFixture server;
		readonly List<string> folders = new List<string> ();

		public AccountScreensTests (ServerFixture server)
		{
			this.server = server;
		}

		public void Dispose ()
		{
			foreach (var folder in folders)
				if (Directory.Exists (folder))
					Directory.Delete (folder, true);
		}

		string NewFolder ()
		{
			var folder = Path.Combine (Path.GetTempPath (), "account-" + Guid.NewGuid ().ToString ("N"));
			folders.Add (folder);
			return folder;
		}

		/// <summary>The device on a storage folder of its own (or the given one).</summary>
		DeviceProcess Device (string storage = null)
		{
			var environment = new Dictionary<string, string> { { "ANDROID_STORAGE", storage ?? NewFolder () } };
			return new DeviceProcess (Path.Combine (AppContext.BaseDirectory, "AndroidHost.dll"), AppContext.BaseDirectory, environment);
		}

		/// <summary>A command, then whatever its background work brings (a toast of a reply comes in one or the other).</summary>
		static string SendAndWait (DeviceProcess device, string command)
		{
			return device.Send (command) + device.Send ("wait");
		}

		/// <summary>The id of the options menu item showing <paramref name="title"/> (the app numbers them).</summary>
		internal static string Menu (string screen, string title)
		{
			var m = Regex.Match (screen, "^  menu (\\S+) \"" + Regex.Escape (title) + "\"$", RegexOptions.Multiline);
			Assert.True (m.Success, "no menu item \"" + title + "\" in\n" + screen);
			return "menu " + m.Groups [1].Value;
		}

		/// <summary>A user registered straight on the server.</summary>
		string RegisteredUser ()
		{
			var email = "user-" + Guid.NewGuid ().ToString ("N") + "@example.com";
			using (var http = new HttpClient ()) {
				var body = new StringContent ("{\"email\":\"" + email + "\",\"password\":\"" + Password + "\"}", Encoding.UTF8, "application/json");
				Assert.Contains ("\"ok\"", http.PostAsync (server.Url + "/svc/register/torritix", body).Result.Content.ReadAsStringAsync ().Result);
			}
			return email;
		}

		static string LogIn (DeviceProcess device, string email, string password)
		{
			device.Send (Menu (device.StartedScreen, "Log in"));
			device.Send ("type etUsername " + email);
			device.Send ("type etPassword " + password);
			return SendAndWait (device, "tap btnRegisterSubmit");
		}

		static string OpenRegistration (DeviceProcess device)
		{
			device.Send (Menu (device.StartedScreen, "Log in"));
			return device.Send ("tap btnRegister");
		}

		[Fact]
		public void LogInWithTheRightPasswordShowsTheStatusAndTheMenuOffersLogOut ()
		{
			var email = RegisteredUser ();
			using (var device = Device ()) {
				var screen = LogIn (device, email, Password);
				Assert.Contains ("toast \"Logged In\"", screen);
				Assert.DoesNotContain ("dialog LoginDialog", device.Send ("screen"));
				Menu (device.Send ("screen"), "Log out");
			}
		}

		[Fact]
		public void LogInErrors_EmptyEmailIsRefusedByTheValidator_WrongPasswordShowsTheServersMessage ()
		{
			var email = RegisteredUser ();
			using (var device = Device ()) {
				device.Send (Menu (device.StartedScreen, "Log in"));
				// The validator answers on the tap itself; no request follows (the server's refusal would come after it).
				var screen = SendAndWait (device, "tap btnRegisterSubmit");
				Assert.Contains ("toast \"E-mail must not be empty.", screen);
				Assert.DoesNotContain ("INVALID_CREDENTIALS", screen);

				device.Send ("type etUsername " + email);
				device.Send ("type etPassword wrong-password");
				screen = SendAndWait (device, "tap btnRegisterSubmit");
				Assert.Contains ("toast \"INVALID_CREDENTIALS\"", screen);
				Assert.Contains ("dialog LoginDialog", screen);
			}
		}

		[Fact]
		public void RegistrationOfANewUserClosesTheDialogsAndLogsIn ()
		{
			using (var device = Device ()) {
				Assert.Contains ("dialog RegisterDialog", OpenRegistration (device));
				device.Send ("type txtFirstName Ann");
				device.Send ("type txtLastName Lee");
				device.Send ("type txtEmail new-" + Guid.NewGuid ().ToString ("N") + "@example.com");
				device.Send ("type txtPassword " + Password);
				device.Send ("type txtPasswordAgain " + Password);
				device.Send ("tap btnFemale");
				Assert.DoesNotContain ("error", device.Send ("item gvAgeRange 1"));
				var tapped = device.Send ("tap btnSubmit");
				var screen = device.Send ("wait");
				Assert.DoesNotContain ("dialog ", screen);
				Assert.DoesNotContain ("toast", tapped + screen);
				// The next screen's menu is made for the registered user.
				Menu (device.Send ("tap My Library"), "Log out");
			}
		}

		[Fact]
		public void RegistrationErrors_EmptyFormShowsTheValidationMessages_ATakenEmailShowsTheNotValidMessage_BackReturnsToLogIn ()
		{
			var taken = RegisteredUser ();
			using (var device = Device ()) {
				OpenRegistration (device);
				Assert.Contains ("must not be empty", device.Send ("tap btnSubmit"));

				device.Send ("type txtFirstName Ann");
				device.Send ("type txtLastName Lee");
				device.Send ("type txtEmail " + taken);
				device.Send ("type txtPassword " + Password);
				device.Send ("type txtPasswordAgain " + Password);
				var screen = SendAndWait (device, "tap btnSubmit");
				Assert.Contains ("toast \"EMAIL_ALREADY_REGISTERED\"", screen);
				Assert.Contains ("dialog RegisterDialog", screen);
				// Back leaves the form for the log-in dialog it came from.
				Assert.Contains ("dialog LoginDialog", device.Send ("tap btnBack"));
			}
		}

		[Fact]
		public void LogOutFallsBackToAutoLogin ()
		{
			var email = RegisteredUser ();
			using (var device = Device ()) {
				LogIn (device, email, Password);
				var screen = SendAndWait (device, Menu (device.Send ("screen"), "Log out"));
				Assert.Contains ("toast \"You have logged out.\"", screen);
				// The phone's own user again: the next screen offers to log in.
				Menu (device.Send ("tap My Library"), "Log in");
			}
		}

		[Fact]
		public void ALoggedInUserIsLoggedInAgainAfterARestart ()
		{
			var email = RegisteredUser ();
			var storage = NewFolder ();
			using (var device = Device (storage))
				Assert.Contains ("toast \"Logged In\"", LogIn (device, email, Password));
			using (var device = Device (storage))
				Menu (device.StartedScreen, "Log out");
		}

		[Fact]
		public void ChoosingAnotherLanguageOfTheConfigChangesTheMenusAndNavBarsStringsAndSurvivesARestart ()
		{
			// The app's config.json offers English (the default) and German.
			var storage = NewFolder ();
			using (var device = Device (storage)) {
				var screen = device.Send (Menu (device.StartedScreen, "Languages"));
				Assert.Contains ("textLanguageName TextView \"Deutsch\"", screen);
				screen = SendAndWait (device, "item LanguagelistView 1");
				Assert.StartsWith ("activity TitlesListActivity", screen);
				Menu (screen, "Anmelden");
				Assert.Contains ("- Button \"Meine Bibliothek\"", screen);
				Assert.DoesNotContain ("\"Log in\"", device.Send ("screen"));
			}
			using (var device = Device (storage)) {
				Menu (device.StartedScreen, "Anmelden");
				Assert.Contains ("- Button \"Meine Bibliothek\"", device.StartedScreen);
			}
		}

		[Fact]
		public void SettingsSurviveARestart ()
		{
			var storage = NewFolder ();
			using (var device = Device (storage)) {
				var screen = device.Send (Menu (device.StartedScreen, "Settings"));
				Assert.Contains ("cbWifiOnly CheckBox \"Download on Wi-Fi only\" checked", screen);
				device.Send ("tap cbWifiOnly");
				device.Send ("tap cbOfflineMode");
			}
			using (var device = Device (storage)) {
				var screen = device.Send (Menu (device.StartedScreen, "Settings"));
				Assert.Contains ("cbWifiOnly CheckBox \"Download on Wi-Fi only\"" + Environment.NewLine, screen);
				Assert.Contains ("cbOfflineMode CheckBox \"Offline mode\" checked", screen);
			}
		}

		[Fact]
		public void HelpAndTermsOpenOnTheConfigsUrls ()
		{
			using (var device = Device ()) {
				Assert.Contains ("webView ExtendedWebView url " + server.Url + "/terms", device.Send (Menu (device.StartedScreen, "Terms and privacy")));
				Assert.StartsWith ("activity TitlesListActivity", device.Send ("back"));
				Assert.Contains ("webView ExtendedWebView url " + server.Url + "/help", device.Send (Menu (device.StartedScreen, "Help")));
			}
		}

		[Fact]
		public void WebPageMailLinkGoesToAMailAppAndAWebLinkOpensInThePage ()
		{
			using (var device = Device ()) {
				device.Send (Menu (device.StartedScreen, "Help"));
				var mail = device.Send ("tap webView mailto:help@lanno.example");
				Assert.Contains ("outside intent android.intent.action.SENDTO mailto:help@lanno.example", mail);
				Assert.DoesNotContain ("outside intent android.intent.action.CHOOSER", mail);
				Assert.Contains ("webView ExtendedWebView url " + server.Url + "/help", mail);
				// A mail link without an address is not an email address, and the app does not fail on it.
				Assert.DoesNotContain ("error", device.Send ("tap webView mailto:"));
				Assert.Contains ("webView ExtendedWebView url http://lanno.example/about", device.Send ("tap webView http://lanno.example/about"));
			}
		}

		[Fact]
		public void NavBarReachesMyLibraryAndBookmarks ()
		{
			using (var device = Device ()) {
				var screen = device.Send ("tap My Library");
				Assert.StartsWith ("activity MyLibraryActivity", screen);
				Assert.Contains ("- Button \"My Library\" selected", screen);
				screen = device.Send ("tap Bookmarks");
				Assert.StartsWith ("activity BookmarksActivity", screen);
				Assert.Contains ("- Button \"Bookmarks\" selected", screen);
				Assert.DoesNotContain ("- Button \"My Library\" selected", screen);
			}
		}
	}
}
