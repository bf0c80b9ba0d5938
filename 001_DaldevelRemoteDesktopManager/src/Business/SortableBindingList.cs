/*
 * A BindingList that sorts its items in place when a bound control asks for a sort, reading the
 * chosen property from each item through reflection. ApplySortCore passes the inner list to
 * WordComparer and records the property, direction and sorted flag that the base class reports
 * back. It then raises a Reset so bound views redraw. Sort(Comparison) gives callers a direct sort
 * with the same Reset notification. Items are reordered only when the wrapped storage is a
 * List<T>.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class SortableBindingList<T> : BindingList<T>
    {
        /// <summary>
        /// Items are added one at a time, so a separate ListChanged event is raised for each one.
        /// </summary>
        public void AddRange(IEnumerable<T> items)
        {
            foreach (var item in items)
                Add(item);
        }

        private bool isSortedCore;
        private ListSortDirection sortDirectionCore;

        private PropertyDescriptor sortPropertyCore;

        public SortableBindingList()
        {
            
        }

        /// <summary>
        /// The base class wraps the given list without copying it, so a sort here also reorders the
        /// caller's list.
        /// </summary>
        public SortableBindingList(List<T> list) : base(list)
        { }

        /// <summary>
        /// The array becomes the inner storage, which is not a List&lt;T&gt;, so the sort methods
        /// leave its order unchanged.
        /// </summary>
        public SortableBindingList(T[] array) : base(array)
        {

        }

        protected override bool IsSortedCore
        {
            get { return this.isSortedCore; }
        }

        protected override ListSortDirection SortDirectionCore
        {
            get { return this.sortDirectionCore; }
        }

        protected override PropertyDescriptor SortPropertyCore
        {
            get { return this.sortPropertyCore; }
        }

        protected override bool SupportsSortingCore
        {
            get { return true; }
        }

        public void Sort(Comparison<T> comparison)
        {
            // Items is the wrapped storage. For array-backed storage the cast gives null and
            // nothing is reordered, but the flag and Reset event below still follow.
            var itemsList = this.Items as List<T>;

            if (itemsList != null)
            {
                itemsList.Sort(comparison);
            }

            this.isSortedCore = true;
            // A Reset with index -1 tells bound controls to reread the whole list rather than
            // track single moves.
            this.OnListChanged(new ListChangedEventArgs(ListChangedType.Reset, -1));
        }

        /// <summary>
        /// Copies items in the list's current order, including any sort applied. The copy runs to
        /// the length taken at the start, so an item added meanwhile (the offline save reads the
        /// data sources on a pool thread) does not run past the array.
        /// </summary>
        public T[] ToArray()
        {
            T[] arr = new T[Count];

            for (int i = 0; i < arr.Length; i++)
            {
                arr[i] = this[i];
            }

            return arr;
        }

        #region Overrides

        protected override void ApplySortCore(PropertyDescriptor property, ListSortDirection direction)
        {
            var itemsList = this.Items as List<T>;

            if (itemsList != null)
            {
                // Property and direction are recorded only when a sort actually happens, so they
                // keep their earlier values for array-backed storage.
                this.sortDirectionCore = direction;
                this.sortPropertyCore = property;
                WordComparer comparer = new WordComparer(property, direction);
                itemsList.Sort(comparer);

                this.isSortedCore = true;
            }
            else
            {
                this.isSortedCore = false;
            }

            this.OnListChanged(new ListChangedEventArgs(ListChangedType.Reset, -1));
        }

        /// <summary>
        /// Only the flag changes: items keep their sorted order and no ListChanged event is raised.
        /// </summary>
        protected override void RemoveSortCore()
        {
            //Set the flag to indicate that the data is no longer sorted
            this.isSortedCore = false;
        }

        #endregion

        /// <summary>
        /// Compares two items by the value of one named property, read fresh from each item on
        /// every comparison.
        /// </summary>
        private class WordComparer : IComparer<T>
        {
            private readonly ListSortDirection direction;
            private readonly PropertyDescriptor property;

            public WordComparer(PropertyDescriptor properties, ListSortDirection direction)
            {
                this.property = properties;
                this.direction = direction;
            }

            public int Compare(T wordX, T wordY)
            {
                // Returns early when both arguments are the same reference or both are null. For
                // value types, each side is boxed separately, so this check never matches.
                if ((object)wordX == (object)wordY)
                {
                    return 0;
                }

                var word1Value = GetWordPropertyValue(wordX, this.property.Name);
                var word2Value = GetWordPropertyValue(wordY, this.property.Name);

                if (this.direction == ListSortDirection.Ascending)
                {
                    return CompareAsc(word1Value, word2Value);
                }
                else
                {
                    return CompareDesc(word1Value, word2Value);
                }
            }

            public bool Equals(T x, T y)
            {
                return x.Equals(y);
            }

            public int GetHashCode(T obj)
            {
                return obj.GetHashCode();
            }

            #region Property comparers

            /// <summary>
            /// Nulls sort first: two nulls give 0, a value against null gives 1, and null against a
            /// value gives -1. A value that is not IComparable counts as equal to anything. For
            /// strings "b" and "a", CompareTo returns a positive number.
            /// </summary>
            private static int CompareAsc(object valueX, object valueY)
            {
                if (valueX == null)
                {
                    if (valueY == null)
                    {
                        return 0;
                    }
                }

                if (valueX != null && valueY == null)
                {
                    return 1;
                }

                if (valueX == null)
                {
                    return -1;
                }

                var retval = 0;
                var iCompareValueX = valueX as IComparable;

                if (iCompareValueX != null)
                {
                    retval = iCompareValueX.CompareTo(valueY);
                }

                return retval;
            }

            private static int CompareDesc(object valueX, object valueY)
            {
                // Negating the result also flips the null ordering, so nulls come last in
                // descending order.
                return CompareAsc(valueX, valueY) * -1;
            }

            private static object GetWordPropertyValue(T myObject, string propertyName)
            {
                if (myObject == null)
                {
                    return null;
                }

                // The lookup uses each item's runtime type, so a property declared only on a
                // derived type is still found.
                PropertyInfo pi = myObject.GetType().GetProperty(propertyName);

                if (pi == null)
                {
                    // A dotted name is followed one segment at a time. For "Group.Name" the item's
                    // Group is read and then its Name, and a null at any step yields null.
                    if (propertyName.Contains("."))
                    {
                        object result = myObject;
                        string[] parts = propertyName.Split('.');

                        foreach (var part in parts)
                        {
                            pi = result.GetType().GetProperty(part);
                            result = pi.GetValue(result, null);

                            if (result == null)
                            {
                                return null;
                            }
                        }

                        return result;
                    }
                    else
                    {
                        return null;
                    }
                }

                return pi.GetValue(myObject, null);
            }

            #endregion Property comparers
        }
    }
}
