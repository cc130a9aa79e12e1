using System.Collections.Generic;
using System.Linq;

namespace PELDEBEX.Utils.Common
{
    /// <summary>
    /// Value comparison and hashing of lists and possibly null objects for Equals and GetHashCode.
    /// </summary>
    public static class EquatableUtils
    {
        /// <summary>
        /// Both null are equal; one null is not; else the same count and equal elements in order.
        /// </summary>
        public static bool IsListEqual<T>(IList<T> list1, IList<T> list2)
        {
            if (ReferenceEquals(list1, list2))
            {
                return true;
            }

            return list1 != null && list2 != null && list1.SequenceEqual(list2);
        }

        /// <summary>
        /// 0 for null, else the elements' hashes combined in order with 397.
        /// </summary>
        public static int GetListHashCode<T>(IList<T> list)
        {
            if (list == null)
            {
                return 0;
            }

            unchecked
            {
                int hashCode = 0;
                foreach (T item in list)
                {
                    hashCode = (hashCode * 397) ^ GetObjectHashCode(item);
                }
                return hashCode;
            }
        }

        public static int GetObjectHashCode(object obj)
        {
            return obj == null ? 0 : obj.GetHashCode();
        }
    }
}
