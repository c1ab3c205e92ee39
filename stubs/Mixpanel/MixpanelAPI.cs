// Stand-in for com.mixpanel.android.mpmetrics.MixpanelAPI: one instance per token, and every tracked
// event kept in memory (nothing is sent anywhere).
using System;
using System.Collections.Generic;

namespace Com.Mixpanel.Android.Mpmetrics
{
	public partial class MixpanelAPI : Java.Lang.Object
	{
		static readonly Dictionary<string, MixpanelAPI> instances = new Dictionary<string, MixpanelAPI> ();

		readonly List<KeyValuePair<string, Org.Json.JSONObject>> tracked = new List<KeyValuePair<string, Org.Json.JSONObject>> ();

		MixpanelAPI ()
		{
		}

		public static MixpanelAPI GetInstance (global::Android.Content.Context context, string token)
		{
			lock (instances) {
				MixpanelAPI instance;
				if (!instances.TryGetValue (token ?? string.Empty, out instance)) {
					instance = new MixpanelAPI ();
					instances [token ?? string.Empty] = instance;
				}
				return instance;
			}
		}

		public virtual void Track (string eventName, Org.Json.JSONObject properties)
		{
			lock (tracked) {
				tracked.Add (new KeyValuePair<string, Org.Json.JSONObject> (eventName, properties));
			}
		}
	}
}
