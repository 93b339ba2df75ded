using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Linq.Expressions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Threading;
using C1.WPF.Ex;

namespace C1.WPF
{
	/// <summary>
	/// Represents a single item of a <see cref="C1TreeView"/>.
	/// </summary>
    [TemplatePart(Name = HeaderPanelElementName, Type = typeof(Grid))]
    [TemplatePart(Name = HeaderElementName, Type = typeof(ContentControl))]
    [TemplatePart(Name = ExpandButtonElementName, Type = typeof(ToggleButton))]
    [TemplatePart(Name = ChildrenPanelElementName, Type = typeof(ItemsPresenter))]
    [TemplatePart(Name = HeaderPanelContainerElementName, Type = typeof(Grid))]
    [TemplatePart(Name = HeaderEditorElementName, Type = typeof(ContentControl))]
    [TemplateVisualState(Name = "Collapsed", GroupName = "ExpandedStatesStates")]
    [TemplateVisualState(Name = "Expanded", GroupName = "ExpandedStatesStates")]
    [TemplateVisualState(Name = "Selected", GroupName = "SelectionStates")]
    [TemplateVisualState(Name = "Unselected", GroupName = "SelectionStates")]
    public class C1TreeViewItem : C1HierarchicalPresenter
    {
        #region Template Parts

        internal const string HeaderPanelElementName = "HeaderPanel";
        internal const string HeaderElementName = "Header";
        internal const string ExpandButtonElementName = "ExpandButton";
        internal const string ChildrenPanelElementName = "ChildrenPanel";
        internal const string HeaderPanelContainerElementName = "HeaderPanelContainer";
        internal const string HeaderEditorElementName = "HeaderEditor";

        #endregion Template Parts

        #region Fields

        private bool _ensureVisible;
        private bool _isEditing;
        internal bool _isLoaded;
        internal bool _templateLoadedProperly;
        internal Grid _elementHeaderPanel;
        internal ContentControl _elementHeader;
        internal ToggleButton _elementExpandButton;
        internal ItemsPresenter _elementChildrenPanel;
        internal Grid _elementHeaderPanelContainer;
        internal ContentControl _elementHeaderEditor;

        #region Dependency properties

        /// <summary>
        /// Identifies the <see cref="TextAlignment"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty TextAlignmentProperty =
            DependencyProperty.Register(
                "TextAlignment",
                typeof(TextAlignment),
                typeof(C1TreeViewItem),
                null);

        /// <summary>
        /// Identifies the <see cref="TextDecorations"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty TextDecorationsProperty =
            DependencyProperty.Register(
                "TextDecorations",
                typeof(TextDecorationCollection),
                typeof(C1TreeViewItem),
                null);

        /// <summary>
        /// Identifies the <see cref="TextWrapping"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty TextWrappingProperty =
            DependencyProperty.Register(
                "TextWrapping",
                typeof(TextWrapping),
                typeof(C1TreeViewItem),
                null);

        /// <summary>
        /// Identifies the <see cref="IsSelected"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty IsSelectedProperty =
            DependencyProperty.Register(
                "IsSelected",
                typeof(bool),
                typeof(C1TreeViewItem),
                new PropertyMetadata(OnIsSelectedPropertyChanged));

        private void OnIsSelectedChanged(bool oldValue)
        {
            HandleIsSelectedPropertyChanged();
        }

        /// <summary>
        /// The instance handler runs first, so selection is reported to the tree before the visual
        /// state changes.
        /// </summary>
        private static void OnIsSelectedPropertyChanged(
            DependencyObject d,
            DependencyPropertyChangedEventArgs e)
        {
            var item = d as C1TreeViewItem;
            var oldValue = (bool)e.OldValue;

            item.OnIsSelectedChanged(oldValue);
            item.ChangeVisualStateSelection(true);
        }

        /// <summary>
        /// Identifies the <see cref="IsExpanded"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty IsExpandedProperty =
            DependencyProperty.Register(
                "IsExpanded",
                typeof(bool),
                typeof(C1TreeViewItem),
                new PropertyMetadata(OnIsExpandedPropertyChanged));

        private void OnIsExpandedChanged(bool oldValue)
        {
            if (IsExpandedChanged != null)
            {
                IsExpandedChanged(this, new PropertyChangedEventArgs<bool>()
                {
                    OldValue = oldValue,
                    NewValue = IsExpanded
                });
            }
            HandleIsExpandedPropertyChanged();
        }

        /// <summary>
        /// The obsolete IsExpandedChanged event fires even before loading, while the
        /// Expanding/Expanded events only fire once loaded.
        /// </summary>
        private static void OnIsExpandedPropertyChanged(
            DependencyObject d,
            DependencyPropertyChangedEventArgs e)
        {
            var item = d as C1TreeViewItem;
            var oldValue = (bool)e.OldValue;

            item.OnIsExpandedChanged(oldValue);
            item.ChangeVisualStateExpandedStates(true);
        }

        /// <summary>
        /// Identifies the <see cref="EditTemplate"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty EditTemplateProperty =
            DependencyProperty.Register(
                "EditTemplate",
                typeof(DataTemplate),
                typeof(C1TreeViewItem),
                null);

