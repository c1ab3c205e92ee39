using System.Linq;
using System.Text.RegularExpressions;
using AndroidHost;

namespace PrintStand.Tests
{
	/// <summary>Push notices on the device stand-in against the server stand-in: the registration at the server's
	/// MCM endpoint, a message in front (the notice dialog) and in the background (a notification that opens the app).</summary>
	[Collection ("Server")]
	public class PushTests
	{
		readonly ServerFixture server;

		public PushTests (ServerFixture server)
		{
			this.server = server;
		}

		/// <summary>The registration ids the app was handed so far, oldest first (its log).</summary>
		static string[] RegistrationIds (DeviceProcess device)
		{
			return Regex.Matches (device.Log, @"GCM Registered: (\S+)").Select (m => m.Groups [1].Value).ToArray ();
		}

		bool ServerSaid (string line)
		{
			return server.Output.Contains (line);
		}

		[Fact]
		public void AfterStartTheServerHoldsTheAppsRegistrationId ()
		{
			StartTests.OnDevice (device => {
				ServerFixture.Eventually (() => RegistrationIds (device).Length == 1);
				var id = RegistrationIds (device) [0];
				ServerFixture.Eventually (() => server.Output.Any (l => l.StartsWith ("mcm register: " + id + " ")));
			});
		}

		[Fact]
		public void PushInFrontShowsTheNoticeDialog ()
		{
			StartTests.OnDevice (device => {
				device.Send ("push IssuePublished 3");
				var notice = device.Send ("wait");
				Assert.Contains ("dialog Dialog\n  textViewTitle TextView \"LannoZa\"\n  textViewMessageText TextView \"Lanno Living\\nA new issue has been published.\\n\\nThe issue Lanno Living 1 is now available.\"", notice);
				Assert.DoesNotContain ("dialog", device.Send ("tap buttonCloseDialog"));

				// A publisher message shows its text as it is.
				Assert.Contains ("textViewMessageText TextView \"Hello readers\"", device.Send ("push PublisherMessage Hello readers"));
			});
		}

		[Fact]
		public void PushInTheBackgroundPostsANotificationThatOpensTheApp ()
		{
			StartTests.OnDevice (device => {
				device.Send ("home");
				var home = device.Send ("push IssuePublished 2");
				Assert.Contains ("notification 100 \"2\" \"A new issue has been published.\\nThe issue LannoZa is now available.\"", home);

				// The app starts again and its first screen shows the message it was started with.
				Assert.StartsWith ("activity SplashScreen", device.Send ("tap notification"));
				var opened = device.Send ("wait");
				Assert.StartsWith ("activity TitlesListActivity", opened);
				Assert.Contains ("textViewMessageText TextView \"Lanno Weekly\\nA new issue has been published.\\n\\nThe issue Lanno Weekly 2 is now available.\"", opened);

				// Back to the titles list that was open before, which still navigates.
				device.Send ("tap buttonCloseDialog");
				Assert.StartsWith ("activity TitlesListActivity", device.Send ("back"));
				Assert.StartsWith ("activity MyLibraryActivity", device.Send ("tap My Library"));
				Assert.DoesNotContain ("Exception", device.Log);
			});
		}

		[Fact]
		public void NotificationTapOpensTheNoticePostedLastAndRemovesIt ()
		{
			StartTests.OnDevice (device => {
				device.Send ("home");
				device.Send ("push PublisherMessage First news");
				device.Send ("push IssuePublished 2");
				// Posted again under its id (1), the publisher message is the latest.
				device.Send ("push PublisherMessage Latest news");
				device.Send ("tap notification");
				Assert.Contains ("textViewMessageText TextView \"Latest news\"", device.Send ("wait"));
				var home = device.Send ("home");
				Assert.Contains ("notification 100 ", home);
				Assert.DoesNotContain ("notification 1 ", home);
			});
		}

		[Fact]
		public void ANewRegistrationIdReplacesTheOldAtTheServer ()
		{
			StartTests.OnDevice (device => {
				ServerFixture.Eventually (() => RegistrationIds (device).Length == 1);
				// A publisher message in the background; its notification starts the app again, which registers anew.
				device.Send ("home");
				Assert.Contains ("notification 1 \"News from us\"", device.Send ("push PublisherMessage News from us"));
				device.Send ("tap notification");
				Assert.Contains ("textViewMessageText TextView \"News from us\"", device.Send ("wait"));

				ServerFixture.Eventually (() => RegistrationIds (device).Length == 2);
				var ids = RegistrationIds (device);
				ServerFixture.Eventually (() => ServerSaid ("mcm unregister: " + ids [0] + " removed") && server.Output.Any (l => l.StartsWith ("mcm register: " + ids [1] + " ")));
			});
		}
	}
}
