using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using AndroidHost;

namespace PrintStand.Tests
{
	/// <summary>The start: the splash on the device stand-in bootstraps against the server stand-in and opens the
	/// titles list; a title opens its issue grid; a start that cannot go on shows its message and closes.</summary>
	[Collection ("Server")]
	public class StartTests
	{
		readonly ServerFixture server;

		public StartTests (ServerFixture server)
		{
			this.server = server;
		}

		/// <summary>Runs <paramref name="use"/> on the app started on a new device (its own storage), whose config.json is
		/// the one in ANDROID_ASSETS now, then each of <paramref name="restarts"/> on the app started again there.</summary>
		internal static void OnDevice (Action<DeviceProcess> use, params Action<DeviceProcess>[] restarts)
		{
			var storage = Path.Combine (Path.GetTempPath (), "start-" + Guid.NewGuid ().ToString ("N"));
			try {
				foreach (var run in new[] { use }.Concat (restarts))
					using (var device = new DeviceProcess (Path.Combine (AppContext.BaseDirectory, "AndroidHost.dll"), AppContext.BaseDirectory, new Dictionary<string, string> { { "ANDROID_STORAGE", storage } }))
						run (device);
			} finally {
				if (Directory.Exists (storage))
					Directory.Delete (storage, true);
			}
		}

		[Fact]
		public void StartShowsTheTitlesAndATitleOpensItsIssueGrid ()
		{
			OnDevice (device => {
				Assert.StartsWith ("activity SplashScreen", device.FirstScreen);
				var titles = device.StartedScreen;
				Assert.StartsWith ("activity TitlesListActivity", titles);
				Assert.Contains ("tvTitleName TextView \"Lanno Weekly\"\n      tvTotalItems TextView \"Issues: 2\"\n      tvLastPublished TextView \"Last published: 08.11.26\"", titles);
				Assert.Contains ("tvTitleName TextView \"Lanno Living\"\n      tvTotalItems TextView \"Issues: 1\"\n      tvLastPublished TextView \"Last published: 15.11.26\"", titles);

				device.Send ("item lvTitlesList 1");
				var grid = device.Send ("wait");
				Assert.StartsWith ("activity IssueGridViewList", grid);
				Assert.Contains ("last_issue_title TextView \"Lanno Weekly 2\"", grid);
				Assert.Contains ("tvIssueName TextView \"Lanno Weekly 1\"", grid);
				Assert.DoesNotContain ("Lanno Living", grid);

				Assert.StartsWith ("activity TitlesListActivity", device.Send ("back"));
			});
		}

		[Fact]
		public void StartThatCannotGoOnShowsItsMessageAndCloses ()
		{
			// The server wants a newer client than the app's 01.00.00.
			using (new ServerFixture ("--PrintStand:MinimumClientVersion=02.00.00"))
				OnDevice (device => {
					Assert.Contains ("message \"This version of the app is no longer supported. Please update the app.\"", device.StartedScreen);
					Assert.DoesNotContain ("TitlesListActivity", device.StartedScreen);
					Assert.StartsWith ("app closed", device.Send ("tap button1"));
				});

			// No server answers: the connection error.
			var assets = Environment.GetEnvironmentVariable ("ANDROID_ASSETS");
			var none = Path.Combine (Path.GetTempPath (), "start-assets-" + Guid.NewGuid ().ToString ("N"));
			Directory.CreateDirectory (none);
			try {
				File.WriteAllText (Path.Combine (none, "config.json"), File.ReadAllText (Path.Combine (assets, "config.json")).Replace (server.Url, "http://127.0.0.1:9"));
				Environment.SetEnvironmentVariable ("ANDROID_ASSETS", none);
				OnDevice (device => {
					Assert.Contains ("message \"Cannot connect to the app services. Please try again later.\"", device.StartedScreen);
					Assert.StartsWith ("app closed", device.Send ("tap button1"));
				});
			} finally {
				Environment.SetEnvironmentVariable ("ANDROID_ASSETS", assets);
				Directory.Delete (none, true);
			}
		}
	}
}
