// Stand-in for the Android device (the phone and its OS) as a console program: it starts the app LannoZa, prints its first
// screen and the screen once the start-up work is done, then reads one command a line on stdin and prints the screen after
// each. The app's own log lines go to stderr. Settings: ANDROID_STORAGE (the external storage folder, default sdcard/ under
// the working folder), ANDROID_ASSETS (the app's assets, default Assets/ beside the program: its config.json names the
// server, 127.0.0.1:5080), LANG (the device's language: values-<lang> strings where the app has them).
using System;
using System.IO;
using System.Reflection;

namespace AndroidHost
{
	static class Program
	{
		/// <summary>The line that ends each screen print.</summary>
		public const string EndOfScreen = "--";

		static int Main (string[] args)
		{
			var screen = Console.Out;
			Console.SetOut (Console.Error);
			var device = new Device (Assembly.Load ("LannoZa"));
			Print (screen, device.Start ());
			Print (screen, device.Run ("wait"));
			string line;
			while ((line = Console.In.ReadLine ()) != null) {
				var result = device.Run (line);
				if (result == null)
					break;
				Print (screen, result);
			}
			return 0;
		}

		static void Print (TextWriter screen, string text)
		{
			screen.Write (text);
			screen.WriteLine (EndOfScreen);
			screen.Flush ();
		}
	}
}
