/*
 * Pairs an ID with a title for a combo box item. Equality compares both fields by value, so two
 * pairs with the same ID and title are equal and hash alike.
 */
using System.Collections.Generic;

namespace UI
{
    /// <summary>
    /// یک جفت شناسه و عنوان برای پر کردن کمبوباکس
    /// </summary>
    public class IdTitlePair<T1, T2>
    {
        public IdTitlePair(T1 id, T2 title)
        {
            ID = id;
            Title = title;
        }

        public T1 ID { get; set; }
        public T2 Title { get; set; }

        public override bool Equals(object obj)
        {
            IdTitlePair<T1, T2> other = obj as IdTitlePair<T1, T2>;
            if (other == null) return false;
            return EqualityComparer<T1>.Default.Equals(ID, other.ID) && EqualityComparer<T2>.Default.Equals(Title, other.Title);
        }

        public override int GetHashCode()
        {
            // Combines the two hashes with a multiplier of 31. The default comparer gives 0 for a
            // null field, so null IDs or titles do not throw.
            return EqualityComparer<T1>.Default.GetHashCode(ID) * 31 + EqualityComparer<T2>.Default.GetHashCode(Title);
        }
    }
}
