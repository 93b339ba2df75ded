using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Input;
using System.Windows.Data;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Collections.Generic;
using System.Collections;
using C1.Util.Licensing;
using System.Globalization;

namespace C1.WPF
{
    /// <summary>
	/// Represents a selectable tab within a <see cref="C1TabControl"/>.
	/// </summary>
    [TemplateVisualState(Name = "LeftTabStripPlacement", GroupName = "TabStripPlacementStates")]
    [TemplatePart(Name = CloseButtonElementName, Type = typeof(Button))]
    [TemplatePart(Name = HeaderPresenterElementName, Type = typeof(ContentPresenter))]
    [TemplateVisualState(Name = "Selected", GroupName = "SelectionStates")]
    [TemplateVisualState(Name = "Unselected", GroupName = "SelectionStates")]
    [TemplateVisualState(Name = "TopTabStripPlacement", GroupName = "TabStripPlacementStates")]
    [TemplateVisualState(Name = "RightTabStripPlacement", GroupName = "TabStripPlacementStates")]
    [TemplateVisualState(Name = "BottomTabStripPlacement", GroupName = "TabStripPlacementStates")]
    [TemplateVisualState(Name = "MouseOver", GroupName = "CommonStates")]
    [TemplateVisualState(Name = "Disabled", GroupName = "CommonStates")]
    [TemplateVisualState(Name = "Normal", GroupName = "CommonStates")]
    public class C1TabItem : ContentControl
    {
        internal const string CloseButtonElementName = "CloseButton";
        internal const string HeaderPresenterElementName = "HeaderPresenter";

        internal bool IsStyleSetByTabControl = false;

        internal C1TabControl _tabControlParent;

        internal bool _isLoaded = false;

        internal Button _elementCloseButton;
        internal ContentPresenter _elementHeaderPresenter;
        
        protected override void OnContentChanged(object oldContent, object newContent)
        {
            base.OnContentChanged(oldContent, newContent);

            // update selected content in parent tab control
            if (TabControlParent != null)
            {
                TabControlParent.UpdateSelectedContent();
            }
        }

        #region Public Properties

        /// <summary>
        /// Gets or sets object for the tab to display in its header.
        /// </summary>
        public object Header
        {
            get { return GetValue(HeaderProperty); }
            set { SetValue(HeaderProperty, value); }
        }
        /// <summary>
        /// Identifies the <see cref="Header"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty HeaderProperty =
            DependencyProperty.Register("Header", typeof(object), typeof(C1TabItem),
                new PropertyMetadata((d, e) =>
                {
                    C1TabItem item = (C1TabItem)d;
                    if (item._elementHeaderPresenter != null)
                    {
                        item._elementHeaderPresenter.Content = item.Header;
                    }
                    // The header is kept as a logical child so that inherited properties and
                    // resource lookup reach header content. The old value has to be removed first,
                    // or it would stay attached.
                    item.RemoveLogicalChild(e.OldValue);
                    item.AddLogicalChild(e.NewValue);
                }));

        /// <summary>
        /// Gets or sets a <see cref="DataTemplate"/> used to display the content of the <see cref="C1TabItem"/> header.
        /// </summary>
        public DataTemplate HeaderTemplate
        {
            get { return (DataTemplate)GetValue(HeaderTemplateProperty); }
            set { SetValue(HeaderTemplateProperty, value); }
        }
        /// <summary>
        /// Identifies the <see cref="HeaderTemplate"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty HeaderTemplateProperty =
            DependencyProperty.Register("HeaderTemplate", typeof(DataTemplate), typeof(C1TabItem),
                new PropertyMetadata((d, e) =>
                {
                    C1TabItem item = (C1TabItem)d;
                    item.OnHeaderTemplatePropertyChanged();
                }));

        void InitializeHeaderPresenterPart()
        {
			// Called after the template is applied, so a header set earlier still reaches the
			// presenter.
			_elementHeaderPresenter.Content = Header;
        }

        void OnBeforeApplyTemplate()
        {
            // Clear property values that were set in template.
            // If you want to use default values for any of the following properties,
            // then do not set them in template.

			if (_elementHeaderPresenter != null)
			{
				_elementHeaderPresenter.Content = null;
			}
        }

