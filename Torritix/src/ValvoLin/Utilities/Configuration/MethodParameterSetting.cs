/*
 * One named parameter for a ClassSetting. Its value and optional type name stay strings until they
 * are converted.
 */
using System;

namespace ValvoLin.Utilities.Configuration
{
	[Serializable ]
	public class MethodParameterSetting
	{
		public MethodParameterSetting ()
		{
		}

		public string Name { get; set; }
		public string Value { get; set; }
		public string DefaultValue { get; set; }
		public string Type { get; set; }
	}
}
