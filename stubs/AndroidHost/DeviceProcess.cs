// Stand-in for a tester at the Android device's keyboard: runs the device program (AndroidHost.dll) as a process of its own,
// types commands into it and reads back the screen it prints after each (up to the line Program.EndOfScreen).
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Text;
using System.Threading.Tasks;

namespace AndroidHost
{
	/// <summary>The device program in a process of its own, driven through its stdin and stdout.</summary>
	public sealed partial class DeviceProcess : IDisposable
	{
		/// <summary>How long one screen may take to come.</summary>
		public static readonly TimeSpan ScreenTimeout = TimeSpan.FromSeconds (120);

		readonly Process process;
		readonly StringBuilder log = new StringBuilder ();

		/// <summary>Starts `dotnet <paramref name="hostDll"/>` in <paramref name="workingDirectory"/> with the extra
		/// environment given, and reads the two screens it prints at start: the first one and the one after the start-up work.</summary>
		public DeviceProcess (string hostDll, string workingDirectory, IDictionary<string, string> environment = null)
		{
			var info = new ProcessStartInfo ("dotnet") {
				WorkingDirectory = workingDirectory,
				RedirectStandardInput = true,
				RedirectStandardOutput = true,
				RedirectStandardError = true,
				UseShellExecute = false,
				StandardOutputEncoding = Encoding.UTF8,
			};
			info.ArgumentList.Add (hostDll);
			if (environment != null)
				foreach (var pair in environment)
					info.Environment [pair.Key] = pair.Value;
			process = Process.Start (info);
			process.ErrorDataReceived += (sender, e) => {
				lock (log)
					log.AppendLine (e.Data);
			};
			process.BeginErrorReadLine ();
			FirstScreen = ReadScreen ();
			StartedScreen = ReadScreen ();
		}

		/// <summary>The screen as the app starts.</summary>
		public string FirstScreen { get; private set; }

		/// <summary>The screen once the start-up work is done.</summary>
		public string StartedScreen { get; private set; }

		/// <summary>What the app wrote to its log (stderr) so far.</summary>
		public string Log {
			get { lock (log) return log.ToString (); }
		}

		/// <summary>Types one command and returns the screen printed after it.</summary>
		public string Send (string command)
		{
			process.StandardInput.WriteLine (command);
			process.StandardInput.Flush ();
			return ReadScreen ();
		}

		string ReadScreen ()
		{
			var screen = new StringBuilder ();
			while (true) {
				var read = process.StandardOutput.ReadLineAsync ();
				if (!read.Wait (ScreenTimeout))
					throw new TimeoutException ("no screen from the device after " + ScreenTimeout.TotalSeconds + " s; so far:\n" + screen + "\nlog:\n" + Log);
				var line = read.Result;
				if (line == null || line == Program.EndOfScreen)
					return screen.ToString ();
				screen.AppendLine (line);
			}
		}

		public void Dispose ()
		{
			try {
				if (!process.HasExited) {
					process.StandardInput.WriteLine ("quit");
					process.StandardInput.Flush ();
					if (!process.WaitForExit (5000))
						process.Kill (true);
				}
			} catch (InvalidOperationException) {
			} catch (System.IO.IOException) {
			}
			process.Dispose ();
		}
	}
}
