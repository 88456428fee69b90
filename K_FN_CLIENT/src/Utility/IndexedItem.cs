/*
 * Pairs each element of a sequence with its zero-based position, so a loop can read both the
 * element and its index together.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace K_FN_CLIENT.Utility
{
    public static class IndexedItemUtility
    {
        public static IEnumerable<IndexedItem<T>> Indexed<T>(this IEnumerable<T> source)
        {
            // Select is deferred, so pairs are built only while the result is enumerated, and
            // enumerating again builds new IndexedItem objects.
            return source.Select((x,i) => new IndexedItem<T>(x,i));
        }
    }

    public class IndexedItem<T>
    {
        public T Element { get; private set; }
        public int Index { get; private set; }

        public IndexedItem(T element,int index)
        {
            this.Element = element;
            this.Index = index;
        }
    }

}