        internal virtual void OnHeaderTemplatePropertyChanged()
        {
        }

        internal virtual void UpdateVisualState()
       {
            if (IsSelected) VisualStateManager.GoToState(this, "Selected", false);
            else VisualStateManager.GoToState(this, "Unselected", false);

            VisualStateManager.GoToState(this, ActualTabStripPlacement + "TabStripPlacement", false);
        }

        /// <summary>
        /// Gets the containing <see cref="C1TabControl"/> of this tab.
        /// </summary>
        internal C1TabControl TabControlParent
        {
            get
            {
				// if Parent is TabControl, assume we are directly within it.
				if (Parent is C1TabControl)
				{
					return Parent as C1TabControl;
				}

                if(_tabControlParent == null)
                    return null;

                return _tabControlParent;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the <see cref="C1TabItem"/> is selected.
        /// </summary>
		public bool IsSelected
		{
			get { return (bool)GetValue(IsSelectedProperty); }
			set { SetValue(IsSelectedProperty, value); }
        }
        /// <summary>
        /// Identifies the <see cref="IsSelected"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty IsSelectedProperty =
            DependencyProperty.Register("IsSelected", typeof(bool), typeof(C1TabItem),
                new PropertyMetadata(OnIsSelectedChanged));

			private static void OnIsSelectedChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
			{
				C1TabItem item = (C1TabItem)d;
				bool isSelected = (bool)e.NewValue;
				RoutedEventArgs args = new RoutedEventArgs();
				if (isSelected)
				{
					item.OnSelected(args);
				}
				else
				{
					item.OnUnselected(args);
				}

                // Only the selected tab takes part in Tab navigation, so keyboard focus enters the
                // strip at the current tab.
                item.IsTabStop = isSelected;

				item.UpdateVisualState();
			}

        /// <summary>
        /// The selected tab in the <see cref="C1TabControl"/> is set to this tab.
        /// </summary>
        /// <param name="e">Empty <see cref="T:System.Windows.RoutedEventArgs"/>.</param>
        protected virtual void OnSelected(RoutedEventArgs e)
        {
            if (!IsReallySelectable)
            {
                IsSelected = false;
                return;
            }

            // set the selected index of the tab control to the index of this tab
            // (the tab control could be told to select an item, which could
            //  NOT be the item that was clicked)
            if (TabControlParent != null)
            {
                TabControlParent.SelectedIndex = TabControlParent.IndexFromTabItem(this);
            }
        }

        /// <summary>
        /// A tab counts as disabled only when its parent is enabled. Inside a disabled tab control,
        /// a disabled tab can still be selected.
        /// </summary>
        internal bool IsReallySelectable
        {
            get
            {
                if (!IsSelectable) return false;
                if (Visibility != Visibility.Visible) return false;
                if (TabControlParent != null && TabControlParent.IsEnabled && !IsEnabled) return false;
                return true;
            }
        }


        /// <summary>
        /// The item becomes unselected when the tab control's SelectedItem or SelectedIndex properties
        /// are changed to other items, or when this same item is selected again.
        /// </summary>
        /// <param name="e">Empty <see cref="T:System.Windows.RoutedEventArgs"/>.</param>
        protected virtual void OnUnselected(RoutedEventArgs e)
        {
            // send unselect
            if (TabControlParent != null && TabControlParent.SelectedItem == this)
            {
                TabControlParent.SelectedIndex = -1;
            }
        }

        /// <summary>
        /// Updates the tab when a key is pressed.
        /// </summary>
        /// <param name="e">Arguments of the event being raised.</param>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.Handled || TabControlParent == null)
                return;
            object item = null;
            int direction = 0;
            // Navigation works on rank, the displayed order, not on the item index. After
            // reordering, the two can differ.
            int rank = TabControlParent.Ranking.RankFromIndex(TabControlParent.IndexFromTabItem(this));

            switch (e.Key)
            {
                case Key.Right:
                case Key.Down:
                    direction = 1;
                    break;
                case Key.Left:
                case Key.Up:
                    direction = -1;
                    break;
                default:
                    return;
            }

            item = TabControlParent.FindNextItem(rank, direction);
            // The key counts as handled only when focus would actually move to another item. At
            // the ends of the strip, or when no other item qualifies, the key passes on to other
            // handlers.
            if (item != null && item != TabControlParent.SelectedItem)
            {
                e.Handled = true;
                TabControlParent.SelectedItem = item;
                // Selecting by item and then looking up the container supports data-bound items.
                // The container may not exist, so focus is set only when it does.
                C1TabItem tabItem = TabControlParent.TabItemFromItem(item);
                if (tabItem != null)
                {
                    tabItem.Focus();
                }
            }
        }


        void OnIsReallySelectableChanged()
        {
            C1TabControl tabControl = TabControlParent;
            if (tabControl != null)
            {
                // Enabled or visibility changes can make the current selection invalid, so the tab
                // control picks its selection again first.
                tabControl.UpdateSelection();

				if (tabControl._elementMenu != null)
				{
					// Menu items are indexed by rank, the displayed order, so the rank is checked
					// against the menu item count before it is used.
					int rank = tabControl.Ranking.RankFromIndex(tabControl.IndexFromTabItem(this));
					if (rank != -1 && rank < tabControl._elementMenu.Items.Count)
					{
						(tabControl._elementMenu.Items[rank] as C1MenuItem).Visibility = IsReallySelectable.ToVisibility();
					}
				}
            }
        }

		#endregion


		// ** constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="C1TabItem"/> class.
		/// </summary>
		public C1TabItem()
		{
			DefaultStyleKey = typeof(C1TabItem);

			SetCustomDefaultValues();

			// update the visual state of the control when its template is changed
			Loaded += (s, e) => ChangeVisualStateCommon(false);
			IsEnabledChanged += (s, a) => ChangeVisualStateCommon(true);
		}

		void SetCustomDefaultValues()
		{
			LicenseHelper.License(typeof(C1TabItem), this);

			// These shadow bindings exist only to get change callbacks for inherited properties
			// that offer no override. Each one forwards its change to the tab control.
			this.SetBinding(StyleShadowProperty, new Binding().From(this, x => x.Style));
			this.SetBinding(ContentTemplateShadowProperty, new Binding().From(this, x => x.ContentTemplate));

			this.SetBinding(IsEnabledShadowProperty, new Binding().From(this, x => x.IsEnabled));
			this.SetBinding(VisibilityShadowProperty, new Binding().From(this, x => x.Visibility));
		}

        void OnAfterApplyTemplate()
        {
            UpdateVisualState();
            UpdateCloseButton();

            if (_elementCloseButton != null)
            {
                _elementCloseButton.Click += (s, a) =>
                {
                    C1TabControl tabControl = TabControlParent;
                    if (tabControl != null)
                        tabControl.OnTabItemClosing(tabControl.IndexFromTabItem(this));
                };
            }
        }

        internal void Reorder(UIElement element, MouseEventArgs e)
        {
            var collidingTabItem = element as C1TabItem;
            var parentTabControl = TabControlParent;

            if (parentTabControl == null)
                return;

            if (collidingTabItem == null)
                return;

            if (collidingTabItem == this)
                return;

            if (collidingTabItem.TabControlParent != parentTabControl)
                return;

            var sourceList = parentTabControl.SourceList();
            var orientation = parentTabControl.ActualTabStripPlacement.GetOrientation().Opposite();
            bool isVertical = orientation == Orientation.Vertical;
            var pos = e.GetPosition(collidingTabItem);
            var size = this.ActualSize();
            var collidingSize = collidingTabItem.ActualSize();

			// A tab with no measured size gives no usable length for the threshold, so the drag is
			// ignored until layout has run.
			if (size.Width == 0 && size.Height == 0)
				return;

            var draggedTabItemIndex = parentTabControl.IndexFromTabItem(this);
            var draggedTabItem = parentTabControl.Items[draggedTabItemIndex];
            var collidingTabItemIndex = parentTabControl.IndexFromTabItem(collidingTabItem);
            var tabLength = isVertical ? size.Height : size.Width;
            var collidingTabLength = isVertical ? collidingSize.Height : collidingSize.Width;
            var collidingPos = isVertical ? pos.Y : pos.X;
            int newTabItemIndex = collidingTabItemIndex;

            // Moving right: the dragged tab lands before the hit tab while the pointer is still
            // further from the hit tab's far edge than the dragged tab is long. For example,
            // dragged width 80, hit tab width 100, pointer at 30: 80 < 70 is false, so it takes
            // the hit tab's index. At pointer 10: 80 < 90, so it stops one index short.
            if (draggedTabItemIndex < collidingTabItemIndex)
            {
                if (tabLength < collidingTabLength - collidingPos)
                    newTabItemIndex = collidingTabItemIndex - 1;
            }
            else
            {
                if (tabLength <= collidingPos)
                    newTabItemIndex = collidingTabItemIndex + 1;
            }

			// With no source list the items are only reordered visually. The panel must be
			// re-measured and the menu rebuilt for the new order to show.
			if (sourceList == null)
			{
				parentTabControl.VirtualMove(draggedTabItemIndex, newTabItemIndex);
				parentTabControl._elementTabPanel.InvalidateMeasure();
				parentTabControl.UpdateMenuItems();
				return;
			}

            // When the dragged item is a data object and not this container, removing it from the
            // source can regenerate its container. Capture moves to the tab control, which holds
            // the index to hand capture back to once the item is inserted again.
            if (draggedTabItem != this)
            {
                this.ReleaseMouseCapture();
                parentTabControl.TryCaptureMouse();
            }

            // The flag stays set across the RemoveAt/Insert pair, so the tab control can tell this
            // move apart from a real removal. It is cleared only after the selection points at the
            // new index.
            parentTabControl.reordering = true;
            // Remove Temporary:
            sourceList.RemoveAt(draggedTabItemIndex);

            if (draggedTabItem != this)
            {
                parentTabControl.IndexToRecapture = newTabItemIndex;
            }
            sourceList.Insert(newTabItemIndex, draggedTabItem);
            parentTabControl.SelectedIndex = newTabItemIndex;
            parentTabControl.reordering = false;
        }

        protected override void OnMouseLeftButtonDown(MouseButtonEventArgs e)
        {
            base.OnMouseLeftButtonDown(e);
            if (!IsReallySelectable)
            {
                return;
            }

            if (TabControlParent == null)
                return;

            if (e.Handled)
                return;


            // Just in case KeyNaviation.TabNavigation is Continue or Contained.  
            // This would have preventing the SelectedSelection from updating.
            IsSelected = true;
            IsTabStop = true;
            e.Handled = this.Focus();

            // If reordering is not allowed, return (don't need to capture mouse)
			if (!TabControlParent.CanUserReorder)
                return;

            // Reordering is allowed; See if the mouse can be captured.
            // If it can't, then end here and don't care about reordering 
            if (!this.TryCaptureMouse())
            {
                return;
            }

            this.MouseMove += C1TabItem_MouseMove;
            this.LostMouseCapture += C1TabItem_LostMouseCapture;
            this.MouseLeftButtonUp += C1TabItem_MouseLeftButtonUp;
        }

        internal void C1TabItem_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            this.ReleaseMouseCapture();
        }

