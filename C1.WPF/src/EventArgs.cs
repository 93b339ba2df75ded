using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Input;

namespace C1.WPF
{
    /// <summary>
    /// Event data naming the object the event is about (a clicked menu item, a closed tab, an
    /// expanded tree item).
    /// </summary>
    public class SourcedEventArgs : EventArgs
    {
        public object Source { get; set; }
    }

    /// <summary>
    /// Old and new value of a changed property.
    /// </summary>
    public class PropertyChangedEventArgs<T> : EventArgs
    {
        public T OldValue { get; set; }
        public T NewValue { get; set; }
    }

    /// <summary>
    /// The items that left and joined a selection.
    /// </summary>
    public class SelectionChangedEventArgs<T> : EventArgs
    {
        public SelectionChangedEventArgs(IList<T> removedItems, IList<T> addedItems)
        {
            RemovedItems = removedItems;
            AddedItems = addedItems;
        }

        public IList<T> RemovedItems { get; private set; }
        public IList<T> AddedItems { get; private set; }
    }

    /// <summary>
    /// A key event as the controls handle it; Handled is the wrapped event's, so a key handled by
    /// one item does not reach the items around it.
    /// </summary>
    public class C1KeyEventArgs : EventArgs
    {
        private readonly KeyEventArgs _e;

        public C1KeyEventArgs(KeyEventArgs e)
        {
            _e = e;
        }

        public Key Key
        {
            get { return _e.Key; }
        }

        public bool Handled
        {
            get { return _e.Handled; }
            set { _e.Handled = value; }
        }
    }

    /// <summary>
    /// The container, the data item and the item's index when a container is prepared or cleared.
    /// </summary>
    public class ItemPreparedEventArgs : EventArgs
    {
        public ItemPreparedEventArgs(DependencyObject container, object item, int index)
        {
            Container = container;
            Item = item;
            Index = index;
        }

        public DependencyObject Container { get; private set; }
        public object Item { get; private set; }
        public int Index { get; private set; }
    }

    /// <summary>
    /// Event data of <see cref="MaskedTextChangedEventHandler"/>.
    /// </summary>
    public class MaskedTextChangedEventArgs : EventArgs
    {
    }
}
