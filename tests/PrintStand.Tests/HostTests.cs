using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using AndroidHost;

namespace PrintStand.Tests
{
	/// <summary>The app on the device stand-in (AndroidHost, a process of its own) against the server stand-in on a free port.</summary>
	public class HostTests
	{
		[Fact]
		public void AppStartsOnTheDeviceAndShowsTheTitlesOfItsServer ()
		{
			using (var server = ServerProcess.Start ())
			using (var device = new DeviceProcess (Path.Combine (server.DeviceFolder, "AndroidHost.dll"), server.DeviceFolder, new Dictionary<string, string> { { "ANDROID_STORAGE", Path.Combine (server.DeviceFolder, "sdcard") } })) {
				Assert.StartsWith ("activity SplashScreen", device.FirstScreen);
				Assert.StartsWith ("activity TitlesListActivity", device.StartedScreen);
				Assert.Contains ("tvTitleName TextView \"Lanno Weekly\"", device.StartedScreen);
				Assert.Contains ("tvTitleName TextView \"Lanno Living\"", device.StartedScreen);
			}
		}

		/// <summary>The server stand-in on a free loopback port, and a copy of the device's folder whose config.json points at it.</summary>
		sealed class ServerProcess : IDisposable
		{
			Process process;

			public int Port { get; private set; }

			public string DeviceFolder { get; private set; }

			public static ServerProcess Start ()
			{
				var listener = new TcpListener (IPAddress.Loopback, 0);
				listener.Start ();
				var server = new ServerProcess { Port = ((IPEndPoint)listener.LocalEndpoint).Port };
				listener.Stop ();
				// tests/PrintStand.Tests/bin/<Configuration>/<tfm>/ → the repository and the build's configuration.
				var bin = new DirectoryInfo (AppContext.BaseDirectory.TrimEnd (Path.DirectorySeparatorChar));
				var configuration = bin.Parent.Name;
				var root = bin.Parent.Parent.Parent.Parent.Parent.FullName;
				var serverDll = Path.Combine (root, "stubs", "PrintStandServer", "bin", configuration, bin.Name, "PrintStandServer.dll");
				var info = new ProcessStartInfo ("dotnet") { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true };
				info.ArgumentList.Add (serverDll);
				info.ArgumentList.Add ("--urls");
				info.ArgumentList.Add ("http://127.0.0.1:" + server.Port);
				server.process = Process.Start (info);
				server.process.BeginOutputReadLine ();
				server.process.BeginErrorReadLine ();
				server.DeviceFolder = Path.Combine (Path.GetTempPath (), "androidhost-" + Guid.NewGuid ().ToString ("N"));
				Copy (Path.Combine (root, "stubs", "AndroidHost", "bin", configuration, bin.Name), server.DeviceFolder);
				var config = Path.Combine (server.DeviceFolder, "Assets", "config.json");
				File.WriteAllText (config, File.ReadAllText (config).Replace ("127.0.0.1:5080", "127.0.0.1:" + server.Port));
				server.WaitForPort ();
				return server;
			}

			static void Copy (string from, string to)
			{
				Directory.CreateDirectory (to);
				foreach (var file in Directory.GetFiles (from))
					File.Copy (file, Path.Combine (to, Path.GetFileName (file)));
				foreach (var dir in Directory.GetDirectories (from))
					Copy (dir, Path.Combine (to, Path.GetFileName (dir)));
			}

			void WaitForPort ()
			{
				for (int i = 0; i < 300; i++) {
					try {
						using (var client = new TcpClient ()) {
							client.Connect (IPAddress.Loopback, Port);
							return;
						}
					} catch (SocketException) {
						Thread.Sleep (100);
					}
				}
				throw new TimeoutException ("the server stand-in did not listen on " + Port);
			}

			public void Dispose ()
			{
				if (!process.HasExited)
					process.Kill (true);
				process.Dispose ();
				try {
					Directory.Delete (DeviceFolder, true);
				} catch (IOException) {
				}
			}
		}
	}
}