        /// <summary>
        /// Identifies the <see cref="MouseOverBrush"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty MouseOverBrushProperty =
            DependencyProperty.Register(
                "MouseOverBrush",
                typeof(Brush),
                typeof(C1TreeViewItem),
                null);

        /// <summary>
        /// Identifies the <see cref="SelectedBackground"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty SelectedBackgroundProperty =
            DependencyProperty.Register(
                "SelectedBackground",
                typeof(Brush),
                typeof(C1TreeViewItem),
                null);
        #endregion

        #endregion Fields

        #region Events

        /// <summary>
        /// Occurs when <see cref="C1TreeViewItem.IsExpanded"/> property value is changed.
        /// </summary>
        [Obsolete("Use Expanding/Expanded and Collapsing/Collapsed events instead")]
        public event EventHandler<PropertyChangedEventArgs<bool>> IsExpandedChanged;

        /// <summary>
        /// Occurs before the items inside a tree item node are expanded.
        /// </summary>
        public event EventHandler<SourcedEventArgs> Expanding;

        /// <summary>
        /// Occurs when the items inside a tree item node are expanded.
        /// </summary>
        public event EventHandler<SourcedEventArgs> Expanded;

        /// <summary>
        /// Occurs before the items inside a tree item node are collapsed.
        /// </summary>
        public event EventHandler<SourcedEventArgs> Collapsing;

        /// <summary>
        /// Occurs when the items inside a tree item node are collapsed.
        /// </summary>
        public event EventHandler<SourcedEventArgs> Collapsed;

        /// <summary>
        /// Occurs when a tree view item is clicked.
        /// </summary>
        public event EventHandler<SourcedEventArgs> Click;

        #endregion

        #region Callback methods

        /// <summary>
        /// Called before the <see cref="C1TreeViewItem.Expanding"/> event occurs.
        /// </summary>
        /// <param name="e">The event data.</param>
        protected virtual void OnExpanding(SourcedEventArgs e)
        {
            if (Expanding != null)
            {
                Expanding(this, e);
            }
            // The item's own event runs before the tree's, and both receive the same args object.
            TreeView.OnItemExpanding(e);
        }

        /// <summary>
        /// Called when the <see cref="C1TreeViewItem.Expanded"/> event occurs.
        /// </summary>
        /// <param name="e">The event data.</param>
        protected virtual void OnExpanded(SourcedEventArgs e)
        {
            if (Expanded != null)
            {
                Expanded(this, e);
            }
            TreeView.OnItemExpanded(e);
        }

        /// <summary>
        /// Called before the <see cref="C1TreeViewItem.Collapsing"/> event occurs.
        /// </summary>
        /// <param name="e">The event data.</param>
        protected virtual void OnCollapsing(SourcedEventArgs e)
        {
            if (Collapsing != null)
            {
                Collapsing(this, e);
            }
            TreeView.OnItemCollapsing(e);
        }

        /// <summary>
        /// Called when the <see cref="C1TreeViewItem.Collapsed"/> event occurs.
        /// </summary>
        /// <param name="e">The event data.</param>
        protected virtual void OnCollapsed(SourcedEventArgs e)
        {
            if (Collapsed != null)
            {
                Collapsed(this, e);
            }
            TreeView.OnItemCollapsed(e);
        }

        /// <summary>
        /// Called when the <see cref="C1TreeViewItem.Click"/> event occurs.
        /// </summary>
        /// <param name="e">The event data.</param>
        protected virtual void OnClick(SourcedEventArgs e)
        {
            if (Click != null)
            {
                Click(this, e);
            }
            TreeView.OnItemClick(e);
        }

        /// <summary>
        /// Provides a way to perform additional initialization for the <see cref="C1TreeViewItem"/>
        /// after it was removed from corresponding <see cref="C1TreeView"/>.
        /// </summary>
        /// <param name="e">Contains the container, the data item and the data item's index that is 
        /// associated with the event.</param>
        protected internal override void OnItemCleared(ItemPreparedEventArgs e)
        {
            base.OnItemCleared(e);

            TreeView.OnItemCleared(e);
        }

        /// <summary>
        /// Provides a way to perform additional initialization for the <see cref="C1TreeViewItem"/>
        /// after it was prepared in corresponding <see cref="C1TreeView"/>.
        /// </summary>
        /// <param name="e">Contains the container, the data item and the data item's index that is 
        /// associated with the event.</param>
        protected internal override void OnItemPrepared(ItemPreparedEventArgs e)
        {
            base.OnItemPrepared(e);

            TreeView.OnItemPrepared(e);
        }

        /// <summary>
        /// Set default values for the properties which we could not initialize in constructor.
        /// In some situations the code in constructor gets called before the
        /// system was fully initialized causing an exception.
        /// </summary>
        private void SetCustomDefaultValues()
        {
            KeyDown += OnKeyDown;
            // The request is marked handled so the ScrollViewer does not scroll on its own when
            // this item gets focus. Scrolling is left to EnsureVisible and the tree's
            // AutoScrollMode.
            RequestBringIntoView += delegate(object s, RequestBringIntoViewEventArgs e) { e.Handled = true; };
            IsTabStop = true;
       }

