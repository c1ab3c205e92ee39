using System;
using System.Collections.Generic;

namespace ValvoLin.Utilities
{
	/// <summary>
	/// Keeps at most capacity values; adding one more drops the least recently used. Reading a
	/// missing key gives null.
	/// </summary>
	public class LRUCache<K, V> where V : class
	{
		readonly int capacity;
		readonly Dictionary<K, LinkedListNode<KeyValuePair<K, V>>> map = new Dictionary<K, LinkedListNode<KeyValuePair<K, V>>> ();
		readonly LinkedList<KeyValuePair<K, V>> order = new LinkedList<KeyValuePair<K, V>> ();
		readonly object locker = new object ();

		public LRUCache (int capacity)
		{
			this.capacity = capacity;
		}

		public V this [K key] {
			get {
				lock (locker) {
					LinkedListNode<KeyValuePair<K, V>> node;
					if (!map.TryGetValue (key, out node)) {
						return null;
					}
					order.Remove (node);
					order.AddFirst (node);
					return node.Value.Value;
				}
			}
			set {
				lock (locker) {
					LinkedListNode<KeyValuePair<K, V>> node;
					if (map.TryGetValue (key, out node)) {
						order.Remove (node);
					} else if (map.Count >= capacity && order.Last != null) {
						map.Remove (order.Last.Value.Key);
						order.RemoveLast ();
					}
					map [key] = order.AddFirst (new KeyValuePair<K, V> (key, value));
				}
			}
		}

		/// <summary>
		/// Empties the cache.
		/// </summary>
		public void Purge ()
		{
			lock (locker) {
				map.Clear ();
				order.Clear ();
			}
		}
	}
}
