using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text.RegularExpressions;
using Newtonsoft.Json;

namespace ValvoLin.Utilities
{
	public static class StringInjectExtensions
	{
		/// <summary>
		/// Fills each {Name} placeholder with the value of values' property Name; braces that name
		/// no property stay as they are. E.g. "{'T':'{Tag}'}" with Tag="x" gives "{'T':'x'}".
		/// </summary>
		public static string Inject (this string template, object values)
		{
			if (template == null || values == null) {
				return template;
			}
			var type = values.GetType ();
			return Regex.Replace (template, @"\{(\w+)\}", m => {
				var property = type.GetProperty (m.Groups [1].Value);
				if (property == null) {
					return m.Value;
				}
				var value = property.GetValue (values, null);
				return value == null ? string.Empty : Convert.ToString (value, CultureInfo.InvariantCulture);
			});
		}

		/// <summary>
		/// The dictionary as a JSON object; "null" for null.
		/// </summary>
		public static string ToJsonString (this Dictionary<string, string> values)
		{
			return JsonConvert.SerializeObject (values);
		}
	}
}