        internal void C1TabItem_MouseMove(object sender, MouseEventArgs e)
        {
            // The position is taken relative to the window root, because the tab control hit-tests
            // in those coordinates.
            var posIn = e.GetPosition(null);

            var parentTabControl = TabControlParent;
            if (parentTabControl == null)
                return;

            foreach (UIElement element in parentTabControl.HitTestProjectionWorkaround(posIn))
            {
                this.Reorder(element, e);
            }
        }

        internal void C1TabItem_LostMouseCapture(object sender, MouseEventArgs e)
        {
            this.MouseMove -= C1TabItem_MouseMove;
            this.LostMouseCapture -= C1TabItem_LostMouseCapture;
            this.MouseLeftButtonUp -= C1TabItem_MouseLeftButtonUp;
        }

        Dock ActualTabStripPlacement
        {
            get
            {
				if (TabControlParent == null)
				{
					// Left is the placement used when there is no parent tab control.
					return Dock.Left;
				}

                return TabControlParent.ActualTabStripPlacement;
            }
        }

        void OnCanUserCloseChanged(bool oldValue)
        {
            UpdateCloseButton();
        }

        internal void UpdateCloseButton()
        {
            if (TabControlParent == null)
                return;

			if (_elementCloseButton != null)
			{
				// The close button shows only when the tab control puts close buttons in each tab
				// and this tab allows closing. Without a parent, the button keeps its template
				// visibility.
				if (TabControlParent.TabItemClose == C1TabItemCloseOptions.InEachTab && CanUserClose)
				{
					_elementCloseButton.Visibility = Visibility.Visible;
				}
				else
				{
					_elementCloseButton.Visibility = Visibility.Collapsed;
				}
			}
        }

