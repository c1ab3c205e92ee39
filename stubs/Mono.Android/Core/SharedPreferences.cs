// Stand-in for android.content.SharedPreferences and its Editor: values kept in memory for the
// life of the process; an editor's changes land on Commit, as on Android.
using System;
using System.Collections.Generic;

namespace Android.Content
{
	public partial interface ISharedPreferences
	{
		bool GetBoolean (string key, bool defValue);
		int GetInt (string key, int defValue);
		string GetString (string key, string defValue);
		bool Contains (string key);
		ISharedPreferencesEditor Edit ();
	}

	public partial interface ISharedPreferencesEditor
	{
		ISharedPreferencesEditor PutBoolean (string key, bool value);
		ISharedPreferencesEditor PutInt (string key, int value);
		ISharedPreferencesEditor PutString (string key, string value);
		ISharedPreferencesEditor Remove (string key);
		ISharedPreferencesEditor Clear ();
		bool Commit ();
	}

	public partial class MemorySharedPreferences : ISharedPreferences
	{
		readonly Dictionary<string, object> values = new Dictionary<string, object> ();

		T Get<T> (string key, T defValue)
		{
			lock (values) {
				object v;
				return values.TryGetValue (key, out v) && v is T ? (T)v : defValue;
			}
		}

		public bool GetBoolean (string key, bool defValue) { return Get (key, defValue); }
		public int GetInt (string key, int defValue) { return Get (key, defValue); }
		public string GetString (string key, string defValue) { return Get (key, defValue); }

		public bool Contains (string key)
		{
			lock (values) {
				return values.ContainsKey (key);
			}
		}

		public ISharedPreferencesEditor Edit ()
		{
			return new Editor (this);
		}

		partial class Editor : ISharedPreferencesEditor
		{
			readonly MemorySharedPreferences owner;
			readonly Dictionary<string, object> changes = new Dictionary<string, object> ();
			readonly List<string> removed = new List<string> ();
			bool clear;

			public Editor (MemorySharedPreferences owner)
			{
				this.owner = owner;
			}

			ISharedPreferencesEditor Put (string key, object value)
			{
				changes [key] = value;
				removed.Remove (key);
				return this;
			}

			public ISharedPreferencesEditor PutBoolean (string key, bool value) { return Put (key, value); }
			public ISharedPreferencesEditor PutInt (string key, int value) { return Put (key, value); }
			public ISharedPreferencesEditor PutString (string key, string value) { return Put (key, value); }

			public ISharedPreferencesEditor Remove (string key)
			{
				changes.Remove (key);
				removed.Add (key);
				return this;
			}

			public ISharedPreferencesEditor Clear ()
			{
				clear = true;
				return this;
			}

			/// <summary>Clear goes first, then removals, then the new values.</summary>
			public bool Commit ()
			{
				lock (owner.values) {
					if (clear)
						owner.values.Clear ();
					foreach (var key in removed)
						owner.values.Remove (key);
					foreach (var change in changes)
						owner.values [change.Key] = change.Value;
				}
				clear = false;
				removed.Clear ();
				changes.Clear ();
				return true;
			}
		}
	}
}
