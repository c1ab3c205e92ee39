/*
 * A serializable description of a class to configure: a code, assembly and class names, and a list
 * of named string parameters.
 */
using System.Collections.Generic;
using System;
using System.Linq;

namespace ValvoLin.Utilities.Configuration
{
	[Serializable ]
	public class ClassSetting
	{
		public ClassSetting ()
		{
			this.Parameters = new List<MethodParameterSetting>();
		}

		public string Code { get; set; }
		public string AssemblyName { get; set; }
		public string ClassName { get; set; }
		public List<MethodParameterSetting> Parameters { get; set; }

		/// <summary>
		/// Finds the first parameter with that name. If it has a Type name, its string Value is
		/// converted with Convert.ChangeType to the type that Type.GetType resolves; otherwise the
		/// raw string is returned. Unknown names return defaultValue.
		/// </summary>
		public object TryGetValue(string parameterName, object defaultValue)
		{
			var tmp = Parameters.FirstOrDefault(p => p.Name == parameterName);
			if (tmp != null)
			{
				if (tmp.Type != null)
					return Convert.ChangeType(tmp.Value, Type.GetType(tmp.Type));
				return tmp.Value;
			}
			return defaultValue;
		}
	}
}
