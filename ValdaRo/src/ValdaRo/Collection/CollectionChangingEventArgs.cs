/*
 * Payload for a collection change that carries the item's index and value, both set once in the
 * constructor and only readable afterwards.
 */
namespace ValdaRo.Collection
{
    using System;

    public class CollectionChangingEventArgs : EventArgs
    {
        private int fIndex;
        private object fValue;

        public CollectionChangingEventArgs(int index, object value)
        {
            fIndex = index;
            fValue = value;
        }

        public int Index => fIndex;

        public object Value => fValue;
    }
}
