// Stand-in for the resource table lookups the device makes (aapt's id/name table, as `adb shell dumpsys` shows names):
// a resource id back to its name and a name to its id, through the app's Resource class read by AppResources.
using System.Collections.Generic;

namespace Android.Content.Res
{
	public static partial class AppResources
	{
		/// <summary>The name of a resource id in the app's Resource class ("tvTitleName" for Resource.Id.tvTitleName), or null.</summary>
		public static string ResourceName (int id)
		{
			lock (locker) {
				KeyValuePair<string, string> name;
				return names.TryGetValue (id, out name) ? name.Value : null;
			}
		}

		/// <summary>The id of a resource by kind (the nested class: "Id", "Layout", ...) and name; 0 when there is none.</summary>
		public static int ResourceId (string kind, string name)
		{
			lock (locker) {
				int id;
				return TryId (kind, name, out id) ? id : 0;
			}
		}
	}
}
