using System;
using System.Collections.Generic;

namespace JalreRia
{
    /// <summary>
    /// A comparison made of rules added in order: the first rule whose two values differ decides.
    /// A rule compares ascending (smaller first) or descending (larger first).
    /// </summary>
    public partial class Sorter
    {
        private readonly List<int> m_listResult = new List<int>();

        public void Clear()
        {
            m_listResult.Clear();
        }

        public void AddSortRule<T>(T value1, T value2, bool bAscending) where T : IComparable<T>
        {
            int n = value1.CompareTo(value2);
            m_listResult.Add(bAscending ? n : -n);
        }

        /// <summary>below 0: the first value goes first; 0: the rules can't tell them apart</summary>
        public int DoSort()
        {
            foreach (int n in m_listResult)
            {
                if (n != 0)
                    return n < 0 ? -1 : 1;
            }
            return 0;
        }
    }
}
