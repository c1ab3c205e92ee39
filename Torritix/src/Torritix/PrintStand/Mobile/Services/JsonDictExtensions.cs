using System;
using System.Collections.Generic;
using Org.Json;

namespace Torritix.PrintStand.Mobile.Services
{
	public static class JsonDictExtensions
	{
		/// <summary>
		/// The properties as an Android JSONObject (for analytics).
		/// </summary>
		public static JSONObject ToJsonDict (this Dictionary<string, object> properties)
		{
			var json = new JSONObject ();
			foreach (var property in properties) {
				json.Put (property.Key, property.Value);
			}
			return json;
		}
	}
}
