/*
 * Keeps an ordered, duplicate-free list of docking forms that outside code can only read, with
 * changes limited to this assembly. Internal events pass the affected form as sender. Removal
 * raises one event before the form leaves the list and one after. A docking menu strip rebuilds
 * its renderer when given a colour scheme.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections.ObjectModel;
using System.Windows.Forms;
using ValdaRo.Controls.STD;
using ValdaRo.Controls.Styles;
using ValdaRo.Controls.Menu;

namespace ValdaRo.Controls.Docking
{
    public class DockFormCollection : ReadOnlyCollection<SoldarenDockingForm>
    {
        internal DockFormCollection() : base(new List<SoldarenDockingForm>())
        {
        }

        internal event DockFormCollectionEventHandler Added;

        private void OnAdded(SoldarenDockingForm form)
        {
            Added?.Invoke(form, EventArgs.Empty);
        }

        internal event DockFormCollectionEventHandler BeforeRemoved;

        private void OnBeforeRemoved(SoldarenDockingForm form)
        {
            BeforeRemoved?.Invoke(form, EventArgs.Empty);
        }

        internal event DockFormCollectionEventHandler Removed;

        private void OnRemoved(SoldarenDockingForm form)
        {
            Removed?.Invoke(form, EventArgs.Empty);
        }

        internal void Add(SoldarenDockingForm form)
        {
            if (!Items.Contains(form))
            {
                Items.Add(form);
                OnAdded(form);
            }
        }

        /// <summary>
        /// Puts the form at the front but, unlike the indexed overload, raises no Added event.
        /// </summary>
        internal void Insert(SoldarenDockingForm form)
        {
            if (!Items.Contains(form)) Items.Insert(0, form);
        }

        /// <summary>
        /// A negative index or a form already in the list does nothing. An index past the end
        /// appends, so index 7 on a list of 3 adds the form at position 3.
        /// </summary>
        internal void Insert(int index, SoldarenDockingForm form)
        {
            if (index > -1 && !Items.Contains(form))
            {
                if (index > Items.Count - 1) Items.Add(form); else Items.Insert(index, form);
                OnAdded(form);
            }
        }

        internal void Remove(SoldarenDockingForm form)
        {
            if (Items.Contains(form))
            {
                OnBeforeRemoved(form);
                Items.Remove(form);
                OnRemoved(form);
            }
        }

        /// <summary>
        /// With noEvents the list is emptied silently. Otherwise each form goes through Remove from
        /// the last index down, so a removal never shifts an index not yet visited.
        /// </summary>
        internal void Clear(bool noEvents = false)
        {
            if (noEvents) Items.Clear();
            else
            {
                for (int i = Count - 1; i > -1; i--)
                {
                    Remove(Items[i]);
                }
            }
        }
    }

    internal class DockingStrip : SoldarenMenuStrip
    {
        private DockingStripVisualStyleRenderer fRenderer;

        /// <summary>
        /// Builds a renderer for the new scheme, hands the scheme to each item that implements
        /// IVisualStyle, then repaints.
        /// </summary>
        protected override void SetColorScheme(VisualStyleBase colorScheme)
        {
            fRenderer = new DockingStripVisualStyleRenderer(this, colorScheme);
            Renderer = fRenderer;
            foreach (object item in Items)
            {
                if (item is IVisualStyle) ((IVisualStyle)item).VisualStyle = colorScheme;
            }
            Invalidate();
        }
    }
}
