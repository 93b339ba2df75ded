/*
 * A WPF tree view built on C1HierarchicalPresenter that adds single or range selection, keyboard
 * navigation with type-ahead search, inline editing, single-branch expansion and drag-and-drop
 * reordering. Selection changes start at HandleSelectionChange, which flattens the tree into
 * _itemList and passes an index to a C1RangeSelectionManager. The manager's SelectionChanged event
 * maps indices back through that same list to update item IsSelected flags, SelectedItems and
 * SelectedItem, then raises this control's SelectionChanged. Drag-and-drop runs through a
 * C1DragDropManager created in the constructor. OnApplyTemplate moves the DropLine and DropArrow
 * template parts onto the manager's canvas, HandleDragOver positions them, and HandleDragDrop
 * moves the dragged entry between the underlying lists.
 */
#region Comments
#region Using directives

using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Media;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Globalization;
using System.ComponentModel;
using C1.Util.Licensing;
using System.Linq;
#endregion
#endregion

namespace C1.WPF
{
	/// <summary>
	/// Represents a control that displays its items in a tree structure.
	/// </summary>
	[LicenseProvider]
	[TemplateVisualState(Name="Unfocused", GroupName="FocusStates")]
	[TemplateVisualState(Name="Valid", GroupName="ValidationStatesStates")]
	[TemplateVisualState(Name="InvalidUnfocused", GroupName="ValidationStatesStates")]
	[TemplateVisualState(Name="InvalidFocused", GroupName="ValidationStatesStates")]
	[TemplateVisualState(Name="Focused", GroupName="FocusStates")]
	[StyleTypedProperty(StyleTargetType = typeof(ScrollBar), Property = "ScrollBarStyle")]
	[StyleTypedProperty(StyleTargetType = typeof(C1ValidationDecorator), Property = "ValidationDecoratorStyle")]
	[TemplatePart(Name="Scroll", /*Optional*/ Type = typeof(ScrollViewer))]
	public class C1TreeView : C1HierarchicalPresenter
	{
		/// <summary>
		/// Private constants.
		/// </summary>
		internal const string ScrollElementName = "Scroll";

		#region private fields

		/// <summary>
		/// DateTime ticks of the last keystroke seen by auto search; the gap since this value
		/// decides whether _searchBuffer starts over.
		/// </summary>
		private long _lastKeyTicks;
		/// <summary>
		/// Type-ahead text built from consecutive keystrokes; emptied when the gap reaches
		/// AutoSearchResetDelay or when the text matches no header.
		/// </summary>
		private string _searchBuffer;
		/// <summary>
		/// Has this control registered as a drop target and every prepared container registered as
		/// a drag source; its Canvas hosts the drop markers.
		/// </summary>
		private C1DragDropManager _dragDropManager;
		/// <summary>
		/// Template part moved onto the drag manager's canvas; shown in the middle of a target to
		/// mean "drop as first child".
		/// </summary>
		private FrameworkElement _dropArrow;
		/// <summary>
		/// Template part moved onto the drag manager's canvas; shown at a target's top or bottom
		/// edge to mean "insert before or after".
		/// </summary>
		private FrameworkElement _dropLine;
		/// <summary>
		/// Keeps the selection as integer indices, which are only meaningful as positions in
		/// _itemList.
		/// </summary>
		private C1RangeSelectionManager _selectionManager;
		/// <summary>
		/// Flattened items captured by ToList at the last HandleSelectionChange; the selection
		/// handler resolves manager indices against this list.
		/// </summary>
		IList<C1TreeViewItem> _itemList;
		/// <summary>
		/// Set while a call is pushing a change into the selection manager, so
		/// HandleSelectionChange and ClearSelection do nothing if they are re-entered during that
		/// call.
		/// </summary>
		bool _isProcessingSelection;
		/// <summary>
		/// Weak references to branches expanded while ExpandMode is Single, so CollapseBranches can
		/// close them; the references do not keep removed items alive.
		/// </summary>
		IList<WeakReference> _expandedItems;
		/// <summary>
		/// Item in inline edit mode, or null; while it is set, keystrokes skip auto search and go
		/// straight to HandleKey.
		/// </summary>
		C1TreeViewItem _currentEditItem;
		/// <summary>
		/// True while CollapseBranches closes branches, so UnregisterExpandedItem leaves
		/// _expandedItems alone during that pass.
		/// </summary>
		bool _isUpdatingExpandedItems;
		/// <summary>
		/// Set by HandleDragOver when the pointer is in the middle half of the target, and read by
		/// HandleDragDrop to insert the source as the target's first child.
		/// </summary>
		bool _isAppendAction;
		/// <summary>
		/// True only after OnApplyTemplate found the required Scroll part.
		/// </summary>
		internal bool _isLoaded;
		/// <summary>
		/// Template ScrollViewer; PageUp and PageDown use its ViewportHeight as the page size.
		/// </summary>
		internal ScrollViewer _elementScroll;
		#endregion

		#region object model
		/// <summary>
		/// The drag drop arrow marker displayed while dragging.
		/// </summary>
		public FrameworkElement DragDropArrowMarker
		{
			get { return _dropArrow; }
		}

		/// <summary>
		/// The drag drop line marker displayed while dragging.
		/// </summary>
		public FrameworkElement DragDropLineMarker
		{
			get { return _dropLine; }
		}

		#region ** properties

		#region AutoSearchResetDelay

		/// <summary>
		/// Milliseconds of keyboard inactivity after which type-ahead starts over; defaults to 400.
		/// </summary>
		public static readonly DependencyProperty AutoSearchResetDelayProperty =
			DependencyProperty.Register("AutoSearchResetDelay",
				typeof(int),
				typeof(C1TreeView),
				new PropertyMetadata(400));

		public int AutoSearchResetDelay
		{
			get { return (int)GetValue(AutoSearchResetDelayProperty); }
			set { SetAutoSearchResetDelayValue(value); }
		}
		/// <summary>
		/// Clamps at zero, so setting -50 stores 0. With 0, every elapsed gap is &gt;= 0, so the
		/// buffer resets on each key and search uses single letters. SetValue called directly on
		/// the property bypasses this clamp.
		/// </summary>
		private void SetAutoSearchResetDelayValue(int value)
		{
			// set property value
			SetValue(AutoSearchResetDelayProperty, Math.Max(0, value));
		}
		#endregion

		#region SelectedItem

