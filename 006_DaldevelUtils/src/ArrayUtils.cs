using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Daldevel.Utils
{
    /// <summary>
    /// Array helpers that return a new array rather than changing the one passed in; a null array
    /// counts as empty.
    /// </summary>
    public static class ArrayUtils
    {
        public const string QuoteStartString = "\"";

        public static readonly string[] Empty = new string[0];

        /// <summary>
        /// True for an array with no items (or none at all).
        /// </summary>
        public static bool IsEmpty<T>(this T[] items)
        {
            return items == null || items.Length == 0;
        }

        public static bool IsNullOrEmpty<T>(IEnumerable<T> items)
        {
            if (items == null)
            {
                return true;
            }

            if (items is ICollection<T> collection)
            {
                return collection.Count == 0;
            }

            return !items.Any();
        }

        public static T[] AddToArray<T>(T[] array, T item)
        {
            var result = new T[(array?.Length ?? 0) + 1];
            array?.CopyTo(result, 0);
            result[result.Length - 1] = item;
            return result;
        }

        /// <summary>
        /// The item is added only when the array does not hold it yet.
        /// </summary>
        public static T[] AddToArrayDistinct<T>(T[] array, T item)
        {
            if (array != null && array.Contains(item))
            {
                return array;
            }

            return AddToArray(array, item);
        }

        public static T[] AddRangeToArray<T>(T[] array, T[] items)
        {
            return Concat(array, items);
        }

        public static T[] AddAtBeginingToArray<T>(T[] array, T item)
        {
            return Concat(new[] { item }, array);
        }

        public static T[] AddAtBeginingToArray<T>(T[] array, T[] items)
        {
            return Concat(items, array);
        }

        public static T[] Concat<T>(T[] first, T[] second)
        {
            var result = new T[(first?.Length ?? 0) + (second?.Length ?? 0)];
            first?.CopyTo(result, 0);
            second?.CopyTo(result, first?.Length ?? 0);
            return result;
        }

        /// <summary>
        /// Every occurrence of the item is left out of the returned array.
        /// </summary>
        public static T[] Remove<T>(T[] array, T item)
        {
            if (array == null)
            {
                return null;
            }

            var comparer = EqualityComparer<T>.Default;
            return array.Where(x => !comparer.Equals(x, item)).ToArray();
        }

        /// <summary>
        /// Removes from the list, in place, every item that matches.
        /// </summary>
        public static int Remove<T>(List<T> list, Func<T, bool> match)
        {
            if (list == null)
            {
                return 0;
            }

            return list.RemoveAll(x => match(x));
        }

        public static bool Exists<T>(T[] array, T item)
        {
            return array != null && array.Contains(item);
        }

        public static bool AreEqual(byte[] first, byte[] second)
        {
            if (first == null || second == null)
            {
                return first == second;
            }

            return first.AsSpan().SequenceEqual(second);
        }

        /// <summary>
        /// Two lower-case hex digits per byte, e.g. { 0x0A, 0xFF } gives "0aff".
        /// </summary>
        public static string BytesToString(byte[] bytes)
        {
            if (bytes == null)
            {
                return string.Empty;
            }

            var builder = new StringBuilder(bytes.Length * 2);
            foreach (var b in bytes)
            {
                builder.Append(b.ToString("x2"));
            }
            return builder.ToString();
        }

        public static string[] SortStringArray(string[] array)
        {
            if (array == null)
            {
                return null;
            }

            var result = (string[])array.Clone();
            Array.Sort(result, StringComparer.CurrentCultureIgnoreCase);
            return result;
        }
    }

    /// <summary>One shared empty array of each element type.</summary>
    public static class ArrayUtils<T>
    {
        public static readonly T[] Empty = new T[0];
    }
}