        private void OnBeforeApplyTemplate()
        {
            // Without a header presenter, the header is placed directly as content. Clearing it
            // before re-templating releases a header element so it can be parented again in the
            // new template.
            if (_elementHeaderPresenter == null && _elementHeader != null)
            {
                _elementHeader.Content = null;
            }
        }

        /// <summary>
        /// See <see cref="C1HierarchicalPresenter.OnHeaderChanged(object)"/>.
        /// </summary>
        /// <param name="oldValue"></param>
        protected override void OnHeaderChanged(object oldValue)
        {
            base.OnHeaderChanged(oldValue);

            if (_elementHeaderPresenter == null && _elementHeader != null)
            {
                _elementHeader.Content = this.Header;
            }
        }

        #endregion

        #region Template parts initialization

        private void InitializeHeaderPart()
        {
            _elementHeader.IsTabStop = false;
            if (_elementHeaderPresenter == null)
            {
                // A header that is a UIElement still parented elsewhere, for example in an old
                // template, makes the assignment throw. It is detached and assigned again.
                try
                {
                    _elementHeader.Content = Header;
                }
                catch (InvalidOperationException)
                {
                    var headerElement = Header as FrameworkElement;
                    if (headerElement != null)
                    {
                        headerElement.RemoveFromParent();
                        _elementHeader.Content = Header;
                    }
                }
            }
        }

        private void InitializeExpandButtonPart()
        {
            _elementExpandButton.Checked += (s, e) =>
            {
                OnExpandButtonClick();
            };
            _elementExpandButton.Unchecked += (s, e) =>
            {
                OnExpandButtonClick();
            };
        }

        #endregion Template parts initialization

        private void OnAfterApplyTemplate()
        {
            if (_templateLoadedProperly)
            {
                //
                // Now the template part elements were initialized
                // and we can modify the properties. The steps are
                // taken in appropriate order so don't change the
                // order unless you understand the correct implications!
                //

                InvokeDeferredProperties();

                // The expand button only becomes reachable here, so its visibility has to be
                // recomputed against the items already present.
                ResetExpandButton();

                // EnsureVisible called before loading only sets this flag. The scroll runs once
                // here and the flag is cleared so later template applications do not scroll again.
                if (_ensureVisible)
                {
                    EnsureVisible();
                    _ensureVisible = false;
                }
                
                // The optional container is preferred so that clicks and hover cover the whole
                // header row. Otherwise the required header panel is used; one of the two is
                // always non-null when the template loaded properly.
                Grid fe = _elementHeaderPanelContainer ?? _elementHeaderPanel;

                fe.MouseLeftButtonDown += OnMouseLeftButtonDown;

                fe.MouseEnter += delegate(object s, MouseEventArgs e)
                {
                    ForceMouseOver = true;
                };

                fe.MouseLeave += delegate(object s, MouseEventArgs e)
                {
                    ForceMouseOver = false;
                };
            }
        }

        private void InvokeDeferredProperties()
        {
            if (IsExpanded)
            {
                HandleIsExpandedPropertyChanged();
            }

            if (IsSelected)
            {
                HandleIsSelectedPropertyChanged();
            }
        }

        /// <summary>
        /// Determines if the specified item is (or is eligible to be) its own container.
        /// </summary>
        /// <param name="item">The item to check.</param>
        /// <returns>True if the item is (or is eligible to be) its own container; otherwise, false.</returns>
        protected override bool IsItemItsOwnContainerOverride(object item)
        {
            return item is C1TreeViewItem;
        }

        /// <summary>
        /// Creates a container for the specified item.
        /// </summary>
        /// <returns>The created container for the specified item.</returns>
        protected override DependencyObject GetContainerForItemOverride()
        {
            return new C1TreeViewItem();
        }

        /// <summary>
        /// Clears the container for the specified item.
        /// </summary>
        /// <param name="element">The container.</param>
        /// <param name="item">The item.</param>
        protected override void ClearContainerForItemOverride(DependencyObject element, object item)
        {
            base.ClearContainerForItemOverride(element, item);
            // Drag registration and selection are released as the container is recycled, so a
            // reused container does not keep stale state.
            TreeView.UnregisterDragSource(element as C1TreeViewItem);
            TreeView.ClearSelection(element);
        }

        /// <summary>
        /// Prepares the specified element to display the specified item.
        /// </summary>
        /// <param name="element">The element used to display the specified item.</param>
        /// <param name="item">The item to display.</param>
        protected override void PrepareContainerForItemOverride(DependencyObject element, object item)
        {
            // In design mode containers are not prepared at all, which keeps drag registration and
            // the TreeView lookup out of the designer.
            if (!DesignerProperties.GetIsInDesignMode(this))
            {
                base.PrepareContainerForItemOverride(element, item);
                TreeView.RegisterDragSource(element as C1TreeViewItem);

                var fe = element as FrameworkElement;
                if (fe != null)
                {
                    // Copy some inheritable properties from the parent TreeViewItem for the container
                    fe.SetBinding<C1TreeViewItem>(FontFamilyProperty, this, tvi => tvi.FontFamily);
                    fe.SetBinding<C1TreeViewItem>(FontSizeProperty, this, tvi => tvi.FontSize);
                    fe.SetBinding<C1TreeViewItem>(FontStretchProperty, this, tvi => tvi.FontStretch);
                    fe.SetBinding<C1TreeViewItem>(FontStyleProperty, this, tvi => tvi.FontStyle);
                    fe.SetBinding<C1TreeViewItem>(FontWeightProperty, this, tvi => tvi.FontWeight);
                    fe.SetBinding<C1TreeViewItem>(ForegroundProperty, this, tvi => tvi.Foreground);

                    fe.SetBinding<C1TreeViewItem>(SelectedBackgroundProperty, this, tvi => tvi.SelectedBackground);
                    fe.SetBinding<C1TreeViewItem>(MouseOverBrushProperty, this, tvi => tvi.MouseOverBrush);

                    fe.SetBinding<C1TreeViewItem>(EditTemplateProperty, this, tvi => tvi.EditTemplate);
                }
            }
        }

