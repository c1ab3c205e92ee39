// Stand-in for android.os.Bundle as the app calls it: a plain key/value map.
using System;
using System.Collections.Generic;

namespace Android.OS
{
	public sealed partial class Bundle : Java.Lang.Object
	{
		readonly Dictionary<string, object> map = new Dictionary<string, object> ();

		public Bundle ()
		{
		}

		public ICollection<string> KeySet ()
		{
			return new List<string> (map.Keys);
		}

		public bool ContainsKey (string key)
		{
			return map.ContainsKey (key);
		}

		/// <summary>The value under a key, as a Java.Lang.Object (strings and numbers are wrapped), or null.</summary>
		public Java.Lang.Object Get (string key)
		{
			object value;
			if (!map.TryGetValue (key, out value) || value == null)
				return null;
			return value as Java.Lang.Object ?? new Java.Lang.BoxedValue (value);
		}

		public void PutString (string key, string value)
		{
			map [key] = value;
		}

		public void PutInt (string key, int value)
		{
			map [key] = value;
		}

		public void PutBoolean (string key, bool value)
		{
			map [key] = value;
		}

		public void PutParcelable (string key, Java.Lang.Object value)
		{
			map [key] = value;
		}

		public string GetString (string key)
		{
			object value;
			return map.TryGetValue (key, out value) ? value as string : null;
		}

		public int GetInt (string key)
		{
			return GetInt (key, 0);
		}

		public int GetInt (string key, int defaultValue)
		{
			object value;
			return map.TryGetValue (key, out value) && value is int ? (int)value : defaultValue;
		}

		public bool GetBoolean (string key)
		{
			return GetBoolean (key, false);
		}

		public bool GetBoolean (string key, bool defaultValue)
		{
			object value;
			return map.TryGetValue (key, out value) && value is bool ? (bool)value : defaultValue;
		}
	}
}

namespace Java.Lang
{
	public partial class Object
	{
		/// <summary>Wraps a value where Java takes an object (a view's Tag), as Mono.Android's conversions do.</summary>
		public static implicit operator Object (int value)
		{
			return new BoxedValue (value);
		}

		public static implicit operator Object (string value)
		{
			return value == null ? null : new BoxedValue (value);
		}
	}

	/// <summary>A .NET value handed out where Java gives a boxed object (Bundle.Get); ToString is the value's.</summary>
	public sealed partial class BoxedValue : Object
	{
		internal BoxedValue (object value)
		{
			Value = value;
		}

		public object Value { get; private set; }

		public override string ToString ()
		{
			return Convert.ToString (Value, System.Globalization.CultureInfo.InvariantCulture);
		}
	}
}
