// Stand-in for the device's connectivity (android.net.ConnectivityManager, NetworkInfo), telephony
// (android.telephony.TelephonyManager), build facts (android.os.Build) and external storage
// (android.os.Environment, java.io.File).
using System;
using System.IO;

namespace Android.Net
{
	public enum ConnectivityType
	{
		Mobile = 0,
		Wifi = 1,
	}

	public partial class ConnectivityManager : Java.Lang.Object
	{
		/// <summary>The broadcast Android sends when the connectivity changes.</summary>
		public const string ConnectivityAction = "android.net.conn.CONNECTIVITY_CHANGE";

		/// <summary>The device's switch: online (on Wi-Fi) unless set offline.</summary>
		public static bool DeviceOnline { get; set; } = true;

		/// <summary>The device's other switch: online on mobile data instead of Wi-Fi.</summary>
		public static bool DeviceOnMobileData { get; set; }

		/// <summary>Wi-Fi, or mobile data when so switched, is connected while the device is online.</summary>
		public virtual NetworkInfo GetNetworkInfo (ConnectivityType type)
		{
			return new NetworkInfo (type, (type == ConnectivityType.Mobile) == DeviceOnMobileData && DeviceOnline);
		}

		public virtual NetworkInfo[] GetAllNetworkInfo ()
		{
			return new[] { GetNetworkInfo (ConnectivityType.Mobile), GetNetworkInfo (ConnectivityType.Wifi) };
		}
	}

	public partial class NetworkInfo : Java.Lang.Object
	{
		readonly ConnectivityType type;
		readonly bool connected;

		public NetworkInfo (ConnectivityType type, bool connected)
		{
			this.type = type;
			this.connected = connected;
		}

		public virtual bool IsAvailable { get { return connected; } }

		public virtual bool IsConnected { get { return connected; } }

		public virtual string TypeName { get { return type == ConnectivityType.Wifi ? "WIFI" : "MOBILE"; } }
	}
}

namespace Android.Telephony
{
	/// <summary>A device without a SIM: no device id and no SIM serial.</summary>
	public partial class TelephonyManager : Java.Lang.Object
	{
		public virtual string DeviceId { get { return null; } }

		public virtual string SimSerialNumber { get { return null; } }
	}
}

namespace Android.OS
{
	public static partial class Build
	{
		public static string Serial { get { return "STANDIN0001"; } }

		public static string Manufacturer { get { return "generic"; } }

		public static string Model { get { return "generic stand-in"; } }

		public static partial class VERSION
		{
			public static string Sdk { get { return "19"; } }
		}
	}

	public static partial class Environment
	{
		/// <summary>The folder named by ANDROID_STORAGE, else "sdcard" under the working folder; made when missing.</summary>
		public static Java.IO.File ExternalStorageDirectory {
			get {
				var path = System.Environment.GetEnvironmentVariable ("ANDROID_STORAGE");
				if (string.IsNullOrEmpty (path))
					path = Path.Combine (Directory.GetCurrentDirectory (), "sdcard");
				Directory.CreateDirectory (path);
				return new Java.IO.File (path);
			}
		}
	}
}

namespace Java.IO
{
	public partial class File : Java.Lang.Object
	{
		readonly string path;

		public File (string path)
		{
			this.path = path;
		}

		public virtual string Path { get { return path; } }

		public virtual string AbsolutePath { get { return System.IO.Path.GetFullPath (path); } }
	}
}
