/*
 * Adapts any IComparable<T> to both comparer interfaces. The object overload casts its arguments
 * and delegates to the typed one.
 */
using System.Collections;
using System.Collections.Generic;

namespace Common
{
    public class DefaultComparer<T> : IComparer<T>, IComparer where T : global::System.IComparable<T>
    {
        public int Compare(T x, T y)
        {
            // A null x compares equal to anything: the result is 0 and CompareTo is not called.
            return x == null ? 0 : x.CompareTo(y);
        }

        public int Compare(object x, object y)
        {
            return Compare((T)x, (T)y);
        }     
    }
}