        /// <summary>
        /// Removes the element from its ItemsControl parent. The walk then moves upward, removing
        /// each parent that has become empty, and stops at a parent that still has items or has a
        /// Name.
        /// </summary>
        private static void Orphan(FrameworkElement element)
        {
            while (true)
            {
                var parent = element.Parent as ItemsControl;
                if (parent == null)
                    return;

                parent.Items.Remove(element);

                if (parent.Items.Count > 0)
                    break;

                if (parent.Name.Length > 0)
                    return;

                element = parent;
            }
        }

        /// <summary>
        /// Gets or sets the <see cref="C1TabItemShape"/> for C1TabItem.
        /// </summary>
        public C1TabItemShape TabShape
        {
            get { return (C1TabItemShape)GetValue(TabShapeProperty); }
            set { SetValue(TabShapeProperty, value); }
        }

        /// <summary>
        /// Identifies the <see cref="TabShape"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty TabShapeProperty = 
            DependencyProperty.Register("TabShape", typeof(C1TabItemShape), typeof(C1TabItem), null);

        /// <summary>
        /// Gets or sets a value indicating whether the <see cref="C1TabItem"/> content can be removed by the user. 
        /// </summary>
        /// <value>True if the content can be removed; otherwise false.</value>
        public bool CanUserClose
        {
            get { return (bool)GetValue(CanUserCloseProperty); }
            set { SetValue(CanUserCloseProperty, value); }
        }

