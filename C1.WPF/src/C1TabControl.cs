/*
 * Implements a tab control on top of ItemsControl. Each item is shown by a C1TabItem: the item
 * itself when it is one, or a container generated for it. The selected item's content is shown in
 * a separate presenter from the template. Selection lives in two linked dependency properties,
 * SelectedItem and SelectedIndex, whose change callbacks set each other and undo a change to an
 * item that is not really selectable. A Ranking object maps item indexes to positions in the
 * strip, so tabs can be closed or moved without touching the source list. The menu, scrolling,
 * keyboard navigation and selection fallback all walk ranks rather than indexes. OnApplyTemplate
 * must run before the template parts are used: it unhooks the previous parts, looks up and wires
 * the new ones, then resynchronises selection, menu, close buttons and visual states.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Automation.Peers;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Resources;
using System.Windows.Shapes;
using System.Windows.Threading;

namespace C1.WPF
{
    /// <summary>
    /// The <see cref="C1TabControl"/> control presents the user with a set of tabs with which the can navigate between.
    /// </summary>
    /// <remarks>
    /// Instances of this class show a navigational control based on tabs (<see cref="C1TabItem"/>).
    /// Each instance manages its own tab strip and will automatically add tab items to
    /// the tab strip in its own panel.
    /// </remarks>
    [TemplatePart(Name = TabPanelElementName, Type = typeof(C1TabPanel))]
    [TemplatePart(Name = CloseButtonElementName, Type = typeof(Button))]
    [TemplatePart(Name = SelectedItemContentElementName, Type = typeof(ContentPresenter))]
    [TemplatePart(Name = PreviousButtonElementName, Type = typeof(Button))]
    [TemplatePart(Name = NextButtonElementName, Type = typeof(Button))]
    [TemplatePart(Name = MenuElementName, Type = typeof(C1Menu))]
    [TemplateVisualState(GroupName = "TabStripPlacementStates", Name = "LeftTabStripPlacement")]
    [TemplateVisualState(GroupName = "TabStripPlacementStates", Name = "TopTabStripPlacement")]
    [TemplateVisualState(GroupName = "TabStripPlacementStates", Name = "RightTabStripPlacement")]
    [TemplateVisualState(GroupName = "TabStripPlacementStates", Name = "BottomTabStripPlacement")]
    [TemplateVisualState(GroupName = "ShapeStates", Name = "Sloped")]
    [TemplateVisualState(GroupName = "ShapeStates", Name = "Ribbon")]
    [TemplateVisualState(GroupName = "ShapeStates", Name = "Rectangle")]
    [TemplateVisualState(GroupName = "ShapeStates", Name = "Rounded")]
    [TemplateVisualState(GroupName = "CommonStates", Name = "Normal")]
    [TemplateVisualState(GroupName = "CommonStates", Name = "MouseOver")]
    [TemplateVisualState(GroupName = "CommonStates", Name = "Disabled")]
    [StyleTypedProperty(Property = "ItemContainerStyle", StyleTargetType = typeof(C1TabItem))]
    [LicenseProvider()]
    public class C1TabControl
        : ItemsControl
    {
        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="C1TabControl"/> class.
        /// </summary>
        public C1TabControl()
        {
            // The ranking maps item indexes to strip positions. OnItemsChanged keeps it in step
            // with Items, and VirtualMove and VirtualRemove change it without touching Items.
            Ranking = new Ranking();
            // Here -1 means nothing is pending. IndexToRecapture has no tab waiting for mouse
            // capture, _desiredIndex has no deferred index request, and SelectedRank has no known
            // rank for the selection.
            IndexToRecapture = -1;
            _desiredIndex = -1;
            SelectedRank = -1;
            // Starts as an empty action so the mouse-up handler can always call it without a null
            // check. The field is internal and can be replaced.
            InternalMouseLeftButtonUp = () => { };

            // Lets OnIsMouseOverPropertyChanged raise IsMouseOverChanged. Nothing else in this
            // class changes it.
            _throwIsMouseOverChanged = true;

            // Makes WPF look up the default style keyed by this type. That style supplies the
            // template with the named parts that OnApplyTemplate looks for.
            DefaultStyleKey = typeof(C1TabControl);

            // On Loaded the shape and common states are applied without transitions, so the first
            // rendering shows the final state directly instead of animating into it.
            Loaded += (s, e) => { ChangeVisualStateShape(false); ChangeVisualStateCommon(false); };

            // Enabling or disabling switches between Disabled and the enabled states, with
            // transitions.
            IsEnabledChanged += (s, e) => ChangeVisualStateCommon(true);

            SetCustomDefaultValues();
        }

        private void SetCustomDefaultValues()
        {
            C1.Util.Licensing.LicenseHelper.License(typeof(C1TabControl), this);
            // The control itself takes no keyboard focus. Key presses still reach OnKeyDown when
            // they bubble up from a focused tab inside it.
            IsTabStop = false;
            // A left-button release on the control runs the internal hook first, then releases any
            // mouse capture. It also clears the pending recapture index, so a container prepared
            // later does not take the mouse.
            MouseLeftButtonUp += (s, e) =>
            {
                InternalMouseLeftButtonUp();
                ReleaseMouseCapture();
                IndexToRecapture = -1;
            };
        }

        #endregion

        #region Properties
        /// <summary>
        /// Gets or sets the <see cref="C1TabItem"/> that is currently selected in the tab control.
        /// </summary>
        public object SelectedItem
        {
            get { return GetValue(SelectedItemProperty); }
            set { SetValue(SelectedItemProperty, value); }
        }

        /// <summary>
        /// Gets or sets the index of the currently selected item.
        /// </summary>
        public int SelectedIndex
        {
            // Setting this runs OnSelectedIndexChanged, which can change the value again at once.
            // For example, -5 becomes -1, and 7 with five items becomes -1 while 7 is kept as a
            // pending request.
            get { return (int)GetValue(SelectedIndexProperty); }
            set { SetValue(SelectedIndexProperty, value); }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the tab strip should stay visible when there is only one item.
        /// </summary>
        public bool ShowSingleTab
        {
            get { return (bool)GetValue(ShowSingleTabProperty); }
            set { SetValue(ShowSingleTabProperty, value); }
        }

        /// <summary>
        /// Gets or sets a value that specifies the placement of the tab strip within the tab control.
        /// </summary>
        public Dock TabStripPlacement
        {
            // Defaults to Dock.Bottom. A change only moves the control and its visible tabs to the
            // matching placement visual state.
            get { return (Dock)GetValue(TabStripPlacementProperty); }
            set { SetValue(TabStripPlacementProperty, value); }
        }

        /// <summary>
        /// Gets or sets a value that specifies how much overlap tab items have.
        /// </summary>
        public int TabStripOverlap
        {
            // Defaults to 2. The value is bound onto the panel's Overlap property when the panel
            // part is set up, so later changes reach the panel.
            get { return (int)GetValue(TabStripOverlapProperty); }
            set { SetValue(TabStripOverlapProperty, value); }
        }

        /// <summary>
        /// Gets or sets how overlapping tab items are drawn in the tab strip.
        /// </summary>
        public C1TabPanelOverlapDirection TabStripOverlapDirection
        {
            get { return (C1TabPanelOverlapDirection)GetValue(TabStripOverlapDirectionProperty); }
            set { SetValue(TabStripOverlapDirectionProperty, value); }
        }

        /// <summary>
        /// Gets or sets a value that specifies the shape of the tab items in the tab strip.
        /// </summary>
        public C1TabItemShape TabItemShape
        {
            get { return (C1TabItemShape)GetValue(TabItemShapeProperty); }
            set { SetValue(TabItemShapeProperty, value); }
        }

        /// <summary>
        /// Gets or sets a value that defines if and how the tab items can be closed.
        /// </summary>
        public C1TabItemCloseOptions TabItemClose
        {
            // Defaults to None. GlobalClose shows the template's single close button, which acts
            // on the selected tab. Each tab refreshes its own close button in UpdateCloseButton.
            get { return (C1TabItemCloseOptions)GetValue(TabItemCloseProperty); }
            set { SetValue(TabItemCloseProperty, value); }
        }

        /// <summary>
        /// Gets or sets a value that specifies the default <see cref="C1.WPF.C1TabItem"/> style for tabs.
        /// </summary>
        public Style ItemContainerStyle
        {
            // Applied in BindInheritedProperties to each tab that has no Style of its own. A
            // change is pushed to the tabs already in the panel.
            get { return (Style)GetValue(ItemContainerStyleProperty); }
            set { SetValue(ItemContainerStyleProperty, value); }
        }

        /// <summary>
        /// Gets or sets the visibility state of the tab menu.
        /// </summary>
        public Visibility TabStripMenuVisibility
        {
            // Defaults to Collapsed. While it is Collapsed, UpdateMenuItems leaves the menu empty;
            // any other value fills it with one entry per ranked tab.
            get { return (Visibility)GetValue(TabStripMenuVisibilityProperty); }
            set { SetValue(TabStripMenuVisibilityProperty, value); }
        }

        /// <summary>
        /// Gets or sets whether the end user can move tab items within the tab strip.
        /// </summary>
        public bool CanUserReorder
        {
            get { return (bool)GetValue(CanUserReorderProperty); }
            set { SetValue(CanUserReorderProperty, value); }
        }

        /// <summary>
        /// Gets or sets a value that indicates whether the source collection has been updated after <see cref="C1TabControl"/> operations.
        /// This includes explicit tab closing, drag and drop operations and moving the tabs by the <see cref="C1TabItem.TabIndex"/> property.
        /// </summary>
        public bool UpdateSourceCollection
        {
            // When false, SourceList returns null. Closing a tab then only removes it from the
            // ranking, and the list stays unchanged.
            get { return (bool)GetValue(UpdateSourceCollectionProperty); }
            set { SetValue(UpdateSourceCollectionProperty, value); }
        }

        #endregion

        #region TabStrip

        // These names must match the element names in the control template. Every part except Menu
        // is required by OnApplyTemplate.
        internal const string TabPanelElementName = "TabPanel";
        internal const string CloseButtonElementName = "CloseButton";
        internal const string SelectedItemContentElementName = "SelectedItemContent";
        internal const string PreviousButtonElementName = "PreviousButton";
        internal const string NextButtonElementName = "NextButton";
        internal const string MenuElementName = "Menu";

        internal Ranking Ranking;
        // Item index whose container takes mouse capture when it is next prepared, or -1. It is
        // reset after every container preparation, after every items change and on mouse-up.
        internal int IndexToRecapture;

        // Returns the item itself when it is a C1TabItem. Otherwise it asks the generator for the
        // item's container, which is null while no container exists for it.
        internal C1TabItem TabItemFromItem(object item)
        {
            var tabItem = item as C1TabItem;
            if (tabItem != null)
            {
                return tabItem;
            }

            return (C1TabItem)ItemContainerGenerator.ContainerFromItem(item);
        }

        // Out-of-range indexes get null from GetItemAtIndex and then fall through to the generator
        // lookup by index.
        internal C1TabItem TabItemFromIndex(int index)
        {
            var tabItem = GetItemAtIndex(index) as C1TabItem;
            if (tabItem != null)
            {
                return tabItem;
            }

            return (C1TabItem)ItemContainerGenerator.ContainerFromIndex(index);
        }

        // A C1TabItem placed directly in Items is found by IndexOf. A generated container is not
        // in Items, so the generator maps it back to the index of the item it shows.
        internal int IndexFromTabItem(C1TabItem item)
        {
            if (item == null)
            {
                return -1;
            }

            int index = Items.IndexOf(item);
            if (index != -1)
            {
                return index;
            }

            return ItemContainerGenerator.IndexFromContainer(item);
        }

        private void OnTabItemShapeChanged(C1TabItemShape oldValue)
        {
        }

        // The presenter is filled at once from the current selection, so content already selected
        // before the template applies appears.
        private void InitializeSelectedItemContentPart()
        {
            UpdateSelectedContent();
        }

        internal C1Menu _elementMenu;
        // Detaches handlers and content from the previous template's parts, so a re-templated
        // control stops reacting to elements it no longer shows. Runs before base.OnApplyTemplate
        // replaces the fields with the new parts.
        private void OnBeforeApplyTemplate()
        {
            if (_elementMenu != null)
            {
                _elementMenu.ItemClick -= OnMenuItemClicked;
                _elementMenu.Items.Clear();
            }

            if (_elementCloseButton != null)
            {
                _elementCloseButton.Click -= OnSelectedTabClosed;
            }

            if (_elementNextButton != null)
            {
                _elementNextButton.Click -= OnNextClicked;
            }

            if (_elementPreviousButton != null)
            {
                _elementPreviousButton.Click -= OnPreviousClicked;
            }

            if (_elementTabPanel != null)
            {
                // A panel that still hosts the items is emptied by the items control itself once
                // the new panel takes over; its children cannot be cleared from here.
                if (!_elementTabPanel.IsItemsHost)
                    _elementTabPanel.Children.Clear();
                _elementTabPanel.VisibleItemsChanged -= UpdateTabPanelScrollButtons;
            }

            if (_elementSelectedItemContent != null)
            {
                // An element can have only one visual parent, so the selected content is released
                // from the old presenter before the new template's presenter takes it.
                _elementSelectedItemContent.Content = null;
            }
        }

        private void InitializeCloseButtonPart()
        {
            // Each close-button click closes the selected tab through OnTabItemClosing.
            _elementCloseButton.Click += OnSelectedTabClosed;
        }

        private void InitializeNextButtonPart()
        {
            _elementNextButton.Click += OnNextClicked;
        }

        private void InitializePreviousButtonPart()
        {
            _elementPreviousButton.Click += OnPreviousClicked;
        }

        // Makes the panel the items host, so generated containers are placed in it. It gives the
        // panel a reference back to this control and binds the panel's overlap settings to this
        // control's TabStripOverlap and TabStripOverlapDirection.
        private void InitializeTabPanelPart()
        {
            if (!_elementTabPanel.IsItemsHost)
            {
                _elementTabPanel.IsItemsHost = true;
            }
            _elementTabPanel.TabControl = this;
            // Scroll buttons are recomputed whenever the panel reports a change in its visible
            // items.
            _elementTabPanel.VisibleItemsChanged += UpdateTabPanelScrollButtons;
            _elementTabPanel.SetBinding(C1TabPanel.OverlapDirectionProperty, new Binding().From(this, x => x.TabStripOverlapDirection));
            _elementTabPanel.SetBinding(C1TabPanel.OverlapProperty, new Binding().From(this, x => x.TabStripOverlap));
        }

        private void InitializeMenuPart()
        {
            // The menu part is optional; when present it is filled at once so it matches the
            // current items.
            _elementMenu.ItemClick += OnMenuItemClicked;
            UpdateMenuItems();
        }

        private void OnTabStripMenuVisibilityChanged(Visibility old)
        {
            UpdateMenuItems();
        }

        // Rebuilds the menu from scratch in rank order, so menu position r always belongs to rank
        // r; OnMenuItemClicked and the bold-font updates rely on that. For example, ranks 0, 1, 2
        // mapping to indexes 2, 0, 1 give entries for Items[2], Items[0], Items[1], and the entry
        // whose index equals SelectedIndex is bold.
        internal void UpdateMenuItems()
        {
            if (_elementMenu == null)
                return;
            _elementMenu.Items.Clear();
            if (TabStripMenuVisibility == Visibility.Collapsed)
                return;
            for (int rank = 0; rank < Ranking.RankedCount; rank++)
            {
                int index = Ranking.IndexFromRank(rank);
                var menuItem = new C1MenuItem();
                menuItem.FontWeight = index == SelectedIndex ? FontWeights.Bold : FontWeights.Normal;
                var content = new ContentPresenter();
                menuItem.Header = content;
                _elementMenu.Items.Add(menuItem);

                // A data item without a container is shown through ItemTemplate. A tab binds the
                // entry to its Header and HeaderTemplate, so header changes appear in the menu,
                // and the entry's visibility follows IsReallySelectable.
                var tabItem = TabItemFromIndex(index);
                if (tabItem == null)
                {
                    content.Content = Items[index];
                    content.SetBinding(ContentPresenter.ContentTemplateProperty,
                        new Binding().From(this, x => x.ItemTemplate));
                }
                else
                {
                    menuItem.Visibility = tabItem.IsReallySelectable.ToVisibility();
                    content.SetBinding(ContentPresenter.ContentProperty,
                        new Binding().From(tabItem, x => x.Header));
                    content.SetBinding(ContentPresenter.ContentTemplateProperty,
                        new Binding().From(tabItem, x => x.HeaderTemplate));
                }
            }
        }

        private void InsertIntoTabPanel(int index)
        {
        }

        private void RemoveFromTabPanel(int index)
        {
        }

        private void ClearTabPanel()
        {
        }

        // A C1TabItem in Items is its own container. Any other item gets a new C1TabItem from
        // GetContainerForItemOverride.
        protected override bool IsItemItsOwnContainerOverride(object item)
        {
            return item is C1TabItem;
        }

        protected override DependencyObject GetContainerForItemOverride()
        {
            return new C1TabItem();
        }

        // Called by the generator for each container. It links the tab back to this control and
        // pushes the shared style, brushes and shape. Selection and the menu font are set from
        // SelectedIndex here, because a container can be created after the selection was chosen.
        protected override void PrepareContainerForItemOverride(DependencyObject element, object item)
        {
            base.PrepareContainerForItemOverride(element, item);
            var tabItem = (C1TabItem)element;
            int index = IndexFromTabItem(tabItem);
            tabItem._tabControlParent = this;
            BindInheritedProperties(tabItem);
            tabItem.UpdateVisualState();
            tabItem.UpdateCloseButton();
            // Only a data item is placed in the header, with ItemTemplate. A tab that is its own
            // item keeps its own Header and HeaderTemplate.
            if (item != tabItem)
            {
                tabItem.Header = item;
                tabItem.HeaderTemplate = ItemTemplate;
            }

            tabItem.IsSelected = index == SelectedIndex;
            if (_elementMenu != null)
            {
                int rank = Ranking.RankFromIndex(index);
                // The menu is indexed by rank. The bounds check covers a menu that is empty
                // because it is collapsed, or that has not been rebuilt yet.
                if (rank != -1 && rank < _elementMenu.Items.Count)
                {
                    ((_elementMenu.Items[rank]) as C1MenuItem).FontWeight = index == SelectedIndex ? FontWeights.Bold : FontWeights.Normal;
                }
            }
            // If this container's index was marked, capture passes from the control to the new
            // tab, and the tab's own mouse handlers are attached so it keeps tracking the pointer.
            // Every preparation, matching or not, then resets the marker. With IndexToRecapture 3,
            // only the first container prepared afterwards can capture, and only if it is for
            // index 3.
            if (index == IndexToRecapture)
            {
                ReleaseMouseCapture();
                if (tabItem.TryCaptureMouse())
                {
                    tabItem.MouseMove += tabItem.C1TabItem_MouseMove;
                    tabItem.LostMouseCapture += tabItem.C1TabItem_LostMouseCapture;
                    tabItem.MouseLeftButtonUp += tabItem.C1TabItem_MouseLeftButtonUp;
                }
            }

            IndexToRecapture = -1;
        }

        protected override void ClearContainerForItemOverride(DependencyObject element, object item)
        {
            base.ClearContainerForItemOverride(element, item);
            var tabItem = (C1TabItem)element;
            // The back reference is dropped when the generator releases a container, so the tab no
            // longer points at this control.
            tabItem._tabControlParent = null;
        }

        /// <summary>
        /// Identifies the <see cref="SelectedItem"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty SelectedItemProperty = DependencyProperty.Register(
            "SelectedItem",
            typeof(object),
            typeof(C1TabControl),
            new PropertyMetadata(OnSelectedItemChanged));

        // Accepts null, or an item in Items whose tab, if any, is really selectable. Anything else
        // is undone by setting SelectedItem back to the old value, which re-enters this callback
        // with that value. Setting an object not yet in Items, for example, leaves the old
        // selection in place.
        private static void OnSelectedItemChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var tabControl = (C1TabControl)d;
            var tabItem = tabControl.TabItemFromItem(e.NewValue);
            int index = e.NewValue == null ? -1 : tabControl.Items.IndexOf(e.NewValue);
            if (e.NewValue != null && (index == -1 || (tabItem != null && !tabItem.IsReallySelectable)))
            {
                // Ignore selected item change
                tabControl.SelectedItem = e.OldValue;
                return;
            }
            // Setting the index re-enters OnSelectedIndexChanged. That callback assigns
            // Items[index], the same item, to SelectedItem, which does not raise this callback
            // again. Content, tab flags and the event follow once both properties agree.
            tabControl.SelectedIndex = index;
            tabControl.UpdateSelectedContent();
            tabControl.UpdateIsSelected();
            tabControl.OnSelectionChanged(e.OldValue);
            if (tabControl._elementTabPanel != null)
                tabControl._elementTabPanel.InvalidateArrange();
        }

        /// <summary>
        /// Identifies the <see cref="SelectedIndex"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty SelectedIndexProperty = DependencyProperty.Register(
            "SelectedIndex",
            typeof(int),
            typeof(C1TabControl),
            new PropertyMetadata(-1, OnSelectedIndexChanged));

        // Index requested through SelectedIndex before enough items existed. OnItemsChanged
        // applies it once it is in range. For example, SelectedIndex 4 with two items stores 4
        // here; adding items until a fifth exists then selects index 4.
        int _desiredIndex;
        // Rank of the selected tab. It is refreshed on every index change and after virtual moves,
        // and UpdateSelection starts from it to pick a neighbouring tab when the selected one goes
        // away.
        int SelectedRank;
        // Normalises the new index. -1 clears SelectedItem; anything below -1 becomes -1; an index
        // past the end becomes -1 and is kept in _desiredIndex; a valid index makes SelectedItem
        // follow Items[index]. Each correction re-enters this callback with the corrected value.
        private static void OnSelectedIndexChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var tabControl = (C1TabControl)d;
            int oldIndex = (int)e.OldValue;
            // For an out-of-range value, the nested callback for -1 runs after this line and
            // leaves its own rank as the final one.
            tabControl.SelectedRank = tabControl.Ranking.RankFromIndex(tabControl.SelectedIndex);

            if (tabControl.SelectedIndex == -1)
            {
                tabControl.SelectedItem = null;
                tabControl._desiredIndex = -1;
            }
            else if (tabControl.SelectedIndex < -1)
            {
                tabControl.SelectedIndex = -1;
            }
            else if (tabControl.SelectedIndex >= tabControl.Items.Count)
            {
                var desiredIndex = tabControl.SelectedIndex;
                tabControl.SelectedIndex = -1;
                // Stored only after the nested change to -1, because that change clears
                // _desiredIndex.
                tabControl._desiredIndex = desiredIndex;
            }
            else
            {
                tabControl.SelectedItem = tabControl.Items[tabControl.SelectedIndex];
                tabControl._desiredIndex = -1;
            }

            // If the resulting tab is not really selectable, the index change is undone. Otherwise
            // the strip scrolls so the selection is visible.
            var tabItem = tabControl.TabItemFromItem(tabControl.SelectedItem);
            if (tabItem == null || tabItem.IsReallySelectable)
            {
                tabControl.ScrollIntoView(tabControl.SelectedItem);
            }
            else
            {
                // Ignore selected index change
                tabControl.SelectedIndex = oldIndex;
            }
        }

        /// <summary>
        /// Scrolls the specified item into view.
        /// </summary>
        /// <param name="item">
        /// Item to scroll into view in the <see cref="C1TabControl"/>.
        /// </param>
        public void ScrollIntoView(object item)
        {
            if (_elementTabPanel == null)
                return;
            var index = Items.IndexOf(item);
            if (index == -1)
            {
                return;
            }
            int rank = Ranking.RankFromIndex(index);
            if (rank < _elementTabPanel.StartRank || _elementTabPanel.StartRank + _elementTabPanel.VisibleItems <= rank)
            {
                _elementTabPanel.StartRank = rank;
            }
        }

        /// <summary>
        /// Occurs when the value of the <see cref="SelectedIndex"/> property changes.
        /// </summary>
        public event SelectionChangedEventHandler SelectionChanged;

        // While true, OnSelectionChanged raises nothing, so the selection changes made in that
        // time go unreported.
        internal bool reordering;
        // Builds the arguments with at most one removed and one added item, reusing the Selector
        // SelectionChanged routed event identity. Handlers are called directly, not routed through
        // the element tree.
        private void OnSelectionChanged(object oldItem)
        {
            if ((SelectionChanged != null) && !reordering)
            {
                var oldSelectedItems = oldItem == null ? new object[0] : new object[] { oldItem };
                var selectedItems = SelectedItem == null ? new object[0] : new object[] { SelectedItem };
                var args = new SelectionChangedEventArgs(System.Windows.Controls.Primitives.Selector.SelectionChangedEvent, oldSelectedItems, selectedItems);
                SelectionChanged(this, args);
            }
        }

        // Marks only the tab at SelectedIndex as selected and makes only its menu entry bold.
        // Items without a container are skipped; they get the flag when
        // PrepareContainerForItemOverride creates their container.
        private void UpdateIsSelected()
        {
            for (int i = 0; i < Items.Count; i++)
            {
                var tabItem = TabItemFromIndex(i);
                if (tabItem == null)
                    continue;
                tabItem.IsSelected = i == SelectedIndex;
                if (_elementMenu != null)
                {
                    int rank = Ranking.RankFromIndex(i);
                    if (rank != -1 && rank < _elementMenu.Items.Count)
                    {
                        ((_elementMenu.Items[rank]) as C1MenuItem).FontWeight = i == SelectedIndex ? FontWeights.Bold : FontWeights.Normal;
                    }
                }
            }
        }

        /// <summary>
        /// Gets the content for the selected tab item.
        /// </summary>
        public object SelectedContent
        {
            get { return GetValue(SelectedContentProperty); 
                }
            internal set { SetValue(SelectedContentProperty, value); }
        }

        /// <summary>
        /// Identifies the <see cref="SelectedContent"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty SelectedContentProperty =
            DependencyProperty.Register(
                "SelectedContent",
                typeof(object),
                typeof(C1TabControl),
                null);

        // Returns null for any index outside Items, including -1, so callers can pass
        // SelectedIndex without checking it first.
        private object GetItemAtIndex(int index)
        {
            if (index < 0 || index >= Items.Count)
            {
                return null;
            }
            else
            {
                return Items[index];
            }
        }

        // Remembers which item a presenter shows, so in Collapsed mode presenters can be matched
        // to items and dropped when their item leaves.
        private class ItemPresenter : ContentPresenter
        {
            public object Item;
        }

        // A distinct type, so UpdateSelectedContent can tell a grid it created from other content
        // in the presenter.
        private class ContentGrid : Grid { }

        // Works out the selection's content and template, then shows them according to
        // UnselectedContentMode. A tab supplies its Content, with its own ContentTemplate only
        // when that is set locally, else the control's ContentTemplate. A data item is itself the
        // content and uses the control's template.
        internal void UpdateSelectedContent()
        {
            object content;
            DataTemplate contentTemplate;
            if (SelectedIndex == -1)
            {
                content = null;
                contentTemplate = null;
            }
            else
            {
                if (SelectedItem is C1TabItem selectedTabItem)
                {
                    content = selectedTabItem.Content;
                    if (selectedTabItem.ReadLocalValue(ContentControl.ContentTemplateProperty) == DependencyProperty.UnsetValue)
                    {
                        contentTemplate = ContentTemplate;
                    }
                    else
                    {
                        contentTemplate = selectedTabItem.ContentTemplate;
                    }
                }
                else
                {
                    content = this.SelectedItem;
                    contentTemplate = ContentTemplate;
                }
            }

            // SelectedContent is updated even when the template has no content presenter.
            SelectedContent = content;

            if (_elementSelectedItemContent != null)
            {
                // OutsideVisualTree swaps the content of a single presenter, so unselected content
                // leaves the tree. Collapsed keeps one ItemPresenter per shown item in a grid and
                // hides all but the selected one, so their elements survive tab switches. Any
                // other mode changes nothing.
                switch (UnselectedContentMode)
                {
                    case UnselectedContentMode.OutsideVisualTree:
                        _elementSelectedItemContent.Content = content;
                        _elementSelectedItemContent.ContentTemplate = contentTemplate;
                        break;
                    case UnselectedContentMode.Collapsed:
                        {
                            var grid = _elementSelectedItemContent.Content as ContentGrid;
                            if (grid == null)
                            {
                                grid = new ContentGrid();
                                _elementSelectedItemContent.Content = grid;
                            }

                            bool foundExisting = false;
                            // The index advances only when nothing is removed, because RemoveAt
                            // shifts later children down. For example, with presenters for A, B
                            // and C, B removed from Items and C selected: B's presenter is emptied
                            // and dropped, A is collapsed, and C is shown with the fresh content.
                            for (int i = 0; i < grid.Children.Count;)
                            {
                                var elem = (ItemPresenter)grid.Children[i];
                                if (!Items.Contains(elem.Item))
                                {
                                    elem.Content = null;
                                    grid.Children.RemoveAt(i);
                                }
                                else if (elem.Item == SelectedItem)
                                {
                                    elem.Visibility = Visibility.Visible;
                                    elem.Content = content;
                                    elem.ContentTemplate = contentTemplate;
                                    foundExisting = true;
                                    ++i;
                                }
                                else
                                {
                                    elem.Visibility = Visibility.Collapsed;
                                    ++i;
                                }
                            }

                            // The first time an item is selected it gets a new presenter. With no
                            // selection nothing is added, and every remaining presenter stays
                            // collapsed.
                            if (!foundExisting && SelectedItem != null)
                            {
                                grid.Children.Add(new ItemPresenter { Item = SelectedItem, Content = content, ContentTemplate = contentTemplate });
                            }
                        }
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Occurs when the <see cref="ItemsControl.Items"/> collection is changed.
        /// </summary>
        public event EventHandler<NotifyCollectionChangedEventArgs> ItemsChanged;

        /// <summary>
        /// Occurs when the <see cref="ItemsControl.Items"/> collection is changed.
        /// </summary>
        protected override void OnItemsChanged(NotifyCollectionChangedEventArgs e)
        {
            base.OnItemsChanged(e);

            var handler = ItemsChanged;
            if (handler != null)
            {
                handler(this, e);
            }

            UpdateCloseButtons();
            int desiredIndex = -1;
            IList addedItems = null;
            switch (e.Action)
            {
                case NotifyCollectionChangedAction.Reset:
                    // Reset rebuilds the ranking for the new count and treats every item as added.
                    // Replace and Move actions leave the ranking unchanged and add nothing.
                    Ranking.OnReset(Items.Count);
                    ClearTabPanel();
                    addedItems = Items;
                    break;

                case NotifyCollectionChangedAction.Add:
                    Ranking.OnAdded(e.NewStartingIndex, e.NewItems.Count, Items.Count);
                    addedItems = e.NewItems;
                    break;

                case NotifyCollectionChangedAction.Remove:
                    // Removed indexes leave the ranking. Selection is repaired by UpdateSelection
                    // further down.
                    Ranking.OnRemoved(e.OldStartingIndex, e.OldItems.Count);
                    for (int i = 0; i < e.OldItems.Count; i++)
                    {
                        RemoveFromTabPanel(e.OldStartingIndex + i);
                    }
                    break;
            }

            if (addedItems != null)
            {
                bool foundSelectedTab = false;
                // Once an added tab marked IsSelected is found, later added items are still
                // inserted but no longer change desiredIndex.
                foreach (var item in addedItems)
                {
                    var tabItem = TabItemFromItem(item);
                    int index = Items.IndexOf(item);
                    InsertIntoTabPanel(index);
                    if (foundSelectedTab)
                        continue;
                    if (tabItem != null && tabItem.IsSelected)
                    {
                        desiredIndex = index;
                        foundSelectedTab = true;
                    }
                    else if (SelectedItem != GetItemAtIndex(SelectedIndex))
                    {
                        desiredIndex = Items.IndexOf(SelectedItem);
                    }
                    else if (_desiredIndex < Items.Count && _desiredIndex >= 0)
                    {
                        desiredIndex = _desiredIndex;
                        _desiredIndex = -1;
                    }
                }

                bool selectedTabExists = false;
                // Only when nothing was chosen does the code look for an existing tab already
                // marked selected. If one exists, the choice is left to UpdateSelection below.
                if (desiredIndex == -1)
                {
                    foreach (var item in Items)
                    {
                        var tabItem = TabItemFromItem(item);
                        if (tabItem != null && tabItem.IsSelected)
                        {
                            selectedTabExists = true;
                            break;
                        }
                    }
                }

                if (!selectedTabExists)
                {
                    if (desiredIndex == -1)
                    {
                        desiredIndex = Items.IndexOf(SelectedItem);
                    }
                    if (desiredIndex == -1)
                        desiredIndex = 0;
                    // _desiredIndex is saved and restored around these assignments, because
                    // setting SelectedIndex clears it. A request that was not used above is
                    // therefore kept. With an empty list, index 0 gives a null item and
                    // SelectedIndex falls back to -1.
                    var pendingDesiredIndex = _desiredIndex;
                    SelectedItem = GetItemAtIndex(desiredIndex);
                    SelectedIndex = desiredIndex;
                    _desiredIndex = pendingDesiredIndex;
                }
            }

            // Runs for every action, including Remove, so a removed selection moves to a
            // neighbouring ranked tab. The strip visibility and the menu follow.
            UpdateSelection();
            UpdateShowTabs();
            UpdateMenuItems();
            IndexToRecapture = -1;
        }

        internal static readonly DependencyProperty ShowTabsProperty =
            DependencyProperty.Register(
                "ShowTabs",
                typeof(bool),
                typeof(C1TabControl),
                null);

        internal bool ShowTabs
        {
            get { return (bool)GetValue(ShowTabsProperty); }
            set { SetValue(ShowTabsProperty, value); }
        }

        private void OnShowSingleTabChanged(bool oldValue)
        {
            UpdateShowTabs();
        }

        private void UpdateShowTabs()
        {
            // With ShowSingleTab false, one item gives false and two items give true. With
            // ShowSingleTab true, the result is true even with no items.
            ShowTabs = ShowSingleTab || Items.Count > 1;
        }

        // The container style is managed only when the tab has no local Style, or when this
        // control set the current one. A Style the tab set itself is kept. If ItemContainerStyle
        // changes from a style to null, the style set earlier is cleared, so the tab falls back to
        // its default style.
        internal void BindInheritedProperties(C1TabItem tabItem)
        {
            if (tabItem.ReadLocalValue(FrameworkElement.StyleProperty) == DependencyProperty.UnsetValue || tabItem.IsStyleSetByTabControl)
            {
                if (tabItem.Style != ItemContainerStyle)
                {
                    if (ItemContainerStyle == null)
                    {
                        tabItem.ClearValue(FrameworkElement.StyleProperty);
                    }
                    else
                    {
                        tabItem.Style = ItemContainerStyle;
                    }
                }
                tabItem.IsStyleSetByTabControl = true;
            }

            // Brushes, border and shape are bound to this control's properties, so later changes
            // reach every prepared tab without another call.
            tabItem.SetBinding<C1TabControl>(Control.BackgroundProperty, this, tc => tc.TabStripBackground);
            tabItem.SetBinding<C1TabControl>(Control.ForegroundProperty, this, tc => tc.TabStripForeground);
            tabItem.SetBinding<C1TabControl>(Control.BorderBrushProperty, this, tc => tc.BorderBrush);
            tabItem.SetBinding<C1TabControl>(Control.BorderThicknessProperty, this, tc => tc.BorderThickness);
            tabItem.SetBinding<C1TabControl>(C1TabItem.TabShapeProperty, this, tc => tc.TabItemShape);

            tabItem.SetBinding<C1TabControl>(C1TabItem.MouseOverBrushProperty, this, tc => tc.MouseOverBrush);
            tabItem.SetBinding<C1TabControl>(C1TabItem.PressedBrushProperty, this, tc => tc.PressedBrush);
            tabItem.SetBinding<C1TabControl>(C1TabItem.SelectedBackgroundProperty, this, tc => tc.SelectedBackground);
        }

        // Reorders only the ranking, not Items. SelectedRank is refreshed because the selected
        // index can now sit at another rank.
        internal void VirtualMove(int oldIndex, int newIndex)
        {
            Ranking.VirtualMove(oldIndex, newIndex);
            SelectedRank = Ranking.RankFromIndex(SelectedIndex);
        }

        // Removes the index from the ranking without touching Items. UpdateSelection then picks a
        // new selection if the removed tab was selected.
        internal void VirtualRemove(int index)
        {
            Ranking.VirtualRemove(index);
            UpdateSelection();
        }

        // Keeps the current selection if its item is still ranked and selectable. Otherwise it
        // clamps SelectedRank into the ranked range, scans ranks upward from there and then
        // downward below it, and takes the first tab that has no container or is really
        // selectable. If none qualifies, the selection is cleared. For example, with ranks 0 to 4
        // and SelectedRank 2, closing rank 2 leaves four ranks, and the scan starts at the tab
        // that followed the closed one.
        internal void UpdateSelection()
        {
            int desiredIndex = _desiredIndex;
            // try/finally restores _desiredIndex, because the SelectedIndex assignments inside
            // clear it.
            try
            {
                int index = Items.IndexOf(SelectedItem);
                if (index != -1 && Ranking.RankFromIndex(index) != -1)
                {
                    var item = TabItemFromIndex(index);
                    if (item == null || item.IsReallySelectable)
                    {
                        SelectedIndex = index;
                        return;
                    }
                }

                // Math.Max is applied last, so an empty ranking gives 0, both loops are skipped
                // and SelectedIndex becomes -1.
                SelectedRank = Math.Max(0, Math.Min(Ranking.RankedCount - 1, SelectedRank));
                for (int rank = SelectedRank; rank < Ranking.RankedCount; rank++)
                {
                    index = Ranking.IndexFromRank(rank);
                    var item = TabItemFromIndex(index);
                    if (item == null || item.IsReallySelectable)
                    {
                        SelectedIndex = index;
                        SelectedItem = Items[index];
                        return;
                    }
                }
                // The loop reads rank - 1, so the downward scan covers SelectedRank - 1 down to 0.
                for (int rank = SelectedRank; rank > 0; rank--)
                {
                    index = Ranking.IndexFromRank(rank - 1);
                    var item = TabItemFromIndex(index);
                    if (item == null || item.IsReallySelectable)
                    {
                        SelectedIndex = index;
                        SelectedItem = Items[index];
                        return;
                    }
                }
                SelectedIndex = -1;
            }
            finally
            {
                _desiredIndex = desiredIndex;
            }
        }

        // Runs only when every required part was found. The strip is scrolled so the selected tab
        // comes first, then selection, menu, close buttons and placement states are brought in
        // line with the new parts.
        private void OnAfterApplyTemplate()
        {
            for (int i = 0; i < Items.Count; i++)
            {
                InsertIntoTabPanel(i);
            }
            if (SelectedIndex != -1)
            {
                _elementTabPanel.StartRank = Ranking.RankFromIndex(SelectedIndex);
            }
            UpdateSelection();
            UpdateMenuItems();
            UpdateCloseButtons();
            UpdateVisualState();
        }

        private void OnTabItemCloseChanged(C1TabItemCloseOptions oldValue)
        {
            UpdateCloseButtons();
        }

        private void UpdateCloseButtons()
        {
            // Does nothing until a template has been applied. The global close button is shown
            // only with GlobalClose and at least one item, and each tab with a container refreshes
            // its own close button.
            if (_isLoaded)
            {
                _elementCloseButton.Visibility = (TabItemClose == C1TabItemCloseOptions.GlobalClose && Items.Count > 0).ToVisibility();

                for (int i = 0; i < Items.Count; i++)
                {
                    var item = TabItemFromIndex(i);
                    if (item != null)
                    {
                        item.UpdateCloseButton();
                    }
                }
            }
        }

        // The selected tab goes through the same checks and events as any other close. With no
        // selection the click is ignored.
        private void OnSelectedTabClosed(object sender, RoutedEventArgs e)
        {
            if (SelectedIndex != -1)
            {
                OnTabItemClosing(SelectedIndex);
            }
        }

        // The entry's Index is taken as a rank, matching the rank order in which UpdateMenuItems
        // builds the menu. Setting SelectedIndex then applies the usual selectability checks.
        private void OnMenuItemClicked(object sender, SourcedEventArgs e)
        {
            var item = (C1MenuItem)e.Source;
            SelectedIndex = Ranking.IndexFromRank(item.Index);
        }
       
        // Scrolls one rank forward and recomputes the buttons at once. The Next button is disabled
        // once the last rank is visible, which stops StartRank from running past the end through
        // this handler.
        private void OnNextClicked(object sender, RoutedEventArgs e)
        {
            _elementTabPanel.StartRank += 1;
            UpdateTabPanelScrollButtons(null, EventArgs.Empty);
        }
        
        // Scrolls one rank back. The Previous button is disabled at StartRank 0, which stops this
        // handler from scrolling below it.
        private void OnPreviousClicked(object sender, RoutedEventArgs e)
        {
            _elementTabPanel.StartRank -= 1;
            UpdateTabPanelScrollButtons(null, EventArgs.Empty);
        }

        // Buttons appear only when not every ranked tab fits and the panel is larger than a button
        // in both dimensions. Previous shows when StartRank is above 0, Next when ranks lie past
        // StartRank + VisibleItems. For example, 10 ranks, 4 visible and StartRank 6 show Previous
        // and hide Next, since 6 + 4 is not below 10.
        private void UpdateTabPanelScrollButtons(object sender, EventArgs e)
        {
            if (_elementTabPanel.VisibleItems < Ranking.RankedCount && 
                _elementTabPanel.ActualHeight > _elementNextButton.ActualHeight &&
                _elementTabPanel.ActualWidth > _elementNextButton.ActualWidth)
            {
              
                if (_elementTabPanel.StartRank > 0)
                {
                    _elementPreviousButton.Visibility = Visibility.Visible;                    
                    _elementPreviousButton.IsEnabled = true;
                }
                else
                {
                    _elementPreviousButton.Visibility = Visibility.Collapsed;
                    _elementPreviousButton.IsEnabled = false;
                }                

                if ((_elementTabPanel.StartRank + _elementTabPanel.VisibleItems) < Ranking.RankedCount)
                {
                    _elementNextButton.Visibility = Visibility.Visible;
                    _elementNextButton.IsEnabled = true;
                }
                else
                {
                    _elementNextButton.Visibility = Visibility.Collapsed;
                    _elementNextButton.IsEnabled = false;
                }
            }
            else
            {
                _elementPreviousButton.Visibility = Visibility.Collapsed;
                _elementNextButton.Visibility = Visibility.Collapsed;
                _elementPreviousButton.IsEnabled = false;
                _elementNextButton.IsEnabled = false;
            }
        }

        /// <summary>
        /// Occurs when a tab item is closed.
        /// </summary>
        public event EventHandler<SourcedEventArgs> TabItemClosed;

        /// <summary>
        /// Occurs when a tab item is closing.
        /// </summary>
        public event EventHandler<CancelSourceEventArgs> TabItemClosing;

        // Returns the list that closed tabs are removed from, or null to close them only in the
        // ranking. Without ItemsSource, Items itself is used. A bound source must be an IList that
        // raises change notifications and is neither fixed-size nor read-only, so removal succeeds
        // and reaches Items through the notification.
        internal IList SourceList()
        {
            if (!UpdateSourceCollection)
                return null;

            // Try to get the source collection.
            if (ItemsSource == null)
            {
                return Items;
            }

            var list = ItemsSource as IList;
            if (list == null)
            {
                return null;
            }

            if (!(list is INotifyCollectionChanged))
            {
                return null;
            }

            if (list.IsFixedSize)
            {
                return null;
            }

            if (list.IsReadOnly)
            {
                return null;
            }

            return list;
        }

        // Tabs that are already unranked, and tabs whose CanUserClose is false, are ignored.
        // TabItemClosing may cancel the close. Otherwise the item leaves the source list, or only
        // the ranking with the menu and panel refreshed by hand, and TabItemClosed follows. For a
        // data item without a container, Source is null in both events.
        internal virtual void OnTabItemClosing(int index)
        {
            if (Ranking.RankFromIndex(index) == -1)
            {
                return;
            }

            var item = TabItemFromIndex(index);
            if (item != null && !item.CanUserClose)
            {
                return;
            }

            var args = new CancelSourceEventArgs() { Cancel = false, Source = item };
            if (TabItemClosing != null)
            {
                TabItemClosing(this, args);
            }

            if (!args.Cancel)
            {
                var list = SourceList();
                if (list != null)
                {
                    // Removing from the list raises OnItemsChanged, which updates the ranking,
                    // menu and selection.
                    list.RemoveAt(index);
                }
                else
                {
                    VirtualRemove(index);
                    UpdateMenuItems();
                    // No collection change reaches the panel here, so it is made to measure again
                    // with the updated ranking.
                    _elementTabPanel.InvalidateMeasure();
                }

                if (TabItemClosed != null)
                {
                    TabItemClosed(this, new SourcedEventArgs { Source = item });
                }
            }
        }
        #endregion

        internal Action InternalMouseLeftButtonUp;
        // Home searches forward from just before rank 0; End searches backward from just past the
        // last rank. Each lands on the first or last selectable tab in strip order. Keys already
        // handled, and all other keys, are left alone.
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.Handled)
                return;
            object item = null;
            int increment = 0;
            int startRank = -1;
            switch (e.Key)
            {
                case Key.Home:
                    increment = +1;
                    startRank = -1;
                    break;
                case Key.End:
                    increment = -1;
                    startRank = Ranking.RankedCount;
                    break;
                default:
                    return;
            }
            item = FindNextItem(startRank, increment);
            // Nothing happens if the target is already selected. Otherwise the new tab also gets
            // focus, so later keys come from it.
            if (item != null && item != SelectedItem)
            {
                e.Handled = true;
                SelectedItem = item;
                var tabItem = TabItemFromItem(item);
                if (tabItem != null)
                    tabItem.Focus();
            }
        }

        // Steps through ranks in the given direction, wrapping at both ends, for at most one full
        // cycle. It returns the first item whose tab is absent or really selectable, or null when
        // none is. With 5 ranks, start 4 and direction +1, it checks ranks 0, 1, 2, 3 and 4 in
        // that order.
        internal object FindNextItem(int startRank, int direction)
        {
            int rank = startRank;
            for (int i = 0; i < Ranking.RankedCount; i++)
            {
                rank += direction;
                if (rank >= Ranking.RankedCount)
                    rank = 0;
                else if (rank < 0)
                    rank = Ranking.RankedCount - 1;
                var item = GetItemAtIndex(Ranking.IndexFromRank(rank));
                var tabItem = TabItemFromItem(item);
                if (tabItem == null || tabItem.IsReallySelectable)
                {
                    return item;
                }
            }
            return null;
        }

        private void OnTabStripPlacementChanged(Dock oldValue)
        {
            UpdateVisualState();
        }

        #region States
        
        /// <summary>
        /// Identifies the <see cref="TabStripPlacement"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty TabStripPlacementProperty = DependencyProperty.Register(
            "TabStripPlacement",
            typeof(Dock),
            typeof(C1TabControl),
            new PropertyMetadata(Dock.Bottom, OnTabStripPlacementPropertyChanged));

        /// <summary>
        /// Identifies the <see cref="ShowSingleTab"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty ShowSingleTabProperty = DependencyProperty.Register(
            "ShowSingleTab",
            typeof(bool),
            typeof(C1TabControl),
            new PropertyMetadata(true, OnShowSingleTabPropertyChanged));

        /// <summary>
        /// Identifies the <see cref="TabItemShape"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty TabItemShapeProperty = DependencyProperty.Register("TabItemShape", typeof(C1TabItemShape), typeof(C1TabControl), new PropertyMetadata(C1TabItemShape.Rectangle, OnTabItemShapePropertyChanged));

        /// <summary>
        /// Identifies the <see cref="TabItemClose"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty TabItemCloseProperty = DependencyProperty.Register("TabItemClose", typeof(C1TabItemCloseOptions), typeof(C1TabControl), new PropertyMetadata(C1TabItemCloseOptions.None, OnTabItemClosePropertyChanged));

        /// <summary>
        /// Identifies the <see cref="ItemContainerStyle"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty ItemContainerStyleProperty = DependencyProperty.Register("ItemContainerStyle", typeof(Style), typeof(C1TabControl), new PropertyMetadata(OnItemContainerStylePropertyChanged));

        /// <summary>
        /// Identifies the <see cref="TabStripMenuVisibility"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty TabStripMenuVisibilityProperty = DependencyProperty.Register("TabStripMenuVisibility", typeof(Visibility), typeof(C1TabControl), new PropertyMetadata(Visibility.Collapsed, OnTabStripMenuVisibilityPropertyChanged));

        /// <summary>
        /// Identifies the <see cref="CanUserReorder"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty CanUserReorderProperty = DependencyProperty.Register("CanUserReorder", typeof(bool), typeof(C1TabControl), new PropertyMetadata(true));

        /// <summary>
        /// Identifies the <see cref="UpdateSourceCollection"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty UpdateSourceCollectionProperty = DependencyProperty.Register("UpdateSourceCollection", typeof(bool), typeof(C1TabControl), new PropertyMetadata(true));

        /// <summary>
        /// Gets the current side that the tab strip will be placed at.
        /// </summary>
        /// <remarks>
        /// By default, it is the side of the <see cref="TabStripPlacement"/> property.
        /// A higher inheritance level may derive the final placement based on the
        /// <see cref="FrameworkElement.FlowDirection"/> property.
        /// </remarks>
        internal virtual Dock ActualTabStripPlacement
        {
            get
            {
                return TabStripPlacement;
            }
        }

        internal virtual void UpdateVisualState()
        {
            // The state name is built from the Dock value; Dock.Left, for example, gives
            // LeftTabStripPlacement, one of the declared states. Each C1TabItem in the panel then
            // refreshes its own state.
            VisualStateHelper.GoToState(this, ActualTabStripPlacement + "TabStripPlacement", true);

            if (_elementTabPanel == null)
            {
                return;
            }

            foreach (var item in _elementTabPanel.Children)
            {
                if (item is C1TabItem)
                {
                    ((C1TabItem)item).UpdateVisualState();
                }
            }
        }

        private void OnItemContainerStyleChanged(Style oldValue)
        {
            if (_elementTabPanel == null)
            {
                return;
            }

            // Style and bindings are applied again to the tabs now in the panel. The cast expects
            // the panel to hold only C1TabItem children.
            foreach (var item in _elementTabPanel.Children)
            {
                BindInheritedProperties((C1TabItem)item);
            }
        }
        // At most one of the four checks matches, since each compares against a different shape. A
        // shape outside these four leaves the state unchanged.
        protected void ChangeVisualStateShape(bool useTransitions)
        {
            // Update visual state for shape
            if (TabItemShape == C1TabItemShape.Sloped)
            {
                VisualStateHelper.GoToState(this, "Sloped", useTransitions);
            }
            if (TabItemShape == C1TabItemShape.Ribbon)
            {
                VisualStateHelper.GoToState(this, "Ribbon", useTransitions);
            }
            if (TabItemShape == C1TabItemShape.Rectangle)
            {
                VisualStateHelper.GoToState(this, "Rectangle", useTransitions);
            }
            if (TabItemShape == C1TabItemShape.Rounded)
            {
                VisualStateHelper.GoToState(this, "Rounded", useTransitions);
            }                  
        }

        // When enabled, MouseOver is entered first and then replaced by Normal unless the pointer
        // is over the control or ForceMouseOver is set. MouseOver therefore stays only while one
        // of those holds.
        protected void ChangeVisualStateCommon(bool useTransitions)
        {
            // Update visual state for the commons specs
            if (!IsEnabled)
            {
                VisualStateHelper.GoToState(this, "Disabled", useTransitions);
            }

            if (IsEnabled)
            {
                VisualStateHelper.GoToState(this, "MouseOver", useTransitions);
            }


            if (IsEnabled && !IsMouseOver && !ForceMouseOver)
            {
                VisualStateHelper.GoToState(this, "Normal", useTransitions);
            }
        }
        #endregion

        #region Others
        // These static callbacks cast the owner and pass the typed old value to the matching
        // instance handler.
        private static void OnShowSingleTabPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var ctrl = d as C1TabControl;
            var oldValue = (bool)e.OldValue;
            ctrl.OnShowSingleTabChanged(oldValue);
        }

        private static void OnTabStripPlacementPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var ctrl = d as C1TabControl;
            var oldValue = (Dock)e.OldValue;
            ctrl.OnTabStripPlacementChanged(oldValue);
        }

        private static void OnTabItemShapePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var ctrl = d as C1TabControl;
            var oldValue = (C1TabItemShape)e.OldValue;
            ctrl.OnTabItemShapeChanged(oldValue);
            // After the shape handler, the shape visual state is switched with transitions, so the
            // strip changes look at once.
            ctrl.ChangeVisualStateShape(true);
        }

        private static void OnTabItemClosePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var ctrl = d as C1TabControl;
            var oldValue = (C1TabItemCloseOptions)e.OldValue;
            ctrl.OnTabItemCloseChanged(oldValue);
        }

        private static void OnItemContainerStylePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var ctrl = d as C1TabControl;
            var oldValue = (Style)e.OldValue;
            ctrl.OnItemContainerStyleChanged(oldValue);
        }

        private static void OnTabStripMenuVisibilityPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var ctrl = d as C1TabControl;
            var oldValue = (Visibility)e.OldValue;
            ctrl.OnTabStripMenuVisibilityChanged(oldValue);
        }

        #endregion

        #region Ported From Them

        /// <summary>
        /// Identifies the <see cref="TabStripOverlap"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty TabStripOverlapProperty = DependencyProperty.Register("TabStripOverlap", typeof(int), typeof(C1TabControl), new PropertyMetadata(2));



        /// <summary>
        /// Identifies the <see cref="TabStripOverlapDirection"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty TabStripOverlapDirectionProperty = DependencyProperty.Register("TabStripOverlapDirection", typeof(C1TabPanelOverlapDirection), typeof(C1TabControl), new PropertyMetadata(C1TabPanelOverlapDirection.Right));



        /// <summary>
        /// Gets or sets the horizontal alignment of the tab strip.
        /// </summary>
        public HorizontalAlignment TabStripHorizontalAlignment
        {
            get { return (HorizontalAlignment)GetValue(TabStripHorizontalAlignmentProperty); }
            set { SetValue(TabStripHorizontalAlignmentProperty, value); }
        }

        /// <summary>
        /// Identifies the <see cref="TabStripHorizontalAlignment"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty TabStripHorizontalAlignmentProperty = DependencyProperty.Register("TabStripHorizontalAlignment", typeof(HorizontalAlignment), typeof(C1TabControl), null);

        /// <summary>
        /// Gets or sets the vertical alignment of the tab strip.
        /// </summary>
        public VerticalAlignment TabStripVerticalAlignment
        {
            get { return (VerticalAlignment)GetValue(TabStripVerticalAlignmentProperty); }
            set { SetValue(TabStripVerticalAlignmentProperty, value); }
        }

        /// <summary>
        /// Identifies the <see cref="TabStripVerticalAlignment"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty TabStripVerticalAlignmentProperty = DependencyProperty.Register("TabStripVerticalAlignment", typeof(VerticalAlignment), typeof(C1TabControl), null);

        #region Content
        /// <summary>
        /// Gets or sets the template used to display the content of the selected item.
        /// </summary>
        public DataTemplate ContentTemplate
        {
            get { return (DataTemplate)GetValue(ContentTemplateProperty); }
            set { SetValue(ContentTemplateProperty, value); }
        }

        /// <summary>
        /// Identifies the <see cref="ContentTemplate"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty ContentTemplateProperty = DependencyProperty.Register("ContentTemplate", typeof(DataTemplate), typeof(C1TabControl), null);

        /// <summary>
        /// Gets or sets how the content of unselected items is kept.
        /// </summary>
        public UnselectedContentMode UnselectedContentMode
        {
            get { return (UnselectedContentMode)GetValue(UnselectedContentModeProperty); }
            set { SetValue(UnselectedContentModeProperty, value); }
        }

        /// <summary>
        /// Identifies the <see cref="UnselectedContentMode"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty UnselectedContentModeProperty = DependencyProperty.Register("UnselectedContentMode", typeof(UnselectedContentMode), typeof(C1TabControl), null);

        #endregion
        #endregion

        #region Interactivity
        /// <summary>
        /// Identifies the <see cref="ForceMouseOver"/> dependency property.
        /// </summary>
        internal static readonly DependencyProperty ForceMouseOverProperty = DependencyProperty.Register("ForceMouseOver", typeof(bool), typeof(C1TabControl), new PropertyMetadata(OnForceMouseOverPropertyChanged));



        #region Brushes
        /// <summary>
        /// Gets or sets the brush used when the mouse is over a tab item.
        /// </summary>
        public Brush MouseOverBrush
        {
            get { return (Brush)GetValue(MouseOverBrushProperty); }
            set { SetValue(MouseOverBrushProperty, value); }
        }

        /// <summary>
        /// Identifies the <see cref="MouseOverBrush"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty MouseOverBrushProperty = DependencyProperty.Register("MouseOverBrush", typeof(Brush), typeof(C1TabControl), null);


        /// <summary>
        /// Gets or sets the brush used when a tab item is pressed.
        /// </summary>
        public Brush PressedBrush
        {
            get { return (Brush)GetValue(PressedBrushProperty); }
            set { SetValue(PressedBrushProperty, value); }
        }

        /// <summary>
        /// Identifies the <see cref="PressedBrush"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty PressedBrushProperty = DependencyProperty.Register("PressedBrush", typeof(Brush), typeof(C1TabControl), null);


        /// <summary>
        /// Gets or sets the background of the selected tab item.
        /// </summary>
        public Brush SelectedBackground
        {
            get { return (Brush)GetValue(SelectedBackgroundProperty); }
            set { SetValue(SelectedBackgroundProperty, value); }
        }

        /// <summary>
        /// Identifies the <see cref="SelectedBackground"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty SelectedBackgroundProperty = DependencyProperty.Register("SelectedBackground", typeof(Brush), typeof(C1TabControl), null);



        /// <summary>
        /// Gets or sets the background of the tab items.
        /// </summary>
        public Brush TabStripBackground
        {
            get { return (Brush)GetValue(TabStripBackgroundProperty); }
            set { SetValue(TabStripBackgroundProperty, value); }
        }

        /// <summary>
        /// Identifies the <see cref="TabStripBackground"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty TabStripBackgroundProperty = DependencyProperty.Register("TabStripBackground", typeof(Brush), typeof(C1TabControl), null);



        /// <summary>
        /// Gets or sets the foreground of the tab items.
        /// </summary>
        public Brush TabStripForeground
        {
            get { return (Brush)GetValue(TabStripForegroundProperty); }
            set { SetValue(TabStripForegroundProperty, value); }
        }

        /// <summary>
        /// Identifies the <see cref="TabStripForeground"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty TabStripForegroundProperty = DependencyProperty.Register("TabStripForeground", typeof(Brush), typeof(C1TabControl), null);
        #endregion
        /// <summary>
        /// Occurs when the value of the <see cref="IsMouseOver"/> property changes.
        /// </summary>
        public event EventHandler<PropertyChangedEventArgs<bool>> IsMouseOverChanged;

        // Gates IsMouseOverChanged. It is set true in the constructor and not changed anywhere in
        // this class.
        private bool _throwIsMouseOverChanged;

        // Raises IsMouseOverChanged with typed old and new values, then refreshes the common
        // visual state either way.
        private static void OnIsMouseOverPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var ctrl = d as C1TabControl;
            if (ctrl.IsMouseOverChanged != null && ctrl._throwIsMouseOverChanged)
            {
                ctrl.IsMouseOverChanged(ctrl, new PropertyChangedEventArgs<bool>
                {
                    OldValue = (bool)e.OldValue,
                    NewValue = (bool)e.NewValue
                });
            }
            ctrl.ChangeVisualStateCommon(true);
        }

        internal bool ForceMouseOver
        {
            get { return (bool)GetValue(ForceMouseOverProperty); }
            set { SetValue(ForceMouseOverProperty, value); }
        }

        // Reruns the common state logic, so while ForceMouseOver is true the control stays in
        // MouseOver even when the pointer leaves.
        private static void OnForceMouseOverPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var ctrl = d as C1TabControl;
            ctrl.ChangeVisualStateCommon(true);
        }
        #endregion

        #region Template Parts
        // Template parts are null until OnApplyTemplate finds them and are replaced each time a
        // template is applied. Several methods use them without checking once a template is in
        // place.
        internal C1TabPanel _elementTabPanel;
        internal Button _elementCloseButton;
        internal ContentPresenter _elementSelectedItemContent;
        internal Button _elementPreviousButton;
        internal Button _elementNextButton;
        // True only after a template applied without part errors. UpdateCloseButtons checks it
        // before touching the parts.
        internal bool _isLoaded;

        /// <summary>
        /// When overridden in a derived class, is invoked whenever application code
        /// or internal processes (such as a rebuilding layout pass) call ApplyTemplate.
        /// In simplest terms, this means the method is called just before a UI element
        /// displays in an application. For more information, see Remarks.
        /// </summary>
        /// <remarks>
        /// Use this virtual method to add handling for when the template is applied.
        /// Template validation should not happen in this method, or before this 
        /// method. This method is a notification that the template was successfully
        /// applied. You cannot guarantee that the entire tree of templated parts has
        /// been applied at the time this event is raised.
        /// 
        /// Default style and control template design guidance recommends that control
        /// presentation state is set by visual states. For more information see 
        /// System.Windows.VisualStateManager.
        /// 
        /// For example, the Calendar class does not have a control template immediately
        /// upon construction. The process of applying all template settings typically
        /// includes many steps. Some visual objects that result from application of
        /// a template might not be expected by your control's OnApplyTemplate 
        /// implementation. If you want to affect specific parts of the template, use the 
        /// System.Windows.Controls.Control.GetTemplateChild(System.String) method to 
        /// individually get a specific template part. A template part is identified
        /// for such cases with the System.Windows.TemplatePartAttribute attribute which
        /// is applied at the class level.
        /// </remarks>
        public override void OnApplyTemplate()
        {
            // The old parts are unhooked first, while the fields still point at them, so their
            // handlers come off the elements they were attached to.
            OnBeforeApplyTemplate();

            // Each part lookup lets VerifyTemplateChild record any problem in this string. The
            // string is checked only after every part has been tried, so one message can name all
            // the problems.
            string errors = string.Empty;
            base.OnApplyTemplate();
            // Set before the lookups and cleared again below if any part is missing.
            _isLoaded = true;

            _elementTabPanel = GetTemplateChild<C1TabPanel>(TabPanelElementName, true, ref errors);
            if (_elementTabPanel != null)
            {
                InitializeTabPanelPart();
            }

            _elementCloseButton = GetTemplateChild<Button>(CloseButtonElementName, true, ref errors);
            if (_elementCloseButton != null)
            {
                InitializeCloseButtonPart();
            }

            _elementSelectedItemContent = GetTemplateChild<ContentPresenter>(SelectedItemContentElementName, true, ref errors);
            if (_elementSelectedItemContent != null)
            {
                InitializeSelectedItemContentPart();
            }

            _elementPreviousButton = GetTemplateChild<Button>(PreviousButtonElementName, true, ref errors);
            if (_elementPreviousButton != null)
            {
                InitializePreviousButtonPart();
            }

            _elementNextButton = GetTemplateChild<Button>(NextButtonElementName, true, ref errors);
            if (_elementNextButton != null)
            {
                InitializeNextButtonPart();
            }

            // The menu is not required, so a template without it still applies, and
            // UpdateMenuItems returns early while it is null.
            _elementMenu = GetTemplateChild<C1Menu>(MenuElementName, false, ref errors);
            if (_elementMenu != null)
            {
                InitializeMenuPart();
            }

            // A faulty template throws at run time. In a designer the error is swallowed, so the
            // design surface can still show the control; only the setup in OnAfterApplyTemplate is
            // skipped.
            if (!string.IsNullOrEmpty(errors))
            {
                _isLoaded = false;
                if (!DesignerProperties.GetIsInDesignMode(this))
                {
                    throw new InvalidOperationException(string.Format(CultureInfo.InvariantCulture, "Template cannot be applied to C1TabControl.\nDetails: {0}", errors));
                }
            }
            else
            {
                ChangeVisualStateShape(false);
                ChangeVisualStateCommon(false);
                OnAfterApplyTemplate();
            }
        }

        /// <summary>
        /// Searches for the specified object and returns it if found.
        /// </summary>
        /// <typeparam name="T">Type of the child we are looking.</typeparam>
        /// <param name="childName">Name of the child we are looking for.</param>
        /// <param name="required">Template part required or not.</param>
        /// <param name="errors">List of errors that will be shown if there is any problem.</param>
        /// <returns>The template child we're asking for, or null.</returns>
        private T GetTemplateChild<T>(string childName, bool required, ref string errors)
            where T : class
        {
            // Returns null when the part is missing or of another type; whether that counts as an
            // error depends on required.
            var child =
                GetTemplateChild(childName);
            ApplyTemplateHelper.VerifyTemplateChild(typeof(T), "template part",
                childName, child, required, ref errors);
            return child as T;
        }

        /// <summary>
        /// Searches for the specified resource and returns it if found.
        /// </summary>
        /// <typeparam name="T">Type of the child we are looking.</typeparam>
        /// <param name="root">Parent object where the resource should be found.</param>
        /// <param name="resourceName">Name of the resource we are looking for.</param>
        /// <param name="required">Template part required or not.</param>
        /// <param name="errors">List of errors that will be shown if there is any problem.</param>
        /// <returns>The resource we're asking for, or null.</returns>
        private static T GetTemplateChildResource<T>(FrameworkElement root, string resourceName, bool required, ref string errors)
            where T : class
        {
            // Looks the name up in the given element's Resources dictionary rather than in the
            // template.
            var child = root.Resources[resourceName];
            ApplyTemplateHelper.VerifyTemplateChild(typeof(T), "resource",
                resourceName, child, required, ref errors);
            return child as T;
        }


        private static Storyboard GetTemplateChildResource(FrameworkElement root, string resourceName, bool required, ref string errors)
        {
            return GetTemplateChildResource<Storyboard>(root, resourceName, required, ref errors);
        }
        // IsMouseOver is a UIElement property whose metadata is not changed here, so its changes
        // are caught in OnPropertyChanged and passed to the mouse-over handler.
        protected override void OnPropertyChanged(DependencyPropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);
            if (e.Property == UIElement.IsMouseOverProperty)
            {
                OnIsMouseOverPropertyChanged(this, e);
            }
        }

        #endregion
    }
}
