// Part of the UI-suite stand-in: the child collections of its containers (AddRange, and a hook
// that lets the owner place each added item).
using System;
using System.Collections.ObjectModel;

namespace DevExpress.Utils
{
    public class ItemCollection<T> : Collection<T>
    {
        private readonly Action<T> added;

        public ItemCollection(Action<T> added = null)
        {
            this.added = added;
        }

        public void AddRange(T[] items)
        {
            foreach (var item in items)
            {
                Add(item);
            }
        }

        protected override void InsertItem(int index, T item)
        {
            base.InsertItem(index, item);
            added?.Invoke(item);
        }
    }
}
