/*
 * Builds a string dictionary from an alternating key-and-value argument list, converting each
 * argument with ToString, and prints one key:value line per entry after a leading newline.
 */
using System;
using System.Collections.Generic;

namespace ValvoLin.Utilities.Shared
{

	public class SettingsDict : Dictionary<string, string>
	{
		public string title = "Settings";
		public SettingsDict (params object[] paramTuples) {
			// An odd count would leave a key without a value, so it is rejected before any entry
			// is added.
			if ((paramTuples.Length % 2) == 1) {
				throw new InvalidOperationException ("The number of params must be even number");
			}
			// For example, ("a", 1, "b", 2) adds a→"1" and b→"2", and a repeated key makes Add
			// throw.
			for (var i = 0; i < paramTuples.Length / 2; i++) {
				var key = paramTuples [i * 2].ToString ();
				var val = paramTuples [i * 2 + 1].ToString ();
				this.Add (key, val);
			}
		}

		public string Title {
			get { return title; }
			set { title = value; }
		}

		public override string ToString ()
		{
			var str = "\n";
			foreach (var key in this.Keys) {
				str += String.Format ("{0}:{1}\n", key, this [key]);
			}
			return str;

		}
	}
}
