/*
 * Two list helpers: one detects changes between two lists of syncable models, the other joins
 * strings with a separator.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ValvoLin.Utilities;

namespace Torritix.PrintStand.Mobile.Domain
{
    public static class CollectionExtensions
    {
        public static bool IsModified<T, K>(this List<T> list1, List<T> list2) where T : ISyncableModel<K>
        {
            // Reports a change when the counts differ. It also reports one when an item shares an
            // Id with an item in list2 but has a different DateModified after TrimMilis is applied
            // to both.
            return !(list1.Count == list2.Count) || list1.Where(p => list2.Any(i => i.Id.Equals(p.Id) && i.DateModified.TrimMilis() != p.DateModified.TrimMilis())).Count() > 0;
        }

        public static string SafeJoin(this List<string> items, string separator = ", ")
        {
            string result = string.Empty;

            if (items != null && items.Count > 0)
            {
                // Aggregate inserts the separator only between items: ["a", "b", "c"] gives "a, b,
                // c" and one item gives itself. Null or empty input gives an empty string.
                result = items.Aggregate((a,b) => a + separator + b);
            }

            return result;
        }
    }
}
