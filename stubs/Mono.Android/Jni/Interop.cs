// Stand-in for Mono.Android's Java.Interop.TypeManager (the package tables of Java class to managed type that a binding's
// __TypeRegistrations hands over) and Java.Interop.EventHelper (one listener implementor per event source, made on the
// first handler and handed to the Java object, dropped with the last).
using System;
using System.Collections.Generic;

namespace Java.Interop
{
	public static partial class TypeManager
	{
		static readonly object gate = new object ();
		static readonly Dictionary<string, List<Converter<string, Type>>> packages = new Dictionary<string, List<Converter<string, Type>>> ();

		public static void RegisterPackages (string[] packages, Converter<string, Type>[] lookups)
		{
			lock (gate) {
				for (int i = 0; i < packages.Length && i < lookups.Length; i++) {
					List<Converter<string, Type>> list;
					if (!TypeManager.packages.TryGetValue (packages [i], out list))
						TypeManager.packages [packages [i]] = list = new List<Converter<string, Type>> ();
					list.Add (lookups [i]);
				}
			}
		}

		/// <summary>
		/// The managed type name of a Java class in a package table of "javaClass:managedType" entries, or null.
		/// </summary>
		public static string LookupTypeMapping (string[] mappings, string javaType)
		{
			string prefix = javaType + ":";
			foreach (string m in mappings)
				if (m.StartsWith (prefix, StringComparison.Ordinal))
					return m.Substring (prefix.Length);
			return null;
		}

		internal static Type Lookup (string javaType)
		{
			int slash = javaType.LastIndexOf ('/');
			if (slash < 0)
				return null;
			List<Converter<string, Type>> list;
			lock (gate) {
				if (!packages.TryGetValue (javaType.Substring (0, slash), out list))
					return null;
				list = new List<Converter<string, Type>> (list);
			}
			foreach (var lookup in list) {
				Type t = lookup (javaType);
				if (t != null)
					return t;
			}
			return null;
		}
	}

	public static partial class EventHelper
	{
		public static void AddEventHandler<TInterface, TImplementor> (ref WeakReference implementor, Func<TImplementor> creator,
				Action<TInterface> setListener, Action<TImplementor> add)
			where TImplementor : Java.Lang.Object, TInterface
		{
			TImplementor impl = null;
			if (implementor == null || (impl = implementor.Target as TImplementor) == null) {
				impl = creator ();
				implementor = new WeakReference (impl, true);
				setListener (impl);
			}
			add (impl);
		}

		public static void RemoveEventHandler<TInterface, TImplementor> (ref WeakReference implementor, Func<TImplementor, bool> empty,
				Action<TInterface> unsetListener, Action<TImplementor> remove)
			where TImplementor : Java.Lang.Object, TInterface
		{
			TImplementor impl = implementor == null ? null : implementor.Target as TImplementor;
			if (impl == null)
				return;
			remove (impl);
			if (empty (impl)) {
				unsetListener (impl);
				implementor = null;
				impl.Dispose ();
			}
		}
	}
}
