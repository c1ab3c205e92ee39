using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Android.Net;
using Torritix.PrintStand.Mobile.Services;
using Torritix.PrintStand.Mobile.Services.Utils;

namespace PrintStand.Tests
{
	/// <summary>
	/// The server stand-in (stubs/PrintStandServer, built with the tests) on a free loopback port, and
	/// a device whose assets hold config.json pointed at it (ANDROID_ASSETS) and whose storage is a
	/// temporary folder (ANDROID_STORAGE), all under one folder removed at the end. The server is killed by its id when the tests are done.
	/// </summary>
	public class ServerFixture : IDisposable
	{
		readonly Process server;
		readonly List<string> output = new List<string> ();
		public readonly string Url;
		readonly string root = Path.Combine (Path.GetTempPath (), "printstand-svc-" + Guid.NewGuid ().ToString ("N"));
		readonly string assetsBefore = Environment.GetEnvironmentVariable ("ANDROID_ASSETS"), storageBefore = Environment.GetEnvironmentVariable ("ANDROID_STORAGE");

		public ServerFixture () : this (new string[0])
		{
		}

		/// <summary>A server of its own, with extra settings on its command line (e.g. --PrintStand:MinimumClientVersion=...);
		/// ANDROID_ASSETS points at it until it is disposed.</summary>
		internal ServerFixture (params string[] serverArgs)
		{
			var testDir = AppContext.BaseDirectory.TrimEnd (Path.DirectorySeparatorChar);
			var dll = Path.Combine (Path.GetDirectoryName (Seed), "PrintStandServer.dll");

			var start = new ProcessStartInfo ("dotnet") { RedirectStandardOutput = true, RedirectStandardError = true, UseShellExecute = false };
			start.ArgumentList.Add (dll);
			start.ArgumentList.Add ("--urls");
			start.ArgumentList.Add ("http://127.0.0.1:0");
			foreach (var arg in serverArgs)
				start.ArgumentList.Add (arg);
			var listening = new System.Threading.Tasks.TaskCompletionSource<string> ();
			server = new Process { StartInfo = start };
			server.OutputDataReceived += (s, e) => {
				if (e.Data == null)
					return;
				lock (output)
					output.Add (e.Data);
				var m = Regex.Match (e.Data, @"Now listening on: (http://\S+)");
				if (m.Success)
					listening.TrySetResult (m.Groups [1].Value);
			};
			server.Exited += (s, e) => listening.TrySetException (new InvalidOperationException ("server stand-in ended: " + string.Join ("\n", output)));
			server.EnableRaisingEvents = true;
			server.Start ();
			server.BeginOutputReadLine ();
			server.BeginErrorReadLine ();
			if (!listening.Task.Wait (TimeSpan.FromSeconds (60))) {
				Dispose ();
				throw new TimeoutException ("server stand-in did not start");
			}
			Url = listening.Task.Result;

			// The app's config.json with every URL of the usual server moved to this one.
			Directory.CreateDirectory (Path.Combine (root, "Assets"));
			var config = File.ReadAllText (Path.Combine (testDir, "Assets", "config.json"));
			File.WriteAllText (Path.Combine (root, "Assets", "config.json"), config.Replace ("http://127.0.0.1:5080", Url));
			Environment.SetEnvironmentVariable ("ANDROID_ASSETS", Path.Combine (root, "Assets"));
		}

		/// <summary>The seed folder (data/) beside the server stand-in's build output.</summary>
		internal static string Seed {
			get {
				var testDir = AppContext.BaseDirectory.TrimEnd (Path.DirectorySeparatorChar);
				var repo = testDir;
				while (!File.Exists (Path.Combine (repo, "PrintStand.sln")))
					repo = Path.GetDirectoryName (repo);
				return Path.Combine (repo, "stubs", "PrintStandServer", "bin", Path.GetFileName (Path.GetDirectoryName (testDir)), "net10.0", "data");
			}
		}

		/// <summary>What the server printed so far.</summary>
		public string[] Output {
			get {
				lock (output)
					return output.ToArray ();
			}
		}

		/// <summary>
		/// A factory online (or offline) over a new device storage (or the given one), set as the app
		/// sets it: instance and facade, then bootstrapped.
		/// </summary>
		public ServiceFactory Factory (bool online = true, string storage = null)
		{
			Environment.SetEnvironmentVariable ("ANDROID_STORAGE", storage ?? Path.Combine (root, Guid.NewGuid ().ToString ("N")));
			ConnectivityManager.DeviceOnline = online;
			var factory = new ServiceFactory ();
			ServiceFactory.SetInstance (factory);
			FactoryFacade.Factory = factory;
			factory.Bootstrap ();
			return factory;
		}

		/// <summary>Waits (up to 20 s) for background work of the services, or the server's print, to show.</summary>
		public static void Eventually (Func<bool> done)
		{
			var until = DateTime.UtcNow.AddSeconds (20);
			while (!done ()) {
				Assert.True (DateTime.UtcNow < until, "timed out");
				System.Threading.Thread.Sleep (50);
			}
		}

		public void Dispose ()
		{
			Environment.SetEnvironmentVariable ("ANDROID_ASSETS", assetsBefore);
			Environment.SetEnvironmentVariable ("ANDROID_STORAGE", storageBefore);
			ConnectivityManager.DeviceOnline = true;
			try {
				server.Kill ();
				server.WaitForExit (10000);
			} catch (InvalidOperationException) {
			}
			server.Dispose ();
			try {
				Directory.Delete (root, true);
			} catch (IOException) {
			}
		}
	}

	[CollectionDefinition ("Server", DisableParallelization = true)]
	public class ServerCollection : ICollectionFixture<ServerFixture>
	{
	}
}
