// Stand-in for android.app.Application's static Context and android.content.Context's Assets,
// GetSystemService and GetSharedPreferences: the members the core library calls.
using System;
using System.Collections.Generic;
using System.IO;

namespace Android.App
{
	public partial class Application
	{
		static Android.Content.Context context;

		/// <summary>
		/// The application's context: the first one set, or a plain Application made on first use.
		/// </summary>
		public static Android.Content.Context Context {
			get { return context ?? (context = new Application ()); }
			set { context = value; }
		}
	}
}

namespace Android.Content
{
	public enum FileCreationMode
	{
		Private = 0,
	}

	public partial class Context
	{
		public const string ConnectivityService = "connectivity";
		public const string TelephonyService = "phone";

		/// <summary>The app's assets: the folder named by ANDROID_ASSETS, else the Assets folder beside the running assembly.</summary>
		public virtual Android.Content.Res.AssetManager Assets {
			get { return new Android.Content.Res.AssetManager (System.Environment.GetEnvironmentVariable ("ANDROID_ASSETS") ?? Path.Combine (AppContext.BaseDirectory, "Assets")); }
		}

		public virtual Java.Lang.Object GetSystemService (string name)
		{
			switch (name) {
			case ConnectivityService:
				return new Android.Net.ConnectivityManager ();
			case TelephonyService:
				return new Android.Telephony.TelephonyManager ();
			default:
				return null;
			}
		}

		static readonly Dictionary<string, ISharedPreferences> preferences = new Dictionary<string, ISharedPreferences> ();

		/// <summary>One store per name, shared by every context of the process; kept in the file shared_prefs/&lt;name&gt;.json
		/// of the device's storage folder (Environment.ExternalStorageDirectory, as it is when the store is first asked for).</summary>
		public virtual ISharedPreferences GetSharedPreferences (string name, FileCreationMode mode)
		{
			lock (preferences) {
				ISharedPreferences p;
				if (!preferences.TryGetValue (name, out p)) {
					var storage = Android.OS.Environment.ExternalStorageDirectory.AbsolutePath;
					p = new MemorySharedPreferences (Path.Combine (storage, "shared_prefs", name + ".json"));
					preferences [name] = p;
				}
				return p;
			}
		}
	}
}

namespace Android.Content.Res
{
	public partial class AssetManager : Java.Lang.Object
	{
		readonly string root;

		public AssetManager (string root)
		{
			this.root = root;
		}

		/// <summary>Opens a file of the Assets folder; FileNotFoundException (a Java IOException on Android) when it is missing.</summary>
		public Stream Open (string fileName)
		{
			return File.OpenRead (Path.Combine (root, fileName));
		}
	}
}