        /// <summary>
        /// Fires when the expand button is clicked.
        /// </summary>
        protected virtual void OnExpandButtonClick()
        {
            if (_elementExpandButton.IsChecked == true)
            {
                Expand();
            }
            else
            {
                Collapse();
            }
        }

        /// <summary>
        /// Fires when the left mouse button is pressed down. This is usually connected
        /// to the header panel element but if the template doesn't contain it then it is
        /// connected to the root element.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The event data.</param>
        protected internal virtual void OnMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
             // Selection is updated before Click is raised, so Click handlers see the new
             // selection. Expansion toggles afterwards.
             TreeView.HandleSelectionChange(this);

            //
            // Send Click event
            //
            var se = new SourcedEventArgs();
            se.Source = this;
            OnClick(se);

            if (TreeView.ExpandOnClick)
            {
                // Invert expanded flag
                IsExpanded = !IsExpanded;
            }            
        }

        /// <summary>
        /// Fires when the key is down while the item has focus.
        /// Sends the event to parent tree view.
        /// </summary>
        protected virtual void OnKeyDown(object sender, KeyEventArgs e)
        {
            TreeView.OnKeyDown(new C1KeyEventArgs(e));
        }

        /// <summary>
        /// Only focus moving outside this item and its descendants ends editing, so clicks inside
        /// the editor keep it open. A null focused element also keeps editing open.
        /// </summary>
        void C1TreeViewItem_LostFocus(object sender, RoutedEventArgs e)
        {
            var fe = FocusManager.GetFocusedElement(Application.Current.MainWindow) as FrameworkElement;
            if (fe != null && fe != this && !fe.GetAllParents().Contains(this))
            {
                FinishEditing(false);
            }
        }

        /// <summary>
        /// Called when the items is changed inside the tree view item (even when they're 
        /// the updated sub-tree view items).
        /// </summary>
        /// <param name="e">The event information.</param>
        protected override void OnItemsChanged(NotifyCollectionChangedEventArgs e)
        {
            base.OnItemsChanged(e);

            ResetExpandButton();

            // Items added as ready-made nodes are wired to this item as their parent presenter.
            // Data items are handled by the container path instead.
            if (e.NewItems != null)
            {
                // Initialize the inner items
                foreach (var item in e.NewItems)
                {
                    var newNode = item as C1HierarchicalPresenter;
                    if (newNode != null)
                    {
                        newNode.InitializePresenter(null, this);
                    }
                }
            }

            // A Reset can drop the selected node without reporting it as removed, so the whole
            // tree selection is cleared. This is skipped before loading.
            if (e.Action == NotifyCollectionChangedAction.Reset && _isLoaded)
            {
                TreeView.ClearSelection();
            }
        }

        /// <summary>
        /// Scroll to an item within the tree.
        /// </summary>
        public void EnsureVisible()
        {
            // Scrolling needs Bounds, which needs the template. Before loading, the request is
            // remembered and run from OnAfterApplyTemplate.
            if (_isLoaded == true)
            {
                ScrollIntoView(TreeView.ScrollViewer, Bounds);
                // Focus is deferred to a dispatcher callback, presumably so it happens after the
                // scroll has been handled. The header is tried first, and the item itself if the
                // header cannot take focus.
                PlatformIndependent.BeginInvoke(Dispatcher, () =>
                    {
                        if (!_elementHeader.Focus())
                        {
                            Focus();
                        }
                    });
            }
            else
            {
                _ensureVisible = true;
            }
        }

        /// <summary>
        /// Bounds are relative to the first root container. For a row at Top 500 with Height 20 in
        /// a viewport of height 300 at offset 0, the vertical offset becomes 520 - 300 = 220. A row
        /// above the viewport is aligned to its top instead.
        /// </summary>
        private void ScrollIntoView(ScrollViewer sv, Rect r)
        {
            if (TreeView.AutoScrollMode == AutoScrollMode.Both)
            {
                if (sv.HorizontalOffset > r.Left)
                {
                    sv.ScrollToHorizontalOffset(r.Left);
                }
                else if (sv.HorizontalOffset < r.Right - sv.ViewportWidth && sv.ViewportWidth > r.Width)
                {
                    sv.ScrollToHorizontalOffset(r.Right - sv.ViewportWidth);
                }
            }

            if (TreeView.AutoScrollMode == AutoScrollMode.Both ||
                TreeView.AutoScrollMode == AutoScrollMode.Vertical)
            {
                if (sv.VerticalOffset > r.Top)
                {
                    sv.ScrollToVerticalOffset(r.Top);
                }
                else if (sv.VerticalOffset < r.Bottom - sv.ViewportHeight)
                {
                    sv.ScrollToVerticalOffset(r.Bottom - sv.ViewportHeight);
                }
            }
        }

