/*
 * A BindingList that sorts itself when a bound grid asks for it, for example when a user clicks a
 * column header. ApplySortCore reorders the underlying List in place by the chosen property and
 * records that property and the direction. It then raises one Reset so bound controls redraw.
 * RemoveSortCore only clears the recorded state and leaves the current order as it is.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace SortableBindingList
{
    /// <summary>
    /// لیست قابل مرتب سازی برای گرید: با کلیک روی سر ستون مرتب می شود
    /// </summary>
    public class MySortableBindingList<T> : BindingList<T>
    {
        private bool isSorted;
        private PropertyDescriptor sortProperty;
        private ListSortDirection sortDirection;

        public MySortableBindingList()
        {
        }

        /// <summary>
        /// Copies the given items into a new List&lt;T&gt;, so Items is always a List&lt;T&gt;,
        /// which ApplySortCore casts to.
        /// </summary>
        public MySortableBindingList(IList<T> list)
            : base(new List<T>(list))
        {
        }

        protected override bool SupportsSortingCore
        {
            get { return true; }
        }

        protected override bool IsSortedCore
        {
            get { return isSorted; }
        }

        protected override PropertyDescriptor SortPropertyCore
        {
            get { return sortProperty; }
        }

        protected override ListSortDirection SortDirectionCore
        {
            get { return sortDirection; }
        }

        protected override void ApplySortCore(PropertyDescriptor prop, ListSortDirection direction)
        {
            List<T> items = (List<T>)Items;
            Comparison<T> compare = delegate (T x, T y)
            {
                int result = CompareValues(prop.GetValue(x), prop.GetValue(y));
                // Descending negates the result: values 3 and 5 give -1 ascending and 1
                // descending.
                return direction == ListSortDirection.Ascending ? result : -result;
            };
            // مرتب سازی پایدار: ردیف های با مقدار برابر جای خود را حفظ می کنند
            List<KeyValuePair<int, T>> indexed = new List<KeyValuePair<int, T>>();
            // Each item is paired with its current position, which breaks ties below.
            for (int i = 0; i < items.Count; i++)
                indexed.Add(new KeyValuePair<int, T>(i, items[i]));
            indexed.Sort(delegate (KeyValuePair<int, T> a, KeyValuePair<int, T> b)
            {
                int result = compare(a.Value, b.Value);
                // List.Sort alone is not stable. Falling back to the original index keeps equal
                // rows in order, so two rows with the same title at positions 2 and 5 stay 2
                // before 5.
                return result != 0 ? result : a.Key.CompareTo(b.Key);
            });
            // Writing straight into Items raises no per-item events; the single Reset below covers
            // them all.
            for (int i = 0; i < indexed.Count; i++)
                items[i] = indexed[i].Value;

            sortProperty = prop;
            sortDirection = direction;
            isSorted = true;
            OnListChanged(new ListChangedEventArgs(ListChangedType.Reset, -1));
        }

        /// <summary>
        /// The list is not restored to its unsorted order.
        /// </summary>
        protected override void RemoveSortCore()
        {
            isSorted = false;
            sortProperty = null;
            sortDirection = ListSortDirection.Ascending;
        }

        /// <summary>
        /// Nulls sort before any value. Values of the same IComparable type compare natively. Mixed
        /// or non-comparable types fall back to culture-aware text comparison, so 10 against "9"
        /// puts "10" first.
        /// </summary>
        private static int CompareValues(object x, object y)
        {
            if (x == null && y == null) return 0;
            if (x == null) return -1;
            if (y == null) return 1;
            IComparable comparable = x as IComparable;
            if (comparable != null && x.GetType() == y.GetType())
                return comparable.CompareTo(y);
            return string.Compare(x.ToString(), y.ToString(), StringComparison.CurrentCulture);
        }
    }
}
