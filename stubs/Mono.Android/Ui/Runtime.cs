// Stand-in for the Android.Runtime members the app (not the binding) names: the [GeneratedEnum] and [Preserve] attributes and
// ResourceIdManager, which points library resource ids at the app's (the app's Resource class calls it from its static constructor).
using System;
using System.Reflection;

namespace Android.Runtime
{
	[AttributeUsage (AttributeTargets.Parameter | AttributeTargets.ReturnValue)]
	public sealed partial class GeneratedEnumAttribute : Attribute
	{
	}

	[AttributeUsage (AttributeTargets.All)]
	public sealed partial class PreserveAttribute : Attribute
	{
	}

	public static partial class ResourceIdManager
	{
		static bool updated;

		/// <summary>Once: runs the app's Resource.UpdateIdValues, which copies its ids into the libraries' Resource classes.</summary>
		public static void UpdateIdValues ()
		{
			if (updated)
				return;
			updated = true;
			foreach (var type in Android.App.DeviceHost.LoadedTypes ()) {
				if (type.Name != "Resource" || type.IsNested)
					continue;
				var method = type.GetMethod ("UpdateIdValues", BindingFlags.Public | BindingFlags.Static, null, Type.EmptyTypes, null);
				if (method != null)
					method.Invoke (null, null);
			}
		}
	}
}