        /// <summary>
        /// Identifies the CanUserClose dependency property.
        /// </summary>
        public static readonly DependencyProperty CanUserCloseProperty =
            DependencyProperty.Register("CanUserClose", typeof(bool), typeof(C1TabItem),
                new PropertyMetadata(true, (d, e) => 
                {
                    var item = d as C1TabItem;
                    var oldValue = (bool)e.OldValue;

                    item.OnCanUserCloseChanged(oldValue);
                }));

        /// <summary>
        /// Gets or sets a value indicating whether the <see cref="C1TabItem"/> can be or become selected.
        /// </summary>
        public bool IsSelectable
        {
			get { return (bool)GetValue(IsSelectableProperty); }
			set { SetValue(IsSelectableProperty, value); }
        }
        /// <summary>
        /// Identifies the <see cref="IsSelectable"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty IsSelectableProperty =
			DependencyProperty.Register("IsSelectable", typeof(bool), typeof(C1TabItem),
                new PropertyMetadata(true));

		// ** ForceMouseOver

		internal static readonly DependencyProperty ForceMouseOverProperty =
			DependencyProperty.Register("ForceMouseOver", typeof(bool), typeof(C1TabItem),
				new PropertyMetadata(OnForceMouseOverPropertyChanged));

		internal bool ForceMouseOver
		{
			get { return (bool)GetValue(ForceMouseOverProperty); }
			set { SetValue(ForceMouseOverProperty, value); }
		}

		private static void OnForceMouseOverPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			var control = d as C1TabItem;
			control.ChangeVisualStateCommon(true);
		}

		// ** IsMouseOver

		bool _throwIsMouseOverChanged = true;