		/// <summary>
		/// Read-only from outside; written only by the selection handler from the manager's primary
		/// index, or null when it has none.
		/// </summary>
		public static readonly DependencyProperty SelectedItemProperty =
				DependencyProperty.Register("SelectedItem",
						typeof(C1TreeViewItem),
						typeof(C1TreeView),
						null);

		public C1TreeViewItem SelectedItem
		{
			get { return (C1TreeViewItem)GetValue(SelectedItemProperty); }
			private set { SetValue(SelectedItemProperty, value); }
		}
		#endregion

		#region AllowDragDrop

		/// <summary>
		/// Registered without metadata, so it defaults to false and drag-and-drop is blocked until
		/// enabled.
		/// </summary>
		public static readonly DependencyProperty AllowDragDropProperty =
			DependencyProperty.Register("AllowDragDrop",
				typeof(bool), 	// property type
				typeof(C1TreeView),	// property owner
				null);	// property metadata

		public bool AllowDragDrop
		{
			get { return (bool)GetValue(AllowDragDropProperty); }
			set { SetValue(AllowDragDropProperty, value); }
		}
		#endregion

		#region AutoSearch

		/// <summary>
		/// Defaults to true; when on, printable keys go to type-ahead search before navigation.
		/// </summary>
		public static readonly DependencyProperty AutoSearchProperty =
			DependencyProperty.Register("AutoSearch", typeof(bool),
				typeof(C1TreeView), new PropertyMetadata(true));

		public bool AutoSearch
		{
			get { return (bool)GetValue(AutoSearchProperty); }
			set { SetValue(AutoSearchProperty, value); }
		}
		#endregion

		#region KeyboardNavigation

		/// <summary>
		/// Defaults to true; when false, HandleKey ignores navigation and editing keys, but auto
		/// search still runs.
		/// </summary>
		public static readonly DependencyProperty KeyboardNavigationProperty =
			DependencyProperty.Register("KeyboardNavigation", typeof(bool),
				typeof(C1TreeView), new PropertyMetadata(true));

		public bool KeyboardNavigation
		{
			get { return (bool)GetValue(KeyboardNavigationProperty); }
			set { SetValue(KeyboardNavigationProperty, value); }
		}
		#endregion

		#region SelectionMode

		/// <summary>
		/// Defaults to Single; changes reach the selection manager only through the
		/// SelectionModeChanged event.
		/// </summary>
		public static readonly DependencyProperty SelectionModeProperty =
			DependencyProperty.Register("SelectionMode", typeof(C1SelectionMode),
				typeof(C1TreeView), new PropertyMetadata(C1SelectionMode.Single, OnSelectionModePropertyChanged));

		public C1SelectionMode SelectionMode
		{
			get { return (C1SelectionMode)GetValue(SelectionModeProperty); }
			set { SetValue(SelectionModeProperty, value); }
		}

		[Description("Occurs when the SelectionModeProperty property changes.")]
		[Category("Behavior")]
		public event EventHandler<PropertyChangedEventArgs<C1SelectionMode>> SelectionModeChanged;

		/// <summary>
		/// When false, suppresses SelectionModeChanged, which also stops the control's own handler
		/// from copying the mode into the selection manager.
		/// </summary>
		private bool _throwSelectionModeChanged = true;

		/// <summary>
		/// Raises SelectionModeChanged with the old and new mode when there are subscribers and
		/// raising is allowed.
		/// </summary>
		private static void OnSelectionModePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			C1TreeView treeView = d as C1TreeView;
			if (treeView.SelectionModeChanged != null && treeView._throwSelectionModeChanged)
				treeView.SelectionModeChanged(treeView, new PropertyChangedEventArgs<C1SelectionMode>(){ OldValue = (C1SelectionMode)e.OldValue, NewValue = (C1SelectionMode)e.NewValue});
		}
		#endregion

		#region SelectedItems

		/// <summary>
		/// A single list created in the constructor and then cleared and refilled in place, so the
		/// property value itself does not change when the selection does.
		/// </summary>
		public static readonly DependencyProperty SelectedItemsProperty =
				DependencyProperty.Register("SelectedItems",
						typeof(IList<C1TreeViewItem>),
						typeof(C1TreeView),
						null);

		public IList<C1TreeViewItem> SelectedItems
		{
			get { return (IList<C1TreeViewItem>)GetValue(SelectedItemsProperty); }
			private set { SetValue(SelectedItemsProperty, value); }
		}
		#endregion

		#region ExpandOnClick

		/// <summary>
		/// Registered without metadata, so it defaults to false.
		/// </summary>
		public static readonly DependencyProperty ExpandOnClickProperty =
				DependencyProperty.Register("ExpandOnClick",
						typeof(bool),
						typeof(C1TreeView),
						null);

		public bool ExpandOnClick
		{
			get { return (bool)GetValue(ExpandOnClickProperty); }
			set { SetValue(ExpandOnClickProperty, value); }
		}
		#endregion

		#region ExpandMode

		/// <summary>
		/// Defaults to Multiple; in Single mode, expanding one branch collapses other tracked
		/// branches that are not its ancestors.
		/// </summary>
		public static readonly DependencyProperty ExpandModeProperty =
			DependencyProperty.Register("ExpandMode", typeof(ExpandMode),
				typeof(C1TreeView), new PropertyMetadata(ExpandMode.Multiple, OnExpandModePropertyChanged));

		public ExpandMode ExpandMode
		{
			get { return (ExpandMode)GetValue(ExpandModeProperty); }
			set { SetValue(ExpandModeProperty, value); }
		}

