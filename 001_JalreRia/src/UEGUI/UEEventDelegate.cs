/*
 * Holds one parameterless callback, and its static helpers keep a list of such delegates. Add
 * compares callbacks with delegate equality and refuses duplicates. Remove takes out the first
 * match. Execute walks the list, running each entry and dropping null and one-shot entries.
 * Callbacks may change the list while it is being run, so Execute moves its index forward only
 * when the entry it just ran is still in place.
 */
using System.Collections.Generic;

namespace UEGUI
{
    /// <summary>
    /// A callback kept in a tween's finished list. A one-shot delegate leaves its list after it
    /// has run once.
    /// </summary>
    public partial class UEEventDelegate
    {
        public delegate void Callback();

        private Callback m_callback;
        public bool oneShot;

        public UEEventDelegate()
        {
        }

        public UEEventDelegate(Callback call)
        {
            m_callback = call;
        }

        public Callback callback
        {
            get { return m_callback; }
        }

        public bool isValid
        {
            get { return m_callback != null; }
        }

        public bool Execute()
        {
            // A delegate made with the parameterless constructor has no callback; it reports false
            // and runs nothing.
            if (m_callback == null)
            {
                return false;
            }
            m_callback();
            return true;
        }

        /// <summary>Runs every delegate of the list in order; one-shot ones leave the list.</summary>
        public static void Execute(List<UEEventDelegate> list)
        {
            if (list == null)
            {
                return;
            }
            // The index only grows when the current entry stays; every removal leaves the next
            // entry at the same index.
            for (int i = 0; i < list.Count;)
            {
                UEEventDelegate del = list[i];
                if (del == null)
                {
                    list.RemoveAt(i);
                    continue;
                }
                del.Execute();
                // the callback may have changed the list
                if (i >= list.Count || !ReferenceEquals(list[i], del))
                {
                    // If the callback removed or replaced its own entry, whatever now holds slot i
                    // is examined without advancing, so the entry that slid into it is not
                    // skipped.
                    continue;
                }
                // A one-shot entry is removed only after it has run and is still at its slot.
                if (del.oneShot)
                {
                    list.RemoveAt(i);
                    continue;
                }
                i++;
            }
        }

        /// <summary>Adds call to the list unless it is in it already.</summary>
        public static UEEventDelegate Add(List<UEEventDelegate> list, Callback call)
        {
            return Add(list, call, false);
        }

        public static UEEventDelegate Add(List<UEEventDelegate> list, Callback call, bool oneShot)
        {
            if (list == null || call == null)
            {
                return null;
            }
            // Delegate equality matches the same method on the same target, so adding it again
            // returns the existing entry and leaves that entry's oneShot flag as it was.
            foreach (UEEventDelegate del in list)
            {
                if (del != null && Equals(del.m_callback, call))
                {
                    return del;
                }
            }
            UEEventDelegate added = new UEEventDelegate(call);
            added.oneShot = oneShot;
            list.Add(added);
            return added;
        }

        public static void Add(List<UEEventDelegate> list, UEEventDelegate del)
        {
            // An instance already in the list is not added a second time.
            if (list == null || del == null || list.Contains(del))
            {
                return;
            }
            list.Add(del);
        }

        public static bool Remove(List<UEEventDelegate> list, Callback call)
        {
            if (list == null)
            {
                return false;
            }
            for (int i = 0; i < list.Count; i++)
            {
                // Only the first matching entry is removed; a null call matches entries whose
                // callback is null.
                if (list[i] != null && Equals(list[i].m_callback, call))
                {
                    list.RemoveAt(i);
                    return true;
                }
            }
            return false;
        }
    }
}