        /// <summary>
        /// Collapse the item, thereby hiding its children.
        /// </summary>
        public void Collapse()
        {
            IsExpanded = false;
        }

        /// <summary>
        /// Expand the item, thereby showing its children.
        /// </summary>
        public void Expand()
        {
            IsExpanded = true;
        }

        /// <summary>
        /// Events are raised only once the item is loaded, and deferred values are replayed from
        /// OnAfterApplyTemplate. The order is: the "-ing" event, then the button and selection
        /// sync, then registration and the "-ed" event.
        /// </summary>
        private void HandleIsExpandedPropertyChanged()
        {
            if (_isLoaded)
            {
                var se = new SourcedEventArgs();
                se.Source = this;

                if (IsExpanded)
                {
                    OnExpanding(se);
                }
                else
                {
                    OnCollapsing(se);
                }

                var treeView = TreeView;

                // Setting IsChecked fires Checked/Unchecked, which call Expand/Collapse again.
                // IsExpanded already holds the same value, so the setter does not re-enter this
                // method.
                _elementExpandButton.IsChecked = IsExpanded;

                // When collapsing hides the selected descendant, selection moves to this item so
                // the selected node stays visible.
                if (!IsExpanded)
                {
                    if (treeView.SelectedItem != null && IsAncestorOf(treeView.SelectedItem))
                    {
                        IsSelected = true;
                    }
                }

                if (IsExpanded)
                {
                    treeView.RegisterExpandedItem(this);
                    OnExpanded(se);
                }
                else
                {
                    treeView.UnregisterExpandedItem(this);
                    OnCollapsed(se);
                }
            }
        }

        private void HandleIsSelectedPropertyChanged()
        {
            if (_isLoaded)
            {
                // While unloaded the change is not reported to the tree; InvokeDeferredProperties
                // reports it after the template applies.
                TreeView.HandleSelectionChange(this, IsSelected);
            }
        }

        /// <summary>
        /// The rectangle is relative to the first root item's container, not this item's own
        /// coordinates. It is default(Rect) before loading and requires the tree to have at least
        /// one item.
        /// </summary>
        internal Rect Bounds
        {
            get
            {
                if (_isLoaded)
                {
                    // Get the container for the root element, which has the properly updated bounds.
                    var container = TreeView.GetContainer(TreeView.Items[0]);

                    var pos = this._elementHeaderPanel.C1TransformToVisual(container).Transform(
                        new Point(0, 0));

                    return new Rect(
                        pos.X,
                        pos.Y,
                        _elementHeaderPanel.ActualWidth,
                        _elementHeaderPanel.ActualHeight);
                }
                else
                {
                    return default(Rect);
                }
            }
        }

        private void ResetExpandButton()
        {
            if (_elementExpandButton != null)
            {
                var hasChildren = Items != null && Items.Count > 0;

                _elementExpandButton.Visibility = 
                    hasChildren
                    ? Visibility.Visible
                    : Visibility.Collapsed;
            }
        }

        /// <summary>
        /// Editing uses the parent's IEditableCollectionView when one exists. Otherwise it uses the
        /// header's own IEditableObject. The header is shown in the editor in place of the normal
        /// header part.
        /// </summary>
        internal void StartEditing()
        {
            if (_elementHeaderEditor != null)
            {
                var content = Header;
                _elementHeaderEditor.Content = content;
                _elementHeaderEditor.Visibility = Visibility.Visible;
                _elementHeader.Visibility = Visibility.Collapsed;

                var currentItems = ParentPresenter.ItemsSource as IEditableCollectionView;
                var editableItem = content as IEditableObject;

                // EditItem is skipped when the header is already the current edit item, so a
                // second StartEditing does not restart the edit.
                if (currentItems != null && currentItems.CurrentEditItem != content)
                {
                    currentItems.EditItem(content);
                }
                else if (currentItems == null && editableItem != null)
                {
                    editableItem.BeginEdit();
                }

                // Losing focus to anything outside this item commits the edit. FinishEditing
                // unhooks this handler on every path.
                LostFocus += C1TreeViewItem_LostFocus;
                // The editor's content is only realized on a later layout pass, so focusing it is
                // deferred.
                PlatformIndependent.BeginInvoke(Dispatcher, ActivateEditor);
                _isEditing = true;
            }
        }

