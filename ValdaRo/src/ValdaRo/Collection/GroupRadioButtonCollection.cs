/*
 * Typed list of SoldarenRadioGroupButton items built on CollectionWithEvents, so each add, insert,
 * removal or clear done here raises the inherited before and after events. A lookup by text scans
 * the items in order. A second namespace in the same file declares enums for the border, grid
 * display, grid scale and selection settings of an image box.
 */
namespace ValdaRo.Collection
{
    #region Koody

    using ValdaRo.Controls.STD;
    using System;
    using System.Collections.Generic;
    using System.Linq;

    #endregion

    public class GroupRadioButtonCollection : CollectionWithEvents
    {
        public SoldarenRadioGroupButton Add(SoldarenRadioGroupButton value)
        {
            // Goes through List so that the insert hooks fire, and the same instance is returned
            // to the caller.
            List.Add(value);
            return value;
        }

        public void AddRange(SoldarenRadioGroupButton[] values)
        {
            // Adds one button at a time, so each raises its own events; if one add throws, the
            // buttons before it stay added.
            foreach (SoldarenRadioGroupButton button in values)
                Add(button);
        }

        /// <summary>
        /// A button that is not present is ignored, because its presence is checked before
        /// removal.
        /// </summary>
        public void Remove(SoldarenRadioGroupButton value)
        {
            if (List.Contains(value))
                List.Remove(value);
        }

        public void Insert(int index, SoldarenRadioGroupButton value)
        {
            List.Insert(index, value);
        }

        public bool Contains(SoldarenRadioGroupButton value)
        {
            return List.Contains(value);
        }

        /// <summary>
        /// Out-of-range indexes throw; an item that is not a SoldarenRadioGroupButton comes back as
        /// null.
        /// </summary>
        public SoldarenRadioGroupButton this[int index] => List[index] as SoldarenRadioGroupButton;

        public SoldarenRadioGroupButton this[string text]
        {
            get
            {
                // Ordinal, case-sensitive match; with duplicate texts the first in list order
                // wins, and null comes back when none match.
                foreach (SoldarenRadioGroupButton child in List)
                    if (child.Text == text)
                        return child;
                return null;
            }
        }

        public int IndexOf(SoldarenRadioGroupButton value)
        {
            return List.IndexOf(value);
        }
    }
}

namespace Cyotek.Windows.Forms
{
    public enum ImageBoxBorderStyle
    {
        None = 0,
        FixedSingle = 1,
        FixedSingleDropShadow = 2,
    }

    public enum ImageBoxGridDisplayMode
    {
        None = 0,
        Client = 1,
        Image = 2,
    }

    public enum ImageBoxGridScale
    {
        Small = 0,
        Medium = 1,
        Large = 2,
    }

    public enum ImageBoxSelectionMode
    {
        None = 0,
        Rectangle = 1,
    }
}
