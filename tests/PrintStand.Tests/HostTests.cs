using System;
using System.Collections.Generic;
using System.IO;
using AndroidHost;

namespace PrintStand.Tests
{
	/// <summary>The app on the device stand-in (AndroidHost, a process of its own, built beside the tests) against the server
	/// stand-in; the device inherits the fixture's ANDROID_ASSETS, whose config.json points at the server.</summary>
	[Collection ("Server")]
	public class HostTests
	{
		readonly ServerFixture server;

		public HostTests (ServerFixture server)
		{
			this.server = server;
		}

		[Fact]
		public void AppStartsOnTheDeviceAndShowsTheTitlesOfItsServer ()
		{
			var storage = Path.Combine (Path.GetTempPath (), "androidhost-" + Guid.NewGuid ().ToString ("N"));
			try {
				using (var device = new DeviceProcess (Path.Combine (AppContext.BaseDirectory, "AndroidHost.dll"), AppContext.BaseDirectory, new Dictionary<string, string> { { "ANDROID_STORAGE", storage } })) {
					Assert.StartsWith ("activity SplashScreen", device.FirstScreen);
					Assert.StartsWith ("activity TitlesListActivity", device.StartedScreen);
					Assert.Contains ("tvTitleName TextView \"Lanno Weekly\"", device.StartedScreen);
					Assert.Contains ("tvTitleName TextView \"Lanno Living\"", device.StartedScreen);
				}
			} finally {
				if (Directory.Exists (storage))
					Directory.Delete (storage, true);
			}
		}
	}
}