        /// <summary>
        /// Cancel goes through the collection view only if it is editing this very header and
        /// allows cancel; otherwise it falls back to IEditableObject. A commit follows the same
        /// preference without the capability check. Calling this when not editing only removes the
        /// focus handler.
        /// </summary>
        internal void FinishEditing(bool cancel)
        {
            LostFocus -= C1TreeViewItem_LostFocus;

            if (_elementHeaderEditor != null && _isEditing)
            {
                var header = Header;
                var currentItems = ParentPresenter.ItemsSource as IEditableCollectionView;
                var editableItem = header as IEditableObject;

                if (cancel)
                {
                    if (currentItems != null && ReferenceEquals(currentItems.CurrentEditItem, header) && currentItems.CanCancelEdit)
                    {
                        currentItems.CancelEdit();
                    }
                    else if (editableItem != null)
                    {
                        editableItem.CancelEdit();
                    }
                }
                else if (currentItems != null && ReferenceEquals(currentItems.CurrentEditItem, header))
                {
                    currentItems.CommitEdit();
                }
                else if (editableItem != null)
                {
                    editableItem.EndEdit();
                }

                _elementHeader.Visibility = Visibility.Visible;
                _elementHeaderEditor.Visibility = Visibility.Collapsed;
                _isEditing = false;
            }
        }

        private void ActivateEditor()
        {
            if (_elementHeaderEditor != null)
            {
                // The first control in pre-order gets focus. Text is only selected if that first
                // control is a TextBox or contains one.
                var control = this.GetChildrenOfType<Control>(_elementHeaderEditor).FirstOrDefault();
                if (control != null)
                {
                    control.Focus();
                    var textBox = this.GetChildrenOfType<TextBox>(_elementHeaderEditor).FirstOrDefault();
                    if (textBox != null)
                    {
                        textBox.SelectAll();
                    }
                }
            }
        }

        /// <summary>
        /// This is a depth-first, pre-order search of the visual tree. A match is yielded and its
        /// own descendants are still searched. It yields nothing for a null root.
        /// </summary>
        private IEnumerable<T> GetChildrenOfType<T>(DependencyObject root) where T : DependencyObject
        {
            if (root != null)
            {
                for (int i = 0; i < VisualTreeHelper.GetChildrenCount(root); i++)
                {
                    var child = VisualTreeHelper.GetChild(root, i);
                    if (child != null && child is T)
                    {
                        yield return (T)child;
                    }

                    foreach (var result in GetChildrenOfType<T>(child))
                    {
                        yield return result;
                    }
                }
            }
        }

        #region Helpers

        /// <summary>
        /// Returns the index of the item within its parent.
        /// </summary>
        public int Index
        {
            // This is the position among the parent's containers. It is -1 if this item is not
            // among them.
            get { return GetParentContainers<C1TreeViewItem>().IndexOf(this); }
        }

        /// <summary>
        /// This is pre-order traversal. It tries the first child, which only counts when expanded
        /// if visible is set. Then it tries the next sibling, then the nearest ancestor's next
        /// sibling. Disabled nodes are skipped by recursing from them, and null means the end of
        /// the tree.
        /// </summary>
        private C1TreeViewItem GetNextNode(bool visible)
        {
            C1TreeViewItem ret = null;

            // Look for first child
            if (!visible || IsExpanded)
            {
                if (Items.Count > 0)
                {
                    // The container can be null while it is not yet generated. Null is then
                    // returned as if there were no next node.
                    ret = (C1TreeViewItem)GetContainer(Items[0]);
                    if (ret != null && ret.IsEnabled == false)
                    {
                        return ret.GetNextNode(visible);
                    }

                    return ret;
                }
            }

            // Look for next sibling
            var siblings = ParentCollection;
            var siblingIndex = Index + 1;
            if (siblingIndex < siblings.Count)
            {
                ret = (C1TreeViewItem)ParentPresenter.GetContainer(siblings[siblingIndex]);
                if (ret != null && ret.IsEnabled == false)
                {
                    return ret.GetNextNode(visible);
                }

                return ret;
            }

            // Look for parent's sibling
            for (var parent = Parent; parent != null; parent = parent.Parent)
            {
                siblings = parent.ParentCollection;
                siblingIndex = parent.Index + 1;
                if (siblingIndex < siblings.Count)
                {
                    ret = (C1TreeViewItem)parent.ParentPresenter.GetContainer(siblings[siblingIndex]);
                    if (ret != null && ret.IsEnabled == false)
                    {
                        return ret.GetNextNode(visible);
                    }

                    return ret;
                }
            }

            // No more nodes
            return null;
        }

        /// <summary>
        /// This mirrors GetNextNode. The first child steps to its parent; otherwise the previous
        /// sibling's deepest last descendant is found by walking forward until this node is
        /// reached.
        /// </summary>
        private C1TreeViewItem GetPrevNode(bool visible)
        {
            C1TreeViewItem ret = null;
            var index = Index;
            if (index <= 0)
            {
                // Go to parent
                ret = Parent;
                if (ret != null && ret.IsEnabled == false)
                {
                    return ret.GetPrevNode(visible);
                }
                return ret;
            }
            else
            {
                // Start with the node before us
                ret = (C1TreeViewItem)ParentPresenter.GetContainer(ParentCollection[index - 1]);

                // if it is expanded, dive down into it
                if (!visible || ret.IsExpanded)
                {
                    if (ret.Items.Count > 0)
                    {
                        // walk down to last node
                        for (var n = (C1TreeViewItem)ret.GetContainer(ret.Items[0]);
                            n != this;
                            n = n.GetNextNode(visible))
                        {
                            ret = n;
                            // A null step means the forward walk ran off the generated containers.
                            // The loop stops, and ret being null makes the method return null.
                            if (ret == null) break;
                        }
                    }
                }

                // return the resulting node
                if (ret != null && ret.IsEnabled == false)
                {
                    return ret.GetPrevNode(visible);
                }
                return ret;
            }
        }

