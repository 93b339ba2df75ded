using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace C1.WPF
{
    /// <summary>
    /// Represents internal panel the tab items are attached to.
    /// </summary>
    public class C1TabPanel : Panel
    {
        /// <summary>
        /// Identifies the Orientation dependency property.
        /// </summary>
        public static readonly DependencyProperty OrientationProperty =
            DependencyProperty.Register(
                "Orientation",
                typeof(Orientation),
                typeof(C1TabPanel),
                new PropertyMetadata(OnOrientationPropertyChanged));
        /// <summary>
        /// Identifies the Overlap dependency property.
        /// </summary>
        internal static readonly DependencyProperty OverlapProperty =
            DependencyProperty.Register(
                "Overlap",
                typeof(int),
                typeof(C1TabPanel),
                new PropertyMetadata(OnOverlapPropertyChanged));
        /// <summary>
        /// Identifies the OverlapDirection dependency property.
        /// </summary>
        internal static readonly DependencyProperty OverlapDirectionProperty =
            DependencyProperty.Register(
                "OverlapDirection",
                typeof(C1TabPanelOverlapDirection),
                typeof(C1TabPanel),
                new PropertyMetadata(OnOverlapDirectionPropertyChanged));


        /// <summary>
        /// The count of visible (non-scrolled) items.
        /// </summary>
        internal int VisibleItems { get; set; }
        /// <summary>
        /// Occurs when a the number of visible elements changes.
        /// </summary>
        internal event EventHandler VisibleItemsChanged;

        /// <summary>
        /// Gets or sets the orientation.
        /// </summary>
        /// <value>The orientation.</value>
        public Orientation Orientation
        {
            get { return (Orientation)GetValue(OrientationProperty); }
            set { SetValue(OrientationProperty, value); }
        }

        private static void OnOrientationPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            C1TabPanel panel = d as C1TabPanel;
            Orientation oldValue = (Orientation)e.OldValue;
            Orientation newValue = (Orientation)e.NewValue;

            if (newValue != oldValue)
            {
                panel.InvalidateMeasure();
            }
        }

        internal int Overlap
        {
            get { return (int)GetValue(OverlapProperty); }
            set { SetValue(OverlapProperty, value); }
        }

        private static void OnOverlapPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            C1TabPanel panel = d as C1TabPanel;
            int oldValue = (int)e.OldValue;
            int newValue = (int)e.NewValue;

            if (newValue != oldValue)
            {
                panel.InvalidateMeasure();
            }
        }

        internal C1TabPanelOverlapDirection OverlapDirection
        {
            get { return (C1TabPanelOverlapDirection)GetValue(OverlapDirectionProperty); }
            set { SetValue(OverlapDirectionProperty, value); }
        }

        private static void OnOverlapDirectionPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            C1TabPanel panel = d as C1TabPanel;
            C1TabPanelOverlapDirection oldValue = (C1TabPanelOverlapDirection)e.OldValue;
            C1TabPanelOverlapDirection newValue = (C1TabPanelOverlapDirection)e.NewValue;

            if (newValue != oldValue)
            {
                panel.InvalidateMeasure();
            }
        }

        internal C1TabControl TabControl;

        internal bool _isLoaded;

        /// <summary>
        /// Initializes a new instance of the <see cref="C1TabPanel"/> class.
        /// </summary>
        public C1TabPanel()
        {
            SetCustomDefaultValues();
        }

        private void SetCustomDefaultValues()
        {
            // Set what ever default values you want
            HorizontalAlignment = System.Windows.HorizontalAlignment.Left;
            VerticalAlignment = System.Windows.VerticalAlignment.Top;
        }

        int _startRank = 0;
        internal int StartRank
        {
            get
            {
                return _startRank;
            }
            set
            {
                // Values that are out of range or unchanged are ignored without error, so
                // StartRank always stays within 0 to Children.Count - 1 when it is set through
                // this setter. Note that ArrangeOverride lowers the backing field directly.
                if(_startRank != value && value >= 0 && value < Children.Count)
                {
                    _startRank = value;
                    this.InvalidateArrange();                    
                }

            }
        }


        /// <summary>
        /// When overridden in a derived class, measures the size in layout required for child elements and determines a size for the <see cref="T:System.Windows.FrameworkElement"/>-derived class.
        /// </summary>
        /// <param name="availableSize">The available size that parent elements can give to child elements.</param>
        /// <returns>
        /// The size that this element determines it needs during layout, based on its calculations of child element sizes.
        /// </returns>
        /// <remarks>
        /// MeasureOverride is one of the most important methods for elements in the layout system;
        /// because this is one of the first methods called as part of the layout process on children,
        /// it sets the foundation for the rest of the layout pass. The goal is to calculate the DesiredSize.
        /// This must happen for all the layout process, including the Measure pass.
        /// </remarks>
        protected override Size MeasureOverride(Size availableSize)
        {
            // After Children are arranged we know the actual visible Children (with finalwidth,...).
            // In that case you should set the arrangedWidth and arrangedHeight variables. They are
            // used to determine the width and height from this Panel
            double arrangedWidth = 0;
            double arrangedHeight = 0;

            double totalOverlap = 0;
            int measuredChildren = 0;

            for (int i = 0; i < Children.Count; i++)
            {
                UIElement item = Children[i];

                // Children whose rank is -1 are measured at zero size. Their desired size is still
                // added below if they are Visible, and they are later arranged into an empty rect.
                if (TabControl.Ranking.RankFromIndex(i) == -1)
                    item.Measure(new Size(0, 0));
                else
                    item.Measure(new Size(double.PositiveInfinity, double.PositiveInfinity));

                if (item.Visibility == System.Windows.Visibility.Visible)
                {
                    if (Orientation == Orientation.Horizontal)
                    {
                        arrangedWidth += item.DesiredSize.Width;
                        arrangedHeight = Math.Max(arrangedHeight, item.DesiredSize.Height);
                    }
                    else
                    {
                        arrangedWidth = Math.Max(arrangedWidth, item.DesiredSize.Width);
                        arrangedHeight += item.DesiredSize.Height;
                    }
                    measuredChildren++;
                }
            }

            // Only the gaps between visible neighbours overlap, so n visible tabs lose (n - 1)
            // overlaps. For example, three tabs 80 wide with an overlap of 10 give 240 - 20 = 220.
            totalOverlap = measuredChildren > 1 ? CalcSafeOverlap() * (measuredChildren-1) : 0;

            if (Orientation == Orientation.Horizontal)
            {
                return new Size(
                    Math.Min(availableSize.Width, Math.Max(0,arrangedWidth - totalOverlap)),
                    Math.Min(availableSize.Height, arrangedHeight));
            }
            else
            {
                return new Size(
                    Math.Min(availableSize.Width, arrangedWidth),
                    Math.Min(availableSize.Height, Math.Max(0,arrangedHeight - totalOverlap)));
            }            
        }

        private double CalcSafeOverlap()
        {
            // A negative Overlap is treated as 0. The overlap is also capped at half of the
            // smallest visible tab along the strip. For example, tabs 80 and 30 wide with Overlap
            // 20 give 15, so no tab is more than half covered.
            double result = Math.Max(0, Overlap);
            foreach (UIElement item in this.Children)
            {
                if (item.Visibility == System.Windows.Visibility.Visible)
                {
                    if (Orientation == Orientation.Horizontal)
                        result = Math.Min(result, item.DesiredSize.Width / 2);
                    else
                        result = Math.Min(result, item.DesiredSize.Height / 2);
                }
            }
            return result;
        }
        /// <summary>
        /// Represents the result of child ordering.
        /// </summary>
        private class ArrangementInfo
        {
            public ArrangementInfo(int qty)
            {
                Places = new Rect[qty];
            }
            public Rect[] Places { get; private set; }
            public int ArrangedItems { get; set; }
            public double UsedWidth { get; set; }
            public double UsedHeight { get; set; }

        }
        /// <summary>
        /// When overridden in a derived class, positions child elements and determines a size for a <see cref="T:System.Windows.FrameworkElement"/> derived class.
        /// </summary>
        /// <param name="finalSize">The final area within the parent that this object should use to arrange itself and its children.</param>
        /// <returns>
        /// The actual size that is used after the element is arranged in layout.
        /// </returns>
        /// <remarks>
        /// ArrangeOverride must be called specifically from within the ArrangeCore method of an element inherits from UIElement specifically.
        /// Otherwise, your element will not be arranged and the element finalSize will not be considered.
        /// This ensures the element integrates with the layout system, and enforces the standard behavior of UIElement.ArrangeCore.
        /// If you have no value for return and wish to simply not use return values, return finalSize.
        /// </remarks>
        protected override Size ArrangeOverride(Size finalSize)
        {
            ArrangementInfo result = new ArrangementInfo(Children.Count);

            //arrange items without overlapping; not enough space is set as Panel Actual Size
            if (finalSize.Width > 0 && finalSize.Height > 0)
            {
                double safeOverlap = CalcSafeOverlap();
                bool repeatCalcPlaces = true;
                while (repeatCalcPlaces)
                {
                    repeatCalcPlaces = false;
                    result = CalculatePlaces(finalSize, safeOverlap);

                    //if after place calculation not all visible items are visible - try to fix by shifting StartRank
                    if (result.ArrangedItems < TabControl.Ranking.RankedCount && StartRank > 0)
                    {
                        int previousIndex = TabControl.Ranking.IndexFromRank(StartRank - 1);
                        Size previousSize = new Size();
                        if (previousIndex != -1)
                            previousSize = this.Children[previousIndex].DesiredSize;
                        // This is true when the arranged run reaches the last ranked item, meaning
                        // nothing is cut off at the end.
                        bool lastItemIsArranged = _startRank + result.ArrangedItems == TabControl.Ranking.RankedCount;
                        if(  lastItemIsArranged && 
                            ((Orientation == Orientation.Horizontal && finalSize.Width >= (result.UsedWidth + previousSize.Width - safeOverlap))
                             || (Orientation == Orientation.Vertical && finalSize.Height >= (result.UsedHeight + previousSize.Height - safeOverlap)))
                           )
                        {
                            // The backing field is written directly. The StartRank setter would
                            // invalidate the arrange that is already running.
                            _startRank--;
                            repeatCalcPlaces = true;
                        }
                    }
                }
            }

            for (int i = 0; i < Children.Count; i++)
            {
                int rank = TabControl.Ranking.RankFromIndex(i);                
                // Items with no rank, and ranked items that did not fit, are arranged into an
                // empty rect and so are hidden. Places that were never filled stay as the default
                // empty Rect.
                if (rank == -1) 
                    Children[i].Arrange(new Rect());
                else
                    Children[i].Arrange(result.Places[rank]);
            }


            // The Z-order is reset on every arrange, so the selected tab stays on top after
            // selection or scroll changes.
            SetZIndex();

            // The event is raised on every arrange, even when the count has not changed.
            VisibleItems = result.ArrangedItems;

            if (VisibleItemsChanged != null)
                VisibleItemsChanged(this, EventArgs.Empty);

            return new Size(Math.Max(0,result.UsedWidth),Math.Max(0,result.UsedHeight));

        }
        private ArrangementInfo CalculatePlaces(Size finalSize, double safeOverlap)
        {
            ArrangementInfo result = new ArrangementInfo(Children.Count);
            Point nextLocation = new Point();

            // Places and ArrangedItems are indexed by rank and start at StartRank. Places is also
            // sized by Children.Count, so ranks must stay below Children.Count.
            for (int i = StartRank; i < TabControl.Ranking.RankedCount; i++)
            {
                int index = TabControl.Ranking.IndexFromRank(i);
                if (index == -1)
                {                    
                    // A rank with no child index still counts as arranged, so it does not cut the
                    // run short.
                    result.ArrangedItems++;
                }
                else
                {
                    UIElement item = Children[index];
                    Rect rect = GetRect(nextLocation, item);
                    if (item.Visibility == System.Windows.Visibility.Visible)
                    {
                        if (Orientation == Orientation.Horizontal)
                        {
                            // Each visible item moves the next origin forward by its size minus
                            // the overlap. Collapsed or hidden items keep their slot at the same
                            // origin but take up no space.
                            nextLocation.X += (item.DesiredSize.Width - safeOverlap);
                        }
                        else
                        {
                            nextLocation.Y += (item.DesiredSize.Height - safeOverlap);
                        }
                    }

                    // The overlap is added back, so the fit test uses the true far edge of the
                    // item just placed. For example, with a width of 200, tabs 80 wide and an
                    // overlap of 10, the edges are 80, 150 and 220, so only two tabs fit.
                    if ((Orientation == Orientation.Horizontal && nextLocation.X + safeOverlap > finalSize.Width) ||
                        (Orientation == Orientation.Vertical && nextLocation.Y + safeOverlap > finalSize.Height))
                        break;

                    result.Places[i] = rect;
                    result.ArrangedItems++;
                    if (item.Visibility == System.Windows.Visibility.Visible)
                    {
                        if (Orientation == Orientation.Horizontal)
                        {
                            result.UsedWidth = nextLocation.X + safeOverlap;
                            result.UsedHeight = Math.Max(result.UsedHeight, item.DesiredSize.Height);
                        }
                        else
                        {
                            result.UsedWidth = Math.Max(result.UsedWidth, item.DesiredSize.Width);
                            result.UsedHeight = nextLocation.Y + safeOverlap;
                        }
                    }
                }
            }
            //if there is only invisible items result.UsedWidth|Height is 0 but User expects to be -safeOverlap (to be passed to SizeProperty)
            if (result.UsedWidth < 0 || result.UsedHeight < 0)
            {
                result.UsedWidth = Math.Max(0, result.UsedWidth);
                result.UsedHeight = Math.Max(0, result.UsedHeight);
            }

            return result;
        }
        private void SetZIndex()
        {
            if (Children.Count == 0)
                return;

            int index = TabControl.SelectedIndex;
            // When nothing is selected, the first child is treated as selected for layering.
            if (index == -1) index = 0;
            // A selected tab that is hidden has no rank; the layers then fall away from the first
            // rank.
            int selectedIndexRank = Math.Max(0, TabControl.Ranking.RankFromIndex(index));
            switch (OverlapDirection)
            {
                // With Right, each tab sits above the ones ranked after it, so lower ranks are
                // drawn on top. With Left, it is the reverse.
                case C1TabPanelOverlapDirection.Right:
                    for (int i = 0; i < TabControl.Ranking.RankedCount; i++)
                    {
                        int childIndex = TabControl.Ranking.IndexFromRank(i);
                        SetZIndex(Children[childIndex], Children.Count - i);
                    }
                    break;
                case C1TabPanelOverlapDirection.Left:
                    for (int i = 0; i < TabControl.Ranking.RankedCount; i++)
                    {
                        int childIndex = TabControl.Ranking.IndexFromRank(i);
                        SetZIndex(Children[childIndex], i);
                    }
                    break;
                // The layers fall away on both sides of the selected tab: those before it rise
                // toward it, and those after it fall away from it.
                case C1TabPanelOverlapDirection.RightLeftFromSelected:
                    for (int i = 0; i < selectedIndexRank; i++)
                    {
                        int childIndex = TabControl.Ranking.IndexFromRank(i);
                        SetZIndex(Children[childIndex], Children.Count - selectedIndexRank + i);
                    }
                    for (int i = selectedIndexRank; i < TabControl.Ranking.RankedCount; i++)
                    {
                        int childIndex = TabControl.Ranking.IndexFromRank(i);
                        SetZIndex(Children[childIndex], Children.Count - i + selectedIndexRank);
                    }
                    break;
            }
            // The selected child is always given the highest value, Children.Count, whatever the
            // direction, so it is drawn over its neighbours.
            SetZIndex(Children[index], Children.Count);
        }
        private Rect GetRect(Point nextLocation, UIElement item)
        {
            FrameworkElement fitem = item as FrameworkElement;
            double height, top, width, left;
            height = item.DesiredSize.Height;
            top = nextLocation.Y;
            width = item.DesiredSize.Width;
            left = nextLocation.X;
            if (fitem != null)
            {
                //behavior of VerticalAlignment property has not been changed
                if (this.Orientation == Orientation.Horizontal)
                {
                    // The cross-axis alignment is resolved against the panel's own DesiredSize
                    // from the last measure, not against the final size. Stretch and any other
                    // value fill that height.
                    switch (fitem.VerticalAlignment)
                    {
                        case VerticalAlignment.Top:
                            break;
                        case VerticalAlignment.Bottom:
                            top += this.DesiredSize.Height - item.DesiredSize.Height;
                            break;
                        case VerticalAlignment.Center:
                            top += (this.DesiredSize.Height - item.DesiredSize.Height) / 2;
                            break;
                        case VerticalAlignment.Stretch:
                        default:
                            height = this.DesiredSize.Height;
                            break;
                    }
                }
                //behavior of HorizontalAlignment property has not been changed
                if (this.Orientation == Orientation.Vertical)
                {
                    switch (fitem.HorizontalAlignment)
                    {
                        case HorizontalAlignment.Left:
                            break;
                        case HorizontalAlignment.Center:
                            left += (this.DesiredSize.Width - item.DesiredSize.Width) / 2;
                            break;
                        case HorizontalAlignment.Right:
                            left += this.DesiredSize.Width - item.DesiredSize.Width;
                            break;
                        case HorizontalAlignment.Stretch:
                        default:
                            width = this.DesiredSize.Width;
                            break;
                    }
                }
            }
            // The origin is rounded up to whole pixels so the edges stay sharp. The size is left
            // as it is, so a rect can extend up to one pixel past its measured position.
            return new Rect(Math.Ceiling(left), Math.Ceiling(top), width, height);
        }
    }
}
