using System;
using System.Windows;
using System.Windows.Controls;

namespace C1.WPF
{
    /// <summary>
    /// A menu that reports a click on any of its <see cref="C1MenuItem"/>s through ItemClick.
    /// </summary>
    public class C1Menu : Menu
    {
        public C1Menu()
        {
            AddHandler(MenuItem.ClickEvent, new RoutedEventHandler(OnItemClick));
        }

        /// <summary>
        /// Occurs when an item is clicked; Source is the clicked <see cref="C1MenuItem"/>.
        /// </summary>
        public event EventHandler<SourcedEventArgs> ItemClick;

        private void OnItemClick(object sender, RoutedEventArgs e)
        {
            var item = e.OriginalSource as C1MenuItem;
            if (item != null && ItemClick != null)
                ItemClick(this, new SourcedEventArgs { Source = item });
        }
    }

    public class C1MenuItem : MenuItem
    {
        /// <summary>
        /// The item's position among the items of its menu, or -1 outside a menu.
        /// </summary>
        public int Index
        {
            get
            {
                var owner = ItemsControl.ItemsControlFromItemContainer(this);
                return owner == null ? -1 : owner.Items.IndexOf(this);
            }
        }
    }

    /// <summary>
    /// The element that shows a control's validation state; the tree view's
    /// ValidationDecoratorStyle targets it.
    /// </summary>
    public class C1ValidationDecorator : ContentControl
    {
    }
}