        /// <summary>
        /// Returns the next node in the <see cref="C1TreeView"/> and advances to
        /// the first child of the current node.
        /// </summary>
        public C1TreeViewItem NextNode
        {
            get { return GetNextNode(false); }
        }

        /// <summary>
        /// Returns the next visible node in the <see cref="C1TreeView"/> and advances to
        /// the first child of the current node.
        /// </summary>
        public C1TreeViewItem NextVisibleNode
        {
            get { return GetNextNode(true); }
        }

        /// <summary>
        /// Returns the previous node in the <see cref="C1TreeView"/> and advances to
        /// the first child of the current node.
        /// </summary>
        public C1TreeViewItem PrevNode
        {
            get { return GetPrevNode(false); }
        }

        /// <summary>
        /// Returns the previous visible node in the <see cref="C1TreeView"/> and advances to
        /// the first child of the current node.
        /// </summary>
        public C1TreeViewItem PrevVisibleNode
        {
            get { return GetPrevNode(true); }
        }

        /// <summary>
        /// Returns the first node in the item's branch.
        /// </summary>
        public C1TreeViewItem FirstNode
        {
            get { return Items.Count > 0 ? (C1TreeViewItem)GetContainer(Items[0]) : null; }
        }

        /// <summary>
        /// Returns the last node in the item's branch.
        /// </summary>
        public C1TreeViewItem LastNode
        {
            get { return Items.Count > 0 ? (C1TreeViewItem)GetContainer(Items[Items.Count - 1]) : null; }
        }

        #endregion Helpers

        #region Visual States

        /// <summary>
        /// Changes the state of the visual for the ExpandedStatesStates group.
        /// Call this only when the actual property value of the control changes.
        /// </summary>
        protected void ChangeVisualStateExpandedStates(bool useTransitions)
        {
            // Exactly one of the two branches runs; the two separate ifs behave the same as an
            // if-else.
            if (!IsExpanded)
            {
                VisualStateHelper.GoToState(this,
                    "Collapsed",
                    useTransitions);
            }

            if (IsExpanded)
            {
                VisualStateHelper.GoToState(this,
                    "Expanded",
                    useTransitions);
            }
        }

        /// <summary>
        /// Changes the state of the visual for the SelectionStates group.
        /// Call this only when the actual property value of the control changes.
        /// </summary>
        protected void ChangeVisualStateSelection(bool useTransitions)
        {
            if (!IsSelected)
            {
                VisualStateHelper.GoToState(this,
                    "Unselected",
                    useTransitions);
            }

            if (IsSelected)
            {
                VisualStateHelper.GoToState(this,
                    "Selected",
                    useTransitions);
            }
        }

        #endregion Visual States

        #region Properties

