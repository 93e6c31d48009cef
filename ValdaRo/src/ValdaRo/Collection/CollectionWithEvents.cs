/*
 * Wraps CollectionBase so that every change made through its List raises paired events: a -ing
 * event from the hook CollectionBase calls before the change, and a -ed event from the hook it
 * calls afterwards. Derived typed collections get these events without any further code.
 */
namespace ValdaRo.Collection
{
    #region Códigos

    using System;
    using System.Collections;

    #endregion
    public delegate void CollectionChange(object sender, CollectionChangingEventArgs e);

    public class CollectionWithEvents : CollectionBase
    {
        public event EventHandler Clearing;
        public event EventHandler Cleared;
        public event CollectionChange Inserting;
        public event CollectionChange Inserted;
        public event CollectionChange Removing;
        public event CollectionChange Removed;

        // Ensure that the events fire:

        protected override void OnClear()
        {
            // Fires before the items are removed; a handler that throws stops the clear.
            Clearing?.Invoke(this, new EventArgs());
        }

        protected override void OnClearComplete()
        {
            Cleared?.Invoke(this, new EventArgs());
        }

        protected override void OnInsert(int index, object value)
        {
            Inserting?.Invoke(this, new CollectionChangingEventArgs(index, value));
        }

        protected override void OnInsertComplete(int index, object value)
        {
            Inserted?.Invoke(this, new CollectionChangingEventArgs(index, value));
        }

        protected override void OnRemove(int index, object value)
        {
            Removing?.Invoke(this, new CollectionChangingEventArgs(index, value));
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            Removed?.Invoke(this, new CollectionChangingEventArgs(index, value));
        }

        /// <summary>
        /// Compares with Equals through the underlying list and returns -1 when the item is absent.
        /// </summary>
        protected int IndexOf(object value)
        {
            return List.IndexOf(value);
        }
    }
}
