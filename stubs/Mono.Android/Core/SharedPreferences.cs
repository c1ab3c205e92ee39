// Stand-in for android.content.SharedPreferences and its Editor: values kept in memory and in a file of the device's (so
// they outlive the app's process, as on Android); an editor's changes land on Commit, as on Android.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.Json.Nodes;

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
		readonly string file;

		/// <summary>Values read from <paramref name="file"/> (a JSON object of bools, ints and strings) when it exists, and
		/// written back to it on each Commit.</summary>
		public MemorySharedPreferences (string file)
		{
			this.file = file;
			if (!File.Exists (file))
				return;
			foreach (var pair in JsonNode.Parse (File.ReadAllText (file)).AsObject ()) {
				var value = pair.Value as JsonValue;
				bool b;
				int i;
				string text;
				if (value == null)
					continue;
				if (value.TryGetValue (out b))
					values [pair.Key] = b;
				else if (value.TryGetValue (out i))
					values [pair.Key] = i;
				else if (value.TryGetValue (out text))
					values [pair.Key] = text;
			}
		}

		void Save ()
		{
			var json = new JsonObject ();
			foreach (var pair in values)
				json [pair.Key] = pair.Value is bool ? JsonValue.Create ((bool)pair.Value) : pair.Value is int ? JsonValue.Create ((int)pair.Value) : JsonValue.Create (pair.Value as string);
			Directory.CreateDirectory (Path.GetDirectoryName (file));
			File.WriteAllText (file, json.ToJsonString ());
		}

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
					owner.Save ();
				}
				clear = false;
				removed.Clear ();
				changes.Clear ();
				return true;
			}
		}
	}
}