		/// <summary>
		/// Event fired when the <see cref="System.Windows.UIElement.IsMouseOver"/> is changed.
		/// </summary>
		public event EventHandler<PropertyChangedEventArgs<bool>> IsMouseOverChanged;

		private static void OnIsMouseOverPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			var control = d as C1TabItem;

			// _throwIsMouseOverChanged lets the event be suppressed while the visual state still
			// updates.
			if (control.IsMouseOverChanged != null && control._throwIsMouseOverChanged)
			{
				control.IsMouseOverChanged(control, new PropertyChangedEventArgs<bool>()
				{
					OldValue = (bool)e.OldValue,
					NewValue = (bool)e.NewValue
				});
			}
			control.ChangeVisualStateCommon(true);
		}

        // ** resources

        /// <summary>
        /// Gets or sets the brush used when the mouse is over the tab.
        /// </summary>
        public Brush MouseOverBrush
        {
            get { return (Brush)GetValue(MouseOverBrushProperty); }
            set { SetValue(MouseOverBrushProperty, value); }
        }

        /// <summary>
        /// Identifies the <see cref="MouseOverBrush"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty MouseOverBrushProperty = DependencyProperty.Register("MouseOverBrush", typeof(Brush), typeof(C1TabItem), null);

        /// <summary>
        /// Gets or sets the brush used when the tab is pressed.
        /// </summary>
        public Brush PressedBrush
        {
            get { return (Brush)GetValue(PressedBrushProperty); }
            set { SetValue(PressedBrushProperty, value); }
        }

        /// <summary>
        /// Identifies the <see cref="PressedBrush"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty PressedBrushProperty = DependencyProperty.Register("PressedBrush", typeof(Brush), typeof(C1TabItem), null);

        /// <summary>
        /// Gets or sets Background for selected tab only
        /// </summary>
        public Brush SelectedBackground
        {
            get { return (Brush)GetValue(SelectedBackgroundProperty); }
            set { SetValue(SelectedBackgroundProperty, value); }
        }

        /// <summary>
        /// Identifies the <see cref="SelectedBackground"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty SelectedBackgroundProperty = DependencyProperty.Register("SelectedBackground", typeof(Brush), typeof(C1TabItem), null);

        #region ** Shadows

        /// <summary>
		/// Mirrors the <see cref="FrameworkElement.Style">Style</see> property of this tab item.
		/// </summary>
		private static readonly DependencyProperty StyleShadowProperty =
            DependencyProperty.Register("StyleShadow", typeof(Style), typeof(C1TabItem),
				new PropertyMetadata((s, e) =>
				{
					var ti = (C1TabItem)s;
					// Any style change, including one made by the tab control, clears this flag.
					// The tab control then rebinds inherited properties and can set the flag
					// again.
					ti.IsStyleSetByTabControl = false;

					var tc = ti.TabControlParent;
					if (tc == null)
					{
						return;
					}
					tc.BindInheritedProperties(ti);
				}));

		/// <summary>
		/// Mirrors the <see cref="ContentControl.ContentTemplate">ContentTemplate</see> property of this tab item.
		/// </summary>
		private static readonly DependencyProperty ContentTemplateShadowProperty =
            DependencyProperty.Register("ContentTemplateShadow", typeof(DataTemplate), typeof(C1TabItem),
				new PropertyMetadata((s, e) =>
				{
					var ti = (C1TabItem)s;
					if (ti.TabControlParent != null)
					{
						ti.TabControlParent.UpdateSelectedContent();
					}
				}));

		/// <summary>
		/// Mirrors the <see cref="UIElement.IsEnabled">IsEnabled</see> property of this tab item.
		/// </summary>
		private static readonly DependencyProperty IsEnabledShadowProperty =
            DependencyProperty.Register("IsEnabledShadow", typeof(bool), typeof(C1TabItem),
				new PropertyMetadata((s, e) =>
				{
					var ti = (C1TabItem)s;
					ti.OnIsReallySelectableChanged();
				}));

		/// <summary>
		/// Mirrors the <see cref="UIElement.Visibility">Visibility</see> property of this tab item.
		/// </summary>
		private static readonly DependencyProperty VisibilityShadowProperty =
            DependencyProperty.Register("VisibilityShadow", typeof(Visibility), typeof(C1TabItem),
				new PropertyMetadata((s, e) =>
				{
					var ti = (C1TabItem)s;
					ti.OnIsReallySelectableChanged();
				}));
        #endregion

        #region Implementation

        protected void ChangeVisualStateCommon(bool useTransitions)
        {
            // Common
            if (!IsEnabled)
            {
                VisualStateHelper.GoToState(this, "Disabled", useTransitions);
            }
            if (IsEnabled && (IsMouseOver || ForceMouseOver))
            {
                VisualStateHelper.GoToState(this, "MouseOver", useTransitions);
            }
            if (IsEnabled && !IsMouseOver && !ForceMouseOver)
            {
                VisualStateHelper.GoToState(this, "Normal", useTransitions);
            }
        }

        #endregion

		// **

		/// <summary>
		/// When overridden in a derived class, is invoked
		/// whenever application code or internal processes (such as a rebuilding layout pass) call
		/// <see cref="M:System.Windows.Controls.Control.ApplyTemplate()"/>. In simplest terms, this means the method is called just
		/// before a UI element displays in an application. For more information, see Remarks.
		/// </summary>
		public override void OnApplyTemplate()
		{
			OnBeforeApplyTemplate();

			string errors = string.Empty;

			base.OnApplyTemplate();

			// Set the TemplateApplied flag to true
			_isLoaded = true;

			// get template parts
			_elementCloseButton = GetTemplateChild<Button>(CloseButtonElementName, false, ref errors);

			_elementHeaderPresenter = GetTemplateChild<ContentPresenter>(HeaderPresenterElementName, false, ref errors);

			if (_elementHeaderPresenter != null)
			{
				InitializeHeaderPresenterPart();
			}

			// if there are errors, then the user has messed up the template
			if(!string.IsNullOrEmpty(errors))            
			{
				// The tab is marked not loaded when the template fails. The exception is thrown
				// only at run time, so the designer can still show the control.
				_isLoaded = false; 

				// allow smoother design-time experience and don't throw
				if (!DesignerProperties.GetIsInDesignMode(this))
				{
					throw new InvalidOperationException(string.Format(CultureInfo.InvariantCulture,
						"Template cannot be applied to C1TabItem.\nDetails: {0}", errors));
				}
			}
			else
			{
				// update looks for new template
				ChangeVisualStateCommon(false);

				// The close button click handler is attached each time a template is applied, to
				// the new button instance.
				OnAfterApplyTemplate();
			}
		}

        T GetTemplateChild<T>(string childName, bool required, ref string errors) where T : class
        {
            var child = base.GetTemplateChild(childName);
            ApplyTemplateHelper.VerifyTemplateChild(typeof(T), "template part", childName, child, required,
                ref errors);
            return child as T;
        }

        static T GetTemplateChildResource<T>(FrameworkElement root, string resourceName, bool required,
			ref string errors) where T : class
        {
            object res = root.Resources[resourceName];
            ApplyTemplateHelper.VerifyTemplateChild(typeof(T), "resource", resourceName, res, required, ref errors);
            return res as T;
        }

        static Storyboard GetTemplateChildResource(FrameworkElement root, string resourceName, bool required, ref string errors)
        {
            return GetTemplateChildResource<Storyboard>(root, resourceName, required, ref errors);
        }

		/// <summary>
		/// When overridden in a derived class, is invoked whenever the effective value of any
		/// dependency property on this <see cref="T:System.Windows.FrameworkElement"/> has been
		/// updated. The specific dependency property that changed is reported in the event data.
		/// </summary>
		/// <param name="e">Event data that will contain the dependency
		/// property identifier of interest, the property metadata for
		/// the type, and old and new values.</param>
		protected override void OnPropertyChanged(DependencyPropertyChangedEventArgs e)
		{
			base.OnPropertyChanged(e);

			// Update Common and Focused visual states when IsMouseOver changes
			if (e.Property == IsMouseOverProperty)
			{
				OnIsMouseOverPropertyChanged(this, e);
			}
		}
	}
}