		/// <summary>
		/// Forwards the change with the old value to the instance handler.
		/// </summary>
		private static void OnExpandModePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			C1TreeView treeView = d as C1TreeView;
			ExpandMode oldValue = (ExpandMode)e.OldValue;
			treeView.OnExpandModeChanged(oldValue);
		}
		#endregion

		#region ScrollBarStyle

		public static readonly DependencyProperty ScrollBarStyleProperty =
				DependencyProperty.Register("ScrollBarStyle",
						typeof(Style),
						typeof(C1TreeView),
						null);

		public Style ScrollBarStyle
		{
			get { return (Style)GetValue(ScrollBarStyleProperty); }
			set { SetValue(ScrollBarStyleProperty, value); }
		}
		#endregion

		#region AutoScrollMode

		/// <summary>
		/// Defaults to Both.
		/// </summary>
		public static readonly DependencyProperty AutoScrollModeProperty =
			DependencyProperty.Register("AutoScrollMode", typeof(AutoScrollMode),
				typeof(C1TreeView), new PropertyMetadata(AutoScrollMode.Both));

		public AutoScrollMode AutoScrollMode
		{
			get { return (AutoScrollMode)GetValue(AutoScrollModeProperty); }
			set { SetValue(AutoScrollModeProperty, value); }
		}
		#endregion

		#region EditTemplate

		/// <summary>
		/// F2 editing does nothing while this is null; the value is also bound onto every item
		/// container.
		/// </summary>
		public static readonly DependencyProperty EditTemplateProperty =
				DependencyProperty.Register("EditTemplate",
						typeof(DataTemplate),
						typeof(C1TreeView),
						null);

		public DataTemplate EditTemplate
		{
			get { return (DataTemplate)GetValue(EditTemplateProperty); }
			set { SetValue(EditTemplateProperty, value); }
		}
		#endregion

		#region FocusCuesVisibility

		public static readonly DependencyProperty FocusCuesVisibilityProperty =
			DependencyProperty.Register("FocusCuesVisibility", typeof(Visibility),
				typeof(C1TreeView), new PropertyMetadata(Visibility.Visible));

		public Visibility FocusCuesVisibility
		{
			get { return (Visibility)GetValue(FocusCuesVisibilityProperty); }
			set { SetValue(FocusCuesVisibilityProperty, value); }
		}
		#endregion

		#region DisabledCuesVisibility

		public static readonly DependencyProperty DisabledCuesVisibilityProperty =
			DependencyProperty.Register("DisabledCuesVisibility", typeof(Visibility),
				typeof(C1TreeView), new PropertyMetadata(Visibility.Visible));

		public Visibility DisabledCuesVisibility
		{
			get { return (Visibility)GetValue(DisabledCuesVisibilityProperty); }
			set { SetValue(DisabledCuesVisibilityProperty, value); }
		}
		#endregion DisabledCuesVisibility

		#region IsFocused

		/// <summary>
		/// Called from OnPropertyChanged when IsFocused changes; switches to the Focused or
		/// Unfocused visual state with transitions.
		/// </summary>
		private static void OnIsFocusedPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			C1TreeView treeView = d as C1TreeView;
			treeView.ChangeVisualStateFocus(true);
		}

		#endregion IsFocused

		#region ValidationDecoratorStyle

		public static readonly DependencyProperty ValidationDecoratorStyleProperty =
				DependencyProperty.Register("ValidationDecoratorStyle",
						typeof(Style),
						typeof(C1TreeView),
						null);

		public Style ValidationDecoratorStyle
		{
			get { return (Style)GetValue(ValidationDecoratorStyleProperty); }
			set { SetValue(ValidationDecoratorStyleProperty, value); }
		}
		#endregion

		#region MouseOverBrush

		/// <summary>
		/// Bound onto each container's MouseOverBrush in PrepareContainerForItemOverride.
		/// </summary>
		public static readonly DependencyProperty MouseOverBrushProperty =
				DependencyProperty.Register("MouseOverBrush",
						typeof(Brush),
						typeof(C1TreeView),
						null);

		public Brush MouseOverBrush
		{
			get { return (Brush)GetValue(MouseOverBrushProperty); }
			set { SetValue(MouseOverBrushProperty, value); }
		}
		#endregion

		#region SelectedBackground

		/// <summary>
		/// Bound onto each container's SelectedBackground in PrepareContainerForItemOverride.
		/// </summary>
		public static readonly DependencyProperty SelectedBackgroundProperty =
				DependencyProperty.Register("SelectedBackground",
						typeof(Brush),
						typeof(C1TreeView),
						null);

		public Brush SelectedBackground
		{
			get { return (Brush)GetValue(SelectedBackgroundProperty); }
			set { SetValue(SelectedBackgroundProperty, value); }
		}
		#endregion
		#endregion

		#endregion
		/// <summary>
		/// Gets an instance of a <see cref="ScrollViewer"/> used by the
		/// <see cref="C1TreeView"/>.
		/// </summary>
		internal ScrollViewer ScrollViewer
		{
			get
			{
				return _elementScroll;
			}
		}
		#region initialization

		/// <summary>
		/// Runs once from the constructor and sets up licensing, focusability, drag-and-drop
		/// wiring, selection plumbing and expansion tracking.
		/// </summary>
		private void SetCustomDefaultValues()
		{
			// Register LicenseProviderAttribute
            C1.Util.Licensing.LicenseHelper.License(typeof(C1TreeView), this);

			// TreeView must get focus!
			IsTabStop = true;

			// Tracks pointer presence through ForceMouseOver.
			MouseEnter += (s, e) => { ForceMouseOver = true; };
			MouseLeave += (s, e) => { ForceMouseOver = false; };

			_dragDropManager = new C1DragDropManager();
			// Registers the whole tree as a drop target, so drops anywhere over it reach the
			// DragOver and DragDrop handlers below.
			_dragDropManager.RegisterDropTarget(this, true);
			_dragDropManager.DragStart += new DragDropEventHandler(OnDragStart);
			_dragDropManager.DragOver += new DragDropEventHandler(OnDragOver);
			_dragDropManager.DragDrop += new DragDropEventHandler(OnDragDrop);
			// The control subscribes to its own public DragOver and DragDrop events.
			// HandleDragOver and HandleDragDrop act only while they are the sole subscriber, so
			// any user handler takes over the default behavior.
			DragOver += new DragDropEventHandler(HandleDragOver);
			DragDrop += new DragDropEventHandler(HandleDragDrop);

			// Assigning Single here does not change the default value, and SelectionModeChanged
			// has no subscriber until after the manager is created, so this line cannot reach
			// OnSelectionModeChanged while the manager is null.
			SelectedItems = new List<C1TreeViewItem>();
			SelectionMode = C1SelectionMode.Single;

			_selectionManager = new C1RangeSelectionManager();
			_selectionManager.SelectionChanged += new EventHandler<SelectionChangedEventArgs<int>>(_selectionManager_SelectionChanged);
			SelectionModeChanged += new EventHandler<PropertyChangedEventArgs<C1SelectionMode>>(OnSelectionModeChanged);

			_expandedItems = new List<WeakReference>();
			InitializePresenter(this, null);
		}

		/// <summary>
		/// Copies the new mode into the range selection manager and commits any inline edit without
		/// moving focus.
		/// </summary>
		private void OnSelectionModeChanged(object sender, PropertyChangedEventArgs<C1SelectionMode> e)
		{
			_selectionManager.SelectionMode = SelectionMode;
			FinishEditing(false, false);
		}

		/// <summary>
		/// Applies the manager's new selection to items. For example, if SelectedItems was [A,B]
		/// and the manager now holds B and C, then oldItems ends as [A] and addedItems as [C]. A is
		/// cleared, C is set, B is untouched, and SelectionChanged reports A as removed and C as
		/// added.
		/// </summary>
		private void _selectionManager_SelectionChanged(object sender, SelectionChangedEventArgs<int> e)
		{
			FinishEditing(false, false);
			// Copied before the in-place Clear, because SelectedItems is refilled from the manager
			// below.
			var oldItems = new List<C1TreeViewItem>(SelectedItems);
			var addedItems = new List<C1TreeViewItem>();
			SelectedItems.Clear();

			foreach (int index in _selectionManager.SelectedItems)
			{
				// Remove succeeds for items that stay selected, so only deselected items are left
				// in oldItems, and only newly selected items get IsSelected set.
				if (!oldItems.Remove(_itemList[index]))
				{
					_itemList[index].IsSelected = true;
					addedItems.Add(_itemList[index]);
				}
				SelectedItems.Add(_itemList[index]);
			}

			foreach (var item in oldItems)
				item.IsSelected = false;

			// The primary selection comes from the manager's SelectedItem index; it is scrolled
			// into view below.
			this.SelectedItem = (_selectionManager.SelectedItem.HasValue) ? _itemList[_selectionManager.SelectedItem.Value] : null;

			if (SelectedItem != null)
				SelectedItem.EnsureVisible();

			if (SelectionChanged != null)
				SelectionChanged(this, new SelectionChangedEventArgs(Selector.SelectionChangedEvent, oldItems, addedItems));
		}

		/// <summary>
		/// Moves the optional drop markers out of the template and onto the drag manager's canvas,
		/// so HandleDragOver can place them in canvas coordinates above other content.
		/// </summary>
		private void OnAfterApplyTemplate()
		{
			_dropLine = GetTemplateChild("DropLine") as FrameworkElement;
			_dropArrow = GetTemplateChild("DropArrow") as FrameworkElement;

			if (_dropLine != null)
			{
				_dropLine.RemoveFromParent();
				_dragDropManager.Canvas.Children.Add(_dropLine);
			}
			if (_dropArrow != null)
			{
				_dropArrow.RemoveFromParent();
				_dragDropManager.Canvas.Children.Add(_dropArrow);
			}
		}
		#endregion
		#region Container management

		/// <summary>
		/// Determines if the specified item is (or is eligible to be) it's own container.
		/// </summary>
		/// <param name="item">The item to check</param>
		/// <returns>
		/// True if the item is (or is eligible to be) it's own container, otherwise false.
		/// </returns>
		protected override bool IsItemItsOwnContainerOverride(object item)
		{
			return item is C1TreeViewItem;
		}

		/// <summary>
		/// Returns a C1TreeViewItem() as a container for the item at the specified index.
		/// </summary>
		/// <returns>A C1TreeViewItem().</returns>
		protected override DependencyObject GetContainerForItemOverride()
		{
			return new C1TreeViewItem();
		}

		/// <summary>
		/// Clears the container for the specified item.
		/// </summary>
		/// <param name="element">The container to clear.</param>
		/// <param name="item">The item contained by the container that is being cleared.</param>
		protected override void ClearContainerForItemOverride(DependencyObject element, object item)
		{
			// If the container being cleared is among the selected items, the whole selection is
			// cleared, not just that item.
			base.ClearContainerForItemOverride(element, item);
			ClearSelection(element);
		}

		/// <summary>
		/// Prepares the specified element to display the specified item.
		/// </summary>
		/// <param name="element">The element used to display the specified item.</param>
		/// <param name="item">The item to display.</param>
		protected override void PrepareContainerForItemOverride(DependencyObject element, object item)
		{
			// Each generated container becomes a drag source with Move effect and takes its font,
			// foreground, brush and edit template values from the tree through bindings.
			base.PrepareContainerForItemOverride(element, item);
			var treeItem = element as C1TreeViewItem;
			RegisterDragSource(treeItem);

			var container = element as FrameworkElement;
			if (container != null)
			{
				// Bindings keep containers in step when these properties change on the tree later.
				container.SetBinding(Control.FontFamilyProperty, this, tv => tv.FontFamily);
				container.SetBinding(Control.FontSizeProperty, this, tv => tv.FontSize);
				container.SetBinding(Control.FontStretchProperty, this, tv => tv.FontStretch);
				container.SetBinding(Control.FontStyleProperty, this, tv => tv.FontStyle);
				container.SetBinding(Control.FontWeightProperty, this, tv => tv.FontWeight);
				container.SetBinding(Control.ForegroundProperty, this, tv => tv.Foreground);
				container.SetBinding(C1TreeViewItem.SelectedBackgroundProperty, this, tv => tv.SelectedBackground);
				container.SetBinding(C1TreeViewItem.MouseOverBrushProperty, this, tv => tv.MouseOverBrush);
				container.SetBinding(C1TreeViewItem.EditTemplateProperty, this, tv => tv.EditTemplate);
			}
		}
		#endregion
		#region Events
		#region DragStart
		public event DragDropEventHandler DragStart;

		/// <summary>
		/// When AllowDragDrop is false, sets the effect to None and does not raise DragStart, which
		/// cancels the drag.
		/// </summary>
		protected virtual void OnDragStart(object source, DragDropEventArgs e)
		{
			if (!AllowDragDrop)
			{
				e.Effect = DragDropEffect.None;
				return;
			}
			if (DragStart != null)
				DragStart(source, e);
		}
		#endregion DragStart
		#region DragOver
		/// <summary>
		/// Declared with new, so it hides the inherited DragOver event with the drag manager's
		/// event type.
		/// </summary>
		public new event DragDropEventHandler DragOver;

		protected virtual void OnDragOver(object source, DragDropEventArgs e)
		{
			if (!AllowDragDrop)
			{
				e.Effect = DragDropEffect.None;
				return;
			}
			if (DragOver != null)
				DragOver(source, e);
		}

		#endregion DragOver
		#region DragDrop
		public event DragDropEventHandler DragDrop;

		protected virtual void OnDragDrop(object source, DragDropEventArgs e)
		{
			if (!AllowDragDrop)
			{
				e.Effect = DragDropEffect.None;
				return;
			}
			if (DragDrop != null)
				DragDrop(source, e);
		}

		#endregion DragDrop
		#region SelectionChanged
		public event SelectionChangedEventHandler SelectionChanged;

		#endregion SelectionChanged
		#region ItemClick
		public event EventHandler<SourcedEventArgs> ItemClick;

		protected internal virtual void OnItemClick(SourcedEventArgs e)
		{
			if (ItemClick != null)
				ItemClick(this, e);
		}

        #endregion ItemClick
        #region ItemExpanding
        public event EventHandler<SourcedEventArgs> ItemExpanding;

        protected internal virtual void OnItemExpanding(SourcedEventArgs e)
        {
            if (ItemExpanding != null)
                ItemExpanding(this, e);
        }
        #endregion
        #region ItemExpanded
        public event EventHandler<SourcedEventArgs> ItemExpanded;

        protected internal virtual void OnItemExpanded(SourcedEventArgs e)
        {
            if (ItemExpanded != null)
                ItemExpanded(this, e);
		}
		#endregion
		#region ItemCollapsing
		public event EventHandler<SourcedEventArgs> ItemCollapsing;

		protected internal virtual void OnItemCollapsing(SourcedEventArgs e)
		{
			if (ItemCollapsing != null)
				ItemCollapsing(this, e);
		}
		#endregion
		#region ItemCollapsed
		public event EventHandler<SourcedEventArgs> ItemCollapsed;

		protected internal virtual void OnItemCollapsed(SourcedEventArgs e)
		{
			if (ItemCollapsed != null)
				ItemCollapsed(this, e);
		}
		#endregion
		#endregion
		#region event handlers

		/// <summary>
		/// New items that are presenters themselves are attached to this tree; a Reset clears the
		/// whole selection, because the index list no longer matches.
		/// </summary>
		protected override void OnItemsChanged(NotifyCollectionChangedEventArgs e)
		{
			base.OnItemsChanged(e);
			if (e.NewItems != null)
			{
				foreach (object item in e.NewItems)
				{
					var presenter = item as C1HierarchicalPresenter;
					if (presenter != null)
						presenter.InitializePresenter(this, this);
				}
			}
			if (e.Action == NotifyCollectionChangedAction.Reset)
				ClearSelection();
		}

		/// <summary>
		/// Keystrokes with Ctrl or Shift held are ignored entirely. Otherwise printable keys,
		/// except + and -, feed type-ahead search when no edit is active, and the rest go to
		/// HandleKey.
		/// </summary>
		internal void OnKeyDown(C1KeyEventArgs e)
		{
			if (!(KeyboardUtil.Ctrl || KeyboardUtil.Shift))
			{
				if (_currentEditItem == null && AutoSearch)
				{
					// On the first key, _lastKeyTicks is 0, so the elapsed time is huge and the
					// buffer resets. Typing "a" then "b" 200 ms apart searches "ab"; pausing 500
					// ms before "c" searches "c" alone at the default delay.
					long ticks = DateTime.Now.Ticks;
					TimeSpan elapseTimeSpan = new TimeSpan(ticks - _lastKeyTicks);
					_lastKeyTicks = ticks;

					if (elapseTimeSpan.TotalMilliseconds >= AutoSearchResetDelay)
						_searchBuffer = string.Empty;

					string key = KeyboardUtil.GetKeyString(e);
					// Add and Subtract are left out so that the + and - keys still expand and
					// collapse.
					if (key != null && e.Key != Key.Add && e.Key != Key.Subtract)
					{
						_searchBuffer += key;

						// A failed search empties the buffer, so the next key starts a fresh
						// one-letter search.
						if (!PerformAutoSearch(_searchBuffer))
							_searchBuffer = string.Empty;

						e.Handled = true;
						return;
					}
				}
				// Reached for non-printable keys, for + and -, when an edit is active, or when
				// AutoSearch is off.
				HandleKey(e);
			}
		}

		/// <summary>
		/// Acts only when something is selected. Navigation keys move the selection by setting
		/// IsSelected on the new item. Cases that expand or collapse set item to null, so the
		/// selection stays where it was.
		/// </summary>
		private void HandleKey(C1KeyEventArgs e)
		{
			if (KeyboardNavigation)
			{
				C1TreeViewItem item = SelectedItem;
				bool handled = false;

				if (item != null)
				{
					switch (e.Key)
					{
						case Key.Down:
							item = item.NextVisibleNode;
							handled = true;
							break;
						case Key.Up:
							item = item.PrevVisibleNode;
							handled = true;
							break;
						case Key.Right:
							// Right expands a collapsed item that has children; otherwise it moves
							// to the next visible node, which is the first child when the item is
							// already expanded.
							if (!item.IsExpanded && item.Items.Count > 0)
							{
								item.Expand();
								item = null;
							}
							else
								item = item.NextVisibleNode;
							handled = true;
							break;
						case Key.Left:
							// Left collapses an expanded item; otherwise it moves the selection up
							// to the parent.
							if (item.IsExpanded)
							{
								item.Collapse();
								item = null;
							}
							else
								item = item.Parent;
							handled = true;
							break;
						// Home and End walk the visible nodes to the first or last one.
						case Key.Home:
							for (C1TreeViewItem node = item.PrevVisibleNode; node != null; node = node.PrevVisibleNode)
								item = node;
							handled = true;
							break;
						case Key.End:
							for (C1TreeViewItem node = item.NextVisibleNode; node != null; node = node.NextVisibleNode)
								item = node;
							handled = true;
							break;
						// Moves by one viewport of rows. With a viewport of 100 and rows of 20,
						// newValue starts at 20 for the current row and accepts nodes while the
						// total stays at or below 100 (40, 60, 80, 100). That moves four rows.
						case Key.Prior:
						case Key.Next:
							Rect rect = item.Bounds;
							double newValue = rect.Height;
							double maxValue = _elementScroll.ViewportHeight;
							while (true)
							{
								C1TreeViewItem node = e.Key == Key.Prior ? item.PrevVisibleNode : item.NextVisibleNode;
								if (node == null)
									break;
								if (newValue + node.Bounds.Height > maxValue)
									break;
								newValue += node.Bounds.Height;
								item = node;
							}
							handled = true;
							break;
						// Return commits and Escape cancels the inline edit; both return focus to
						// the edited item.
						case Key.Return:
							FinishEditing(false, true);
							handled = true;
							break;
						case Key.Escape:
							FinishEditing(true, true);
							handled = true;
							break;
						// Add only expands and Subtract only collapses, unlike Right and Left,
						// which also navigate.
						case Key.Add:
							if (!item.IsExpanded)
							{
								if (item.Items.Count > 0)
								{
									item.Expand();
									item = null;
								}
							}
							handled = true;
							break;
						case Key.Subtract:
							if (item.IsExpanded)
							{
								item.Collapse();
								item = null;
							}
							handled = true;
							break;
						case Key.F2:
							StartEditing(item);
							handled = true;
							break;
						// Other keys return without setting Handled, so they keep routing to other
						// handlers.
						default:
							return;
					}

					// For Return, Escape and F2, item is still the current selection, so setting
					// it again does not move anything.
					if (item != null)
						item.IsSelected = true;

					e.Handled = handled;
				}
			}
		}

		#region inline edit

		/// <summary>
		/// Commits any edit already in progress first; nothing starts without an EditTemplate.
		/// </summary>
		private void StartEditing(C1TreeViewItem item)
		{
			FinishEditing(false, false);
			if (EditTemplate != null && item != null)
			{
				_currentEditItem = item;
				_currentEditItem.StartEditing();
			}
		}

		/// <summary>
		/// The cancel flag goes to the item to choose between discarding and committing.
		/// focusElement returns focus to the item, and the edit reference is always cleared so auto
		/// search resumes.
		/// </summary>
		private void FinishEditing(bool cancel, bool focusElement)
		{
			if (_currentEditItem != null)
			{
				_currentEditItem.FinishEditing(cancel);
				if (focusElement)
					_currentEditItem.Focus();
				_currentEditItem = null;
			}
		}

		#endregion inline edit

		#region auto search
		/// <summary>
		/// Searches forward from the selected item and returns false if there is no selection. A
		/// fresh one-letter search starts after the current item, so repeating a letter after the
		/// delay moves to the next match. Longer text starts at the current item, so it can stay
		/// put while more of its header is typed.
		/// </summary>
		private bool PerformAutoSearch(string search)
		{
			C1TreeViewItem item = this.SelectedItem;
			if (item != null)
			{
				if (search.Length == 1)
					item = item.NextVisibleNode;
				// Does not wrap around; it stops at the last visible node or at the first node
				// with a null Header.
				for (; item != null && item.Header != null; item = item.NextVisibleNode)
				{
					string itemHeader = GetHeaderText(item);
					// Case-insensitive prefix match using invariant culture rules.
					if (!string.IsNullOrEmpty(itemHeader) && itemHeader.StartsWith(search, StringComparison.InvariantCultureIgnoreCase))
					{
						item.IsSelected = true;
						return true;
					}
				}
			}
			return false;
		}
		#endregion
		#endregion

		#region public functions
		/// <summary>
		/// Returns the first item whose text equals the given string, or null when the match is not
		/// a C1TreeViewItem.
		/// </summary>
		public C1TreeViewItem FindItem(string text)
		{
			return First(CompareItem, text, this) as C1TreeViewItem;
		}

		/// <summary>
		/// Item text comes from ItemConverter when one is set, otherwise from ToString.
		/// String.CompareTo with an object argument compares culture-sensitively and
		/// case-sensitively.
		/// </summary>
		private bool CompareItem(C1HierarchicalPresenter item, object text)
		{
			//use the ItemConverter if available.
			string source = ItemConverter == null ? item.ToString() : ItemConverter.ConvertToString(item);
			return source.CompareTo(text) == 0;
		}
		#endregion
		#region helper methods
		private string GetHeaderText(C1TreeViewItem item)
		{
			return ItemConverter == null ? item.Header.ToString() : ItemConverter.ConvertToString(item);
		}
		#endregion

		#region positioning methods
		/// <summary>
		/// Hit-tests by vertical position only, expecting root-visual coordinates as
		/// GetPosition(null) supplies in the callers here.
		/// </summary>
		public C1TreeViewItem GetNode(Point position)
		{
			return GetNode(null, this, position);
		}
		/// <summary>
		/// Returns the last item whose top lies above the point and descends into expanded
		/// children. With tops at 0, 20 and 40 and Y=30, the item at 20 wins because the item at 40
		/// gives a negative offset and ends the loop. Any exception is swallowed, and the best
		/// match so far is returned.
		/// </summary>
		private C1TreeViewItem GetNode(C1TreeViewItem nearest, C1HierarchicalPresenter currentNode, Point position)
		{
			C1TreeViewItem item = nearest;
			try
			{
				foreach (object child in currentNode.Items)
				{
					UIElement root = this.C1GetRootVisual();
					C1TreeViewItem treeItem = (C1TreeViewItem)currentNode.GetContainer(child);
					var transform = treeItem.TransformToVisual(root).Transform(new Point());
					double up = position.Y - transform.Y;

					// Siblings appear in top-to-bottom order, so the first item below the point
					// ends the scan of this level.
					if (up <= 0)
						break;

					item = treeItem;
					if (treeItem.IsExpanded && treeItem.Items.Count > 0)
						item = GetNode(item, treeItem, position);

				}
			}
			catch (Exception)
			{
			}
			return item;
		}
		#endregion
		#region selection handling

		/// <summary>
		/// Selects the item; the overload also carries deselection.
		/// </summary>
		internal void HandleSelectionChange(C1TreeViewItem item)
		{
			HandleSelectionChange(item, true);
		}

		internal void HandleSelectionChange(C1TreeViewItem item, bool isSelected)
		{
			if (!_isProcessingSelection)
			{
				_isProcessingSelection = true;
				// Rebuilds the flat list on every call, so indices given to the manager match the
				// current tree. Items not found in the list are ignored.
				this._itemList = this.ToList<C1TreeViewItem>();
				if (_itemList.Count > 0 && _itemList.IndexOf(item) >= 0)
					_selectionManager.HandleSelectionChange(_itemList.IndexOf(item), isSelected);
				_isProcessingSelection = false;
			}
		}

		/// <summary>
		/// Clears the entire selection, not just this item, when the item is currently selected.
		/// </summary>
		internal void ClearSelection(object item)
		{
			if (!_isProcessingSelection)
			{
				_isProcessingSelection = true;
				C1TreeViewItem treeItem = item as C1TreeViewItem;
				if (treeItem != null && SelectedItems.Contains(treeItem))
					_selectionManager.ClearSelection();
				_isProcessingSelection = false;
			}
		}

		/// <summary>
		/// Clears every selection through the manager, whose event then deselects the items.
		/// </summary>
		internal void ClearSelection()
		{
			if (!_isProcessingSelection)
			{
				_isProcessingSelection = true;
				_selectionManager.ClearSelection();
				_isProcessingSelection = false;
			}
		}

		#endregion

		/// <summary>
		/// Only acts in Single mode: it collapses other tracked branches that are not ancestors of
		/// the item, then tracks the item. Branches expanded in Multiple mode are never tracked.
		/// </summary>
		internal void RegisterExpandedItem(C1TreeViewItem item)
		{
			if (ExpandMode == ExpandMode.Single)
			{
				CollapseBranches(item);
				_expandedItems.Add(new WeakReference(item));
			}
		}

		/// <summary>
		/// Drops the first live reference to the item. Skipped while CollapseBranches is running,
		/// because that method removes the entries itself.
		/// </summary>
		internal void UnregisterExpandedItem(C1TreeViewItem item)
		{
			if (ExpandMode == ExpandMode.Single && !_isUpdatingExpandedItems)
			{
				for (int i = 0; i < _expandedItems.Count; i++)
				{
					if (_expandedItems[i].IsAlive && _expandedItems[i].Target == item)
					{
						_expandedItems.RemoveAt(i);
						break;
					}
				}
			}
		}

		/// <summary>
		/// Collapses every tracked live branch that is not an ancestor of the branch being
		/// expanded. If R and its child C are tracked and a sibling S of C expands, R stays open
		/// because it is S's ancestor, and C collapses.
		/// </summary>
		private void CollapseBranches(C1TreeViewItem itemToExpand)
		{
			if (ExpandMode == ExpandMode.Single)
			{
				_isUpdatingExpandedItems = true;
				// Iterates a copy because matching entries are removed from _expandedItems inside
				// the loop.
				var expandedItems = _expandedItems.ToList();
				for (int i = 0; i < expandedItems.Count; i++)
				{
					if (expandedItems[i].IsAlive)
					{
						C1TreeViewItem item = (C1TreeViewItem)expandedItems[i].Target;

						// Ancestors stay open; otherwise the branch being expanded would be hidden
						// again.
						if (!item.IsAncestorOf(itemToExpand))
						{
							((C1TreeViewItem)expandedItems[i].Target).IsExpanded = false;
							_expandedItems.Remove(expandedItems[i]);
						}
					}
				}
				_isUpdatingExpandedItems = false;
			}
		}

		/// <summary>
		/// Switching to Multiple forgets all tracked branches. After switching back to Single,
		/// branches that were already open are not tracked, so later expansions do not close them.
		/// </summary>
		private void OnExpandModeChanged(ExpandMode oldValue)
		{
			if (ExpandMode == ExpandMode.Multiple)
				_expandedItems.Clear();
		}

		#region drag drop
		#region DragOver
		/// <summary>
		/// Default drag feedback, used only when no user handler is attached to DragOver. It hides
		/// both markers, finds the row under the pointer and splits the row into quarters. With a
		/// 40-pixel row, Y=5 puts the line at the top edge, Y=25 puts the arrow at 20 and marks an
		/// append, and Y=35 puts the line at 40. Y exactly 10 counts as the top quarter.
		/// </summary>
		private void HandleDragOver(object source, DragDropEventArgs e)
		{
			if (DragOver.GetInvocationList().Length == 1)
			{
				//fix default visibility
				_dropLine.Visibility = System.Windows.Visibility.Collapsed;
				_dropArrow.Visibility = System.Windows.Visibility.Collapsed;

				e.Effect = DragDropEffect.None;
				_isAppendAction = false;

				C1TreeViewItem target = GetNode(e.GetPosition(null));
				// A node cannot be dropped onto itself or into its own subtree.
				if (target != null && IsValidTarget(e.DragSource as C1HierarchicalPresenter, target))
				{
					//we need to transform to canvas coordinates.
					Point point = target.TransformToVisual(_dragDropManager.Canvas).Transform(new Point());
					Point loc = e.GetPosition(target);
					// The marker is centered on the computed Y by subtracting half its own height.
					double quarterHeight = target.RenderSize.Height / 4;
					FrameworkElement marker = _dropLine;
					if (loc.Y > quarterHeight && loc.Y < quarterHeight * 3)
					{
						marker = _dropArrow;
						point.Y += quarterHeight * 2;
						_isAppendAction = true;
					}
					else if (loc.Y >= quarterHeight * 3)
					{
						point.Y += target.RenderSize.Height;
					}

					point.Y -= marker.RenderSize.Height / 2;

					marker.SetValue(Canvas.LeftProperty, point.X);
					marker.SetValue(Canvas.TopProperty, point.Y);
					marker.Visibility = System.Windows.Visibility.Visible;

					e.Effect = DragDropEffect.Move;
				}
			}
		}
		#endregion DragOver
		#region DragDrop
		/// <summary>
		/// Default drop handling, used only when no user handler is attached to DragDrop and the
		/// last DragOver allowed a move.
		/// </summary>
		private void HandleDragDrop(object source, DragDropEventArgs e)
		{
			if (DragDrop.GetInvocationList().Length == 1 && e.Effect != DragDropEffect.None)
			{
				C1TreeViewItem sourceItem = e.DragSource as C1TreeViewItem;
				if (sourceItem != null)
				{
					C1TreeViewItem targetItem = GetNode(e.GetPosition(null));
					if (targetItem != null)
					{
						// Indices within each parent decide where the entry is removed and
						// inserted.
						int sourceIndex = sourceItem.Index;
						int targetIndex = targetItem.Index;
						// When a parent is bound to ItemsSource, the data collection is edited
						// instead of Items; a source that is not an IList gives null, and no move
						// happens.
						IList sourceNode = sourceItem.ParentPresenter.Items;
						if (sourceItem.ParentPresenter.ItemsSource != null)
							sourceNode = sourceItem.ParentPresenter.ItemsSource as IList;

						IList targetNode = targetItem.ParentPresenter.Items;
						if (targetItem.ParentPresenter.ItemsSource != null)
							targetNode = targetItem.ParentPresenter.ItemsSource as IList;

						// An append inserts the source as the first child of the target, using the
						// target's own children list.
						if (_isAppendAction)
						{
							targetNode = targetItem.Items;
							if (targetItem.ItemsSource != null)
								targetNode = targetItem.ItemsSource as IList;
							targetIndex = 0;
						}
						else
						{
							// The lower half of the row means insert after, which matches the
							// bottom-quarter line marker.
							if (e.GetPosition(targetItem).Y > targetItem.RenderSize.Height / 2)
								targetIndex++;

							// Removing the source first shifts later entries up. Moving index 1 to
							// after index 4 in the same list gives 5, which is reduced to 4.
							if (sourceNode == targetNode && sourceIndex < targetIndex)
								targetIndex--;
						}

						// Both lists must exist and accept changes; otherwise the drop leaves
						// everything in place.
						if (sourceNode != null && targetNode != null && !sourceNode.IsReadOnly && !targetNode.IsReadOnly)
						{
							// If the container is not in the list, as with bound data, the Header
							// is used as the entry to move.
							object entry = sourceNode.IndexOf(sourceItem) == -1 ? sourceItem.Header : sourceItem;
							sourceNode.Remove(entry);
							targetNode.Insert(targetIndex, entry);
						}
					}
				}
			}
		}

		#endregion DragDrop

		#region Drag source management
		/// <summary>
		/// Containers are drag sources with Move effect and no modifier keys.
		/// </summary>
		internal void RegisterDragSource(C1TreeViewItem item)
		{
			if (item != null)
				_dragDropManager.RegisterDragSource(item, DragDropEffect.Move, System.Windows.Input.ModifierKeys.None);
		}

		/// <summary>
		/// Re-registers the item with effect None rather than removing its registration.
		/// </summary>
		internal void UnregisterDragSource(C1TreeViewItem item)
		{
			if (item != null)
				_dragDropManager.RegisterDragSource(item, DragDropEffect.None, System.Windows.Input.ModifierKeys.None);
		}
		#endregion

		/// <summary>
		/// Both nodes must exist, and the source must be neither the target nor one of its
		/// ancestors.
		/// </summary>
		private bool IsValidTarget(C1HierarchicalPresenter source, C1HierarchicalPresenter target)
		{
			return source != null && target != null && (!source.IsAncestorOf(target) && source != target);
		}

		#endregion drag drop

		#region Visual States Management

		/// <summary>
		/// Change to the correct visual state for the TreeView.
		/// </summary>
		/// <param name="useTransitions">
		/// True to smoothly transition between states, or false to
		/// immediately transition between states. 
		/// </param>
		protected void ChangeVisualStateFocus(bool useTransitions)
		{
			// Picks exactly one of the two focus states from the current IsFocused value.
			if (!this.IsFocused)
			{
				VisualStateHelper.GoToState(this, "Unfocused", useTransitions);
			}
			if (this.IsFocused)
			{
				VisualStateHelper.GoToState(this, "Focused", useTransitions);
			}
		}

		#endregion Visual States Management

		#region Public constructors

		/// <summary>
		/// The Loaded handler syncs the focus visual state once the control is in the tree;
		/// SetCustomDefaultValues does the remaining setup.
		/// </summary>
		public C1TreeView()
		{
			_searchBuffer = string.Empty;
			DefaultStyleKey = typeof(C1TreeView);
			this.Loaded += (s, e) => { ChangeVisualStateFocus(false); };
			SetCustomDefaultValues();
		}

		#endregion Public constructors

		#region Overrides

		/// <summary>
		/// When overridden in a derived class, is invoked whenever application code or
		/// internal processes (such as a rebuilding layout pass) call
		/// <see cref="Control.ApplyTemplate"/>. 
		/// </summary>
		public override void OnApplyTemplate()
		{
			// Collects template problems; any non-empty text after the lookups counts as failure.
			string errors = string.Empty;

			base.OnApplyTemplate();
			_isLoaded = true;
			// The Scroll part is looked up as required. A missing part throws
			// InvalidOperationException at run time. In design mode the method returns with
			// _isLoaded false, before visual states and drop markers are set up.
			_elementScroll = GetTemplateChild<ScrollViewer>(ScrollElementName, /* bRequired = */ true, ref errors);

			if (!string.IsNullOrEmpty(errors))
			{
				_isLoaded = false;
				if (!System.ComponentModel.DesignerProperties.GetIsInDesignMode(this))
				{
					throw new InvalidOperationException(string.Format(CultureInfo.InvariantCulture, "Template cannot be applied to C1TreeView.\nDetails: {0}", errors));
				}
				return;
			}

			ChangeVisualStateFocus(false);

			OnAfterApplyTemplate();
		}

		#endregion Overrides

		#region utilities

		/// <summary>
		/// Fetches a named template part as T; the helper can add a message to errors when a
		/// required part is missing or of the wrong type.
		/// </summary>
		private T GetTemplateChild<T>(string childName, bool required, ref string errors)
			where T : class
		{
			DependencyObject child = GetTemplateChild(childName);
			ApplyTemplateHelper.VerifyTemplateChild(typeof(T), "template part", childName, child, required, ref errors);
			return child as T;
		}

		/// <summary>
		/// The same check for an entry in the root element's Resources dictionary.
		/// </summary>
		private static T GetTemplateChildResource<T>(FrameworkElement root, string resourceName, bool required, ref string errors)
			where T : class
		{
			var resource = root.Resources[resourceName];
			ApplyTemplateHelper.VerifyTemplateChild(typeof(T), "resource", resourceName, resource, required, ref errors);
			return resource as T;
		}

		private static System.Windows.Media.Animation.Storyboard GetTemplateChildResource(FrameworkElement root, string resourceName, bool required, ref string errors)
		{
			return GetTemplateChildResource<System.Windows.Media.Animation.Storyboard>(root, resourceName, required, ref errors);
		}
		#endregion utilities

		#region events
		/// <summary>
		/// Occurs when the observable <see cref="DependencyProperty"/> 
		/// <see cref="DependencyObject"/> has been changed.
		/// </summary>
		/// <param name="e">The 
		/// <see cref="DependencyPropertyChangedEventArgs"/>.</param>
		protected override void OnPropertyChanged(DependencyPropertyChangedEventArgs e)
		{
			// IsFocused changes are routed here so the Focused and Unfocused visual states follow
			// keyboard focus.
			base.OnPropertyChanged(e);
			if (e.Property == UIElement.IsFocusedProperty)
				OnIsFocusedPropertyChanged(this, e);
		}
		#endregion
	}
}
