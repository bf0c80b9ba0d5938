using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Daldevel.Utils
{
    /// <summary>
    /// Extension methods over collections, strings, Guids and bytes.
    /// </summary>
    public static class ExtensionUtils
    {
        /// <summary>
        /// True for null or for a sequence without items; a string counts as its characters.
        /// </summary>
        public static bool IsNullOrEmpty<T>(this IEnumerable<T> items) => ArrayUtils.IsNullOrEmpty(items);

        public static void ForEach<T>(this IEnumerable<T> items, Action<T> action)
        {
            if (items == null)
            {
                return;
            }

            foreach (var item in items)
            {
                action(item);
            }
        }

        /// <summary>
        /// Like Enumerable.Aggregate, but an empty sequence gives defaultValue instead of throwing.
        /// </summary>
        public static T Aggregate<T>(this IEnumerable<T> items, Func<T, T, T> func, T defaultValue)
        {
            if (items == null || !items.Any())
            {
                return defaultValue;
            }

            return items.Aggregate(func);
        }

        /// <summary>
        /// The first item of each key, in order.
        /// </summary>
        public static IEnumerable<T> DistinctBy2<T, TKey>(this IEnumerable<T> items, Func<T, TKey> keySelector)
        {
            var seen = new HashSet<TKey>();
            foreach (var item in items ?? Enumerable.Empty<T>())
            {
                if (seen.Add(keySelector(item)))
                {
                    yield return item;
                }
            }
        }

        public static Guid ToGuid(this string value) => StringUtils.ToGuid(value);

        /// <summary>
        /// Runs the action on every item, each on a task of its own; with waitForCompletion the
        /// call returns once all of them are done.
        /// </summary>
        public static System.Threading.Tasks.Task ForEachAsync<T>(this IEnumerable<T> items, Action<T> action, bool waitForCompletion)
        {
            var task = System.Threading.Tasks.Task.WhenAll(items.Select(item => System.Threading.Tasks.Task.Run(() => action(item))).ToArray());
            if (waitForCompletion)
                task.Wait();
            return task;
        }

        /// <summary>
        /// The path without the characters a path cannot hold (quotes included) and without
        /// surrounding white space; null stays null.
        /// </summary>
        public static string TrimIllegalPathChars(this string path)
        {
            if (path == null)
                return null;

            var invalid = System.IO.Path.GetInvalidPathChars().Concat(new[] { '"' }).ToArray();
            return new string(path.Where(c => !invalid.Contains(c)).ToArray()).Trim();
        }

        public static Guid? ToGuidNullable(this string value)
        {
            return Guid.TryParse(value, out var guid) ? guid : null;
        }

        /// <summary>
        /// Two hex digits per byte, upper case unless lowerCase is set.
        /// </summary>
        public static string ToHex(this byte[] bytes, bool lowerCase)
        {
            if (bytes == null)
            {
                return string.Empty;
            }

            var builder = new StringBuilder(bytes.Length * 2);
            foreach (var b in bytes)
            {
                builder.Append(b.ToString(lowerCase ? "x2" : "X2"));
            }
            return builder.ToString();
        }

        public static T[] ToSingleArray<T>(this T item) => new[] { item };

        /// <summary>
        /// The items in consecutive groups of at most size items, in order.
        /// </summary>
        public static IEnumerable<IEnumerable<T>> Batch<T>(this IEnumerable<T> items, int size) => items.Chunk(size);

        /// <summary>
        /// Sets the value of the key, adding the key when the dictionary does not hold it yet.
        /// </summary>
        public static void AddOrUpdate<TKey, TValue>(this IDictionary<TKey, TValue> dictionary, TKey key, TValue value) => dictionary[key] = value;
    }

}
