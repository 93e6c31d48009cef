/*
 * Holds SoldarenPage items with typed add, insert and remove, lookup by position or text, and
 * index search over the inherited event-raising list.
 */
namespace ValdaRo.Collection
{
    using ValdaRo.Collection;
    using ValdaRo.Controls.STD;
    using System;
    using System.Collections.Generic;
    using System.Linq;

    /// <summary>
    /// Typed list of SoldarenPage items; the inherited events fire on every change made here.
    /// </summary>
    public class TabPageControlCollection : CollectionWithEvents
    {
        /// <summary>
        /// Returns the new item's position from List.Add, unlike the radio button collection, which
        /// returns the item itself.
        /// </summary>
        public int Add(SoldarenPage value)
        {
            return List.Add(value);
        }

        public void AddRange(SoldarenPage[] values)
        {
            foreach (SoldarenPage page in values)
                Add(page);
        }

        public void Remove(SoldarenPage value)
        {
            // The presence check makes removing an absent page a no-op instead of an
            // ArgumentException from CollectionBase.
            if (List.Contains(value))
                List.Remove(value);
        }

        public void Insert(int index, SoldarenPage value)
        {
            List.Insert(index, value);
        }

        public bool Contains(SoldarenPage value)
        {
            return List.Contains(value);
        }

        public SoldarenPage this[int index] => List[index] as SoldarenPage;

        public SoldarenPage this[string text]
        {
            get
            {
                // The first page whose Text equals the key exactly wins, and null comes back when
                // none match.
                foreach (SoldarenPage child in List)
                    if (child.Text == text)
                        return child;
                return null;
            }
        }

        public int IndexOf(SoldarenPage value)
        {
            return List.IndexOf(value);
        }
    }
}
