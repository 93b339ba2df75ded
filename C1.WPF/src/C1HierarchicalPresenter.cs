using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using C1.WPF.Ex;

namespace C1.WPF
{
    /// <summary>
    /// An items control with a header that is a node of a hierarchy: the base of
    /// <see cref="C1TreeView"/> (the root) and <see cref="C1TreeViewItem"/> (the nodes). Keeps the
    /// links to the parent and the root, finds containers and walks the nodes in display order.
    /// </summary>
    [TemplatePart(Name = HeaderPresenterElementName, Type = typeof(ContentPresenter))]
    public class C1HierarchicalPresenter : ItemsControl
    {
        internal const string HeaderPresenterElementName = "HeaderPresenter";

        private C1HierarchicalPresenter _rootPresenter;
        private C1HierarchicalPresenter _parentPresenter;

        /// <summary>
        /// The optional "HeaderPresenter" part; when the template has it, it shows the header.
        /// </summary>
        protected ContentPresenter _elementHeaderPresenter;

        public C1HierarchicalPresenter()
        {
            ItemConverter = new HeaderConverter();
        }

        #region Header

        public static readonly DependencyProperty HeaderProperty =
            DependencyProperty.Register("Header", typeof(object), typeof(C1HierarchicalPresenter),
                new PropertyMetadata((d, e) => ((C1HierarchicalPresenter)d).OnHeaderChanged(e.OldValue)));

        public object Header
        {
            get { return GetValue(HeaderProperty); }
            set { SetValue(HeaderProperty, value); }
        }

        protected virtual void OnHeaderChanged(object oldValue)
        {
            if (_elementHeaderPresenter != null)
                _elementHeaderPresenter.Content = Header;
        }

        #endregion

        internal static readonly DependencyProperty ForceMouseOverProperty =
            DependencyProperty.Register("ForceMouseOver", typeof(bool), typeof(C1HierarchicalPresenter), null);

        /// <summary>
        /// Shows the mouse-over look while the mouse is over the header (or the control).
        /// </summary>
        internal bool ForceMouseOver
        {
            get { return (bool)GetValue(ForceMouseOverProperty); }
            set { SetValue(ForceMouseOverProperty, value); }
        }

        /// <summary>
        /// Converts a node to the text the tree searches; by default the text of its header.
        /// </summary>
        public TypeConverter ItemConverter { get; set; }

        #region hierarchy

        /// <summary>
        /// Links the node to the root and to its parent. A null root means the parent's root, for
        /// nodes added to a parent that is not yet in a tree.
        /// </summary>
        internal void InitializePresenter(C1HierarchicalPresenter root, C1HierarchicalPresenter parent)
        {
            _rootPresenter = root;
            _parentPresenter = parent;
        }

        public C1HierarchicalPresenter ParentPresenter
        {
            get { return _parentPresenter; }
        }

        public C1HierarchicalPresenter RootPresenter
        {
            get { return _rootPresenter ?? (_parentPresenter != null ? _parentPresenter.RootPresenter : null); }
        }

        /// <summary>
        /// The items among which this node is.
        /// </summary>
        public IList ParentCollection
        {
            get { return _parentPresenter != null ? _parentPresenter.Items : null; }
        }

        /// <summary>
        /// The containers of the parent's items, one per item (null for an item whose container is
        /// not generated), so a container's position is its item's index.
        /// </summary>
        public IList<T> GetParentContainers<T>() where T : class
        {
            if (_parentPresenter == null)
                return new List<T>();
            return _parentPresenter.Items.Cast<object>().Select(item => _parentPresenter.GetContainer(item) as T).ToList();
        }

        /// <summary>
        /// The container of one of this node's items: the item itself when it is its own container,
        /// else the generated one (null while none is generated).
        /// </summary>
        public DependencyObject GetContainer(object item)
        {
            if (IsItemItsOwnContainer(item))
                return item as DependencyObject;
            return ItemContainerGenerator.ContainerFromItem(item);
        }

        /// <summary>
        /// The descendant nodes of type T in display order (depth first, parents before children).
        /// </summary>
        public IList<T> ToList<T>() where T : class
        {
            var list = new List<T>();
            foreach (var node in Descendants())
            {
                var t = node as T;
                if (t != null)
                    list.Add(t);
            }
            return list;
        }

        /// <summary>
        /// The first descendant of <paramref name="start"/>, in display order, that
        /// <paramref name="predicate"/> accepts with <paramref name="arg"/>; null when none does.
        /// </summary>
        public object First(Func<C1HierarchicalPresenter, object, bool> predicate, object arg, C1HierarchicalPresenter start)
        {
            return start.Descendants().FirstOrDefault(node => predicate(node, arg));
        }

        private IEnumerable<C1HierarchicalPresenter> Descendants()
        {
            foreach (object item in Items)
            {
                var node = GetContainer(item) as C1HierarchicalPresenter;
                if (node == null)
                    continue;
                yield return node;
                foreach (var child in node.Descendants())
                    yield return child;
            }
        }

        #endregion

        #region containers

        /// <summary>
        /// Links a node container to this node; a container made for a data item shows the item
        /// as its header, and a <see cref="HierarchicalDataTemplate"/> gives it its own items.
        /// </summary>
        protected override void PrepareContainerForItemOverride(DependencyObject element, object item)
        {
            base.PrepareContainerForItemOverride(element, item);
            var node = element as C1HierarchicalPresenter;
            if (node != null)
            {
                node.InitializePresenter(RootPresenter, this);
                if (node != item)
                {
                    node.Header = item;
                    var template = ItemTemplate as HierarchicalDataTemplate;
                    if (template != null)
                    {
                        if (template.ItemsSource != null)
                            node.SetBinding(ItemsSourceProperty, template.ItemsSource);
                        node.ItemTemplate = template.ItemTemplate ?? template;
                    }
                }
            }
            OnItemPrepared(new ItemPreparedEventArgs(element, item, ItemContainerGenerator.IndexFromContainer(element)));
        }

        protected override void ClearContainerForItemOverride(DependencyObject element, object item)
        {
            base.ClearContainerForItemOverride(element, item);
            OnItemCleared(new ItemPreparedEventArgs(element, item, Items.IndexOf(item)));
        }

        /// <summary>
        /// Called after a container of this node's items was prepared.
        /// </summary>
        protected internal virtual void OnItemPrepared(ItemPreparedEventArgs e)
        {
        }

        /// <summary>
        /// Called after a container of this node's items was cleared.
        /// </summary>
        protected internal virtual void OnItemCleared(ItemPreparedEventArgs e)
        {
        }

        #endregion

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            _elementHeaderPresenter = GetTemplateChild(HeaderPresenterElementName) as ContentPresenter;
            if (_elementHeaderPresenter != null)
                _elementHeaderPresenter.Content = Header;
        }
    }
}