        /// <summary>
        /// Gets or sets a value indicating how the text was aligned within the tree view item.
        /// </summary>
        public TextAlignment TextAlignment
        {
            get { return (TextAlignment)GetValue(TextAlignmentProperty); }
            set { SetValue(TextAlignmentProperty, value); }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the text has added decorations such as underlines.
        /// </summary>
        public TextDecorationCollection TextDecorations
        {
            get { return (TextDecorationCollection)GetValue(TextDecorationsProperty); }
            set { SetValue(TextDecorationsProperty, value); }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the text will wrap if it exceeds the 
        /// length of a line. 
        /// </summary>
        public TextWrapping TextWrapping
        {
            get { return (TextWrapping)GetValue(TextWrappingProperty); }
            set { SetValue(TextWrappingProperty, value); }
        }

        /// <summary>
        /// Gets the <see cref="C1TreeView"/> to which the item belongs.
        /// </summary>
        /// <exception cref="System.InvalidOperationException">
        /// Occurs when the item does not belong to a <see cref="C1TreeView"/>.
        /// </exception>
        public C1TreeView TreeView
        {
            // This throws rather than returning null, so every path that uses TreeView requires
            // the item to be attached under a C1TreeView.
            get
            {
                if (RootPresenter != null)
                {
                    if (RootPresenter is C1TreeView)
                    {
                        return (C1TreeView)RootPresenter;
                    }
                    throw new InvalidOperationException("C1TreeViewItem must be descendant of a C1TreeView control");
                }
                throw new InvalidOperationException("C1TreeViewItem must be initialized in order to perform this action");
            }
        }

        /// <summary>
        /// Gets or sets whether the item is selected.
        /// </summary>
        public bool IsSelected
        {
            get { return (bool)GetValue(IsSelectedProperty); }
            set { SetValue(IsSelectedProperty, value); }
        }

        /// <summary>
        /// Gets or sets whether the item should have its children visible.
        /// </summary>
        public bool IsExpanded
        {
            get { return (bool)GetValue(IsExpandedProperty); }
            set { SetValue(IsExpandedProperty, value); }
        }

        /// <summary>
        /// Gets or sets a data template that is used to edit the item's header.
        /// </summary>
        public DataTemplate EditTemplate
        {
            get { return (DataTemplate)GetValue(EditTemplateProperty); }
            set { SetValue(EditTemplateProperty, value); }
        }

        /// <summary>
        /// Gets or sets the color of the brush used to paint the item when it has the mouse over it.
        /// </summary>
        public Brush MouseOverBrush
        {
            get { return (Brush)GetValue(MouseOverBrushProperty); }
            set { SetValue(MouseOverBrushProperty, value); }
        }

        /// <summary>
        /// Gets or sets the color of the brush used to paint the item when it is selected.
        /// </summary>
        public Brush SelectedBackground
        {
            get { return (Brush)GetValue(SelectedBackgroundProperty); }
            set { SetValue(SelectedBackgroundProperty, value); }
        }

        /// <summary>
        /// Gets the parent node of the item.
        /// Raises an exception when invoked before the node is initialized.
        /// </summary>
        /// <exception cref="InvalidOperationException">Raised when the item is not initialized.</exception>
        public C1TreeViewItem Parent
        {
            get 
            {
                // For a root-level item the parent presenter is the tree view, so the result is
                // null rather than an exception.
                if (ParentPresenter != null)
                {
                    return ParentPresenter as C1TreeViewItem;
                }
                throw new InvalidOperationException("C1TreeViewItem must be initialized in order to perform this action");
            }
        }

        #endregion Properties

        /// <summary>
        /// Creates a new instance of the <see cref="C1TreeViewItem"/> class.
        /// </summary>
        public C1TreeViewItem()
        {
            DefaultStyleKey = typeof(C1TreeViewItem);
            
            // The visual states are applied without transitions when the item loads, so the
            // initial state appears without animation.
            Loaded += delegate(object s, RoutedEventArgs e)
            {
                ChangeVisualStateExpandedStates(false);
                ChangeVisualStateSelection(false);
            };

            // Handler and default setup is kept out of the constructor's own body, per the
            // method's summary.
            SetCustomDefaultValues();
        }

        /// <summary>
        /// Applies the template to the <see cref="C1TreeViewItem"/>.
        /// </summary>
        public override void OnApplyTemplate()
        {
            OnBeforeApplyTemplate();

            #region Initialize Template

            // Initialize template part elements

            string errors = string.Empty;

            base.OnApplyTemplate();
            // _isLoaded is set before the parts are fetched so that handlers run during part setup
            // see a loaded item. It is set back to false if any required part is missing, and
            // every _isLoaded-guarded path then stays inert.
            _isLoaded = true;

            _elementHeaderPanel = GetTemplateChild<Grid>(HeaderPanelElementName, true, ref errors);

            _elementHeader = GetTemplateChild<ContentControl>(HeaderElementName, true, ref errors);
            if (_elementHeader != null)
            {
                InitializeHeaderPart();
            }

            _elementExpandButton = GetTemplateChild<ToggleButton>(ExpandButtonElementName, true, ref errors);
            if (_elementExpandButton != null)
            {
                InitializeExpandButtonPart();
            }

            _elementChildrenPanel = GetTemplateChild<ItemsPresenter>(ChildrenPanelElementName, true, ref errors);

            _elementHeaderPanelContainer = GetTemplateChild<Grid>(HeaderPanelContainerElementName, false, ref errors);
            _elementHeaderEditor = GetTemplateChild<ContentControl>(HeaderEditorElementName, false, ref errors);

            // A missing required part throws at run time but is tolerated in the designer. Then
            // _templateLoadedProperly stays false and OnAfterApplyTemplate does nothing.
            if (!string.IsNullOrEmpty(errors))
            {
                _templateLoadedProperly = false;
                _isLoaded = false;
                if (!DesignerProperties.GetIsInDesignMode(this))
                {
                    throw new InvalidOperationException(
                        string.Format(CultureInfo.InvariantCulture, 
                        "Template cannot be applied to C1TreeViewItem.\nDetails: {0}", errors));
                }
            }
            else
            {
                _templateLoadedProperly = true;
                ChangeVisualStateExpandedStates(false);
                ChangeVisualStateSelection(false);
            }

            #endregion

            // This runs after the visual states are set, so deferred IsExpanded/IsSelected
            // handling sees live template parts.
            OnAfterApplyTemplate();
        }

        #region Template parts teststable retrieval functions

        /// <summary>
        /// Missing or mistyped parts are appended to errors. Required parts become errors; optional
        /// ones may come back null.
        /// </summary>
        private T GetTemplateChild<T>(string childName, bool required, ref string errors) where T : class
        {
            DependencyObject childObject = this.GetTemplateChild(childName);

            ApplyTemplateHelper.VerifyTemplateChild(
                typeof(T), "template part", childName, childObject, required, ref errors);

            return childObject as T;
        }

        private static T GetTemplateChildResource<T>(FrameworkElement root, string resourceName, bool required, ref string errors) where T : class
        {
            object resourceObject = root.Resources[resourceName];

            ApplyTemplateHelper.VerifyTemplateChild(
                typeof(T), "resource", resourceName, resourceObject, required, ref errors);

            return resourceObject as T;
        }

        private static Storyboard GetTemplateChildResource(FrameworkElement root, string resourceName, bool required, ref string errors)
        {
            return GetTemplateChildResource<Storyboard>(root, resourceName, required, ref errors);
        }

        #endregion
    }
}
