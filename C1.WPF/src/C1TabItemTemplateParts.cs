using C1.WPF;
using System;
using System.ComponentModel;
using System.Globalization;
using System.Windows;
using System.Windows.Automation.Peers;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Ink;
using System.Windows.Interop;
using System.Windows.Markup;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Shapes;
using System.Windows.Threading;

namespace C1.WPF
{
    /// <summary>
    /// Border of a tab item of the C1TabControl. It switches its visual state according to its shape.
    /// </summary>
    [TemplateVisualState(GroupName = "ShapeStates", Name = "Sloped")]
    [TemplateVisualState(GroupName = "ShapeStates", Name = "Rectangle")]
    [TemplateVisualState(GroupName = "ShapeStates", Name = "Rounded")]
    [TemplateVisualState(GroupName = "ShapeStates", Name = "Ribbon")]

    public class C1TabItemBorder : ContentControl
    {
        internal bool _isLoaded = false;

        /// <summary>
        /// Identifies the Shape dependency property.
        /// </summary>
        public static readonly DependencyProperty ShapeProperty =
            DependencyProperty.Register(
                "Shape",
                typeof(C1TabItemShape),
                typeof(C1TabItemBorder),
                new PropertyMetadata(OnShapePropertyChanged));

        /// <summary>
        /// Change to the correct visual state for the current shape.
        /// </summary>
        /// <param name="useTransitions">
        /// true to use transitions when updating the visual state, false to
        /// snap directly to the new visual state.
        /// </param>
        protected void ChangeVisualStateShape(bool useTransitions)
        {
            // Each shape value matches exactly one branch, so at most one state in ShapeStates is
            // entered. A shape with no branch leaves the current state unchanged, and the template
            // then keeps whatever look it had before.
            if (Shape == C1TabItemShape.Sloped)
            {
                VisualStateManager.GoToState(this, "Sloped", useTransitions);
            }
            if (Shape == C1TabItemShape.Ribbon)
            {
                VisualStateManager.GoToState(this, "Ribbon", useTransitions);
            }
            if (Shape == C1TabItemShape.Rectangle)
            {
                VisualStateManager.GoToState(this, "Rectangle", useTransitions);
            }
            if (Shape == C1TabItemShape.Rounded)
            {
                VisualStateManager.GoToState(this, "Rounded", useTransitions);
            }
        }
		public C1TabItemShape Shape
        {
            get { return (C1TabItemShape)GetValue(ShapeProperty); }
            set { SetValue(ShapeProperty, value); }
        }

        private static void OnShapePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            C1TabItemBorder item = d as C1TabItemBorder;
            // The state changes on every shape change, even before the template is applied.
            // GoToState finds no groups at that point, so the Loaded handler and OnApplyTemplate
            // apply the state again without transitions.
            item.ChangeVisualStateShape(true);
        }

        /// <summary>
        /// Identifies the CornerRadius dependency property.
        /// </summary>
        public static readonly DependencyProperty CornerRadiusProperty =
            DependencyProperty.Register("CornerRadius", typeof(double), typeof(C1TabItemBorder),
            new PropertyMetadata(15d));

        /// <summary>
        /// Gets or sets a value that represents the corner radius.
        /// </summary>
        /// <value>The corner radius.</value>
        public double CornerRadius
        {
            get
            {
                return (double)GetValue(CornerRadiusProperty);
            }
            set
            {
                SetValue(CornerRadiusProperty, value);
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="C1TabItemBorder"/> class.
        /// </summary>
        public C1TabItemBorder()
        {
            DefaultStyleKey = typeof(C1TabItemBorder);
            // The shape may be set before the template exists. Re-applying it on Loaded with no
            // transitions makes the first visible frame show the right shape instead of animating
            // into it.
            Loaded += (s, e) => ChangeVisualStateShape(false);
        }

        /// <summary>
        /// Builds the visual tree for the <see cref="C1TabItemBorder"/> control when a new template is applied.
        /// </summary>
        public override void OnApplyTemplate()
        {
            // This stays empty here, so the throwing branch below is never taken, and every
            // template is accepted and marks the border as loaded.
            string validationMessage = string.Empty;

            base.OnApplyTemplate();

            _isLoaded = true;            
            if (validationMessage != string.Empty)
            {
                // presenter can't support this template
                _isLoaded = false;
                if (!DesignerProperties.GetIsInDesignMode(this))
                {                    
                    throw new InvalidOperationException(
                        string.Format(
                        CultureInfo.InvariantCulture,
                        "Template cannot be applied to C1TabItemBorder.\nDetails: {0}",
                        validationMessage));
                }
            }
            else
            {
                // When a template is newly applied it starts with no state in the shape group, so
                // the current shape is snapped on without animation.
                ChangeVisualStateShape(false);
            }
        }
    }

    /// <summary>
    /// Adjust border clip for Sloped Shape.
    /// </summary>
    public class C1TabItemBorderClipConverter : IValueConverter
    {
        #region IValueConverter Members

        object IValueConverter.Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            Thickness thickness = (Thickness)value;
            // Only the top edge is cut off, by the top border thickness. The width and height of
            // 999 are set large enough that the right and bottom sides are not clipped for normal
            // tab sizes. For example, a thickness top of 2 gives a clip of (0, 2, 999, 999).
            return new Rect(0, thickness.Top, 999, 999);
        }

        object IValueConverter.ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }

        #endregion
    }

    /// <summary>
    /// Adjust border margin for Selected tab.
    /// </summary>
    public class C1SlopedBorderAdjustConverter : IValueConverter
    {
        #region IValueConverter Members

        object IValueConverter.Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            Thickness thickness = (Thickness)value;
            // Half the top thickness is pulled out on the left, right and bottom, and nothing is
            // pulled out on the top. For example, a top of 4 gives a margin of (-2, 0, -2, -2).
            double adjustment = thickness.Top * -0.5;
            return new Thickness(adjustment, 0, adjustment, adjustment);
        }

        object IValueConverter.ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }

        #endregion
    }





    /// <summary>
    /// Presenter of a tab item of the C1TabControl. It switches its visual states according to selection, tab strip placement and mouse over.
    /// </summary>
    [TemplateVisualState(GroupName = "TabStripPlacementStates", Name = "TopTabStripPlacement")]
    [TemplateVisualState(GroupName = "SelectionStates", Name = "Selected")]
    [TemplateVisualState(GroupName = "SelectionStates", Name = "Unselected")]
    [TemplateVisualState(GroupName = "TabStripPlacementStates", Name = "LeftTabStripPlacement")]
    [TemplateVisualState(GroupName = "CommonStates", Name = "Disabled")]
    [TemplateVisualState(GroupName = "TabStripPlacementStates", Name = "RightTabStripPlacement")]
    [TemplateVisualState(GroupName = "TabStripPlacementStates", Name = "BottomTabStripPlacement")]
    [TemplateVisualState(GroupName = "CommonStates", Name = "MouseOver")]
    [TemplateVisualState(GroupName = "CommonStates", Name = "Normal")]

    public class C1TabItemPresenter : ContentControl
    {
        internal bool _isLoaded = false;

        /// <summary>
        /// Identifies the IsSelected dependency property.
        /// </summary>
        public static readonly DependencyProperty IsSelectedProperty =
            DependencyProperty.Register(
                "IsSelected",
                typeof(bool),
                typeof(C1TabItemPresenter),
                new PropertyMetadata(OnIsSelectedPropertyChanged));

        /// <summary>
        /// Change to the correct visual state for the current selection.
        /// </summary>
        /// <param name="useTransitions">
        /// true to use transitions when updating the visual state, false to
        /// snap directly to the new visual state.
        /// </param>
        protected void ChangeVisualStateSelection(bool useTransitions)
        {
            // The presenter always passes through Unselected first, so turning ShowSelectedCues
            // off while selected takes it back to the unselected look. It enters Selected only
            // when both flags are true.
            VisualStateManager.GoToState(this, "Unselected", useTransitions);

            if (IsSelected && ShowSelectedCues)
            {
                VisualStateManager.GoToState(this, "Selected", useTransitions);
            }
        }
        public bool IsSelected
        {
            get { return (bool)GetValue(IsSelectedProperty); }
            set { SetValue(IsSelectedProperty, value); }
        }

        private static void OnIsSelectedPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            C1TabItemPresenter item = d as C1TabItemPresenter;
            // Selection and ShowSelectedCues both go through the same method, so the Selected
            // state stays equal to IsSelected && ShowSelectedCues whichever one changes.
            item.ChangeVisualStateSelection(true);
        }

        /// <summary>
        /// Identifies the TabShape dependency property.
        /// </summary>
        public static readonly DependencyProperty TabShapeProperty =
            DependencyProperty.Register("TabShape", typeof(C1TabItemShape), typeof(C1TabItemPresenter),

        null);

		public C1TabItemShape TabShape
        {
            get { return (C1TabItemShape)GetValue(TabShapeProperty); }
            set { SetValue(TabShapeProperty, value); }
        }

        /// <summary>
        /// Identifies the CornerRadius dependency property.
        /// </summary>
        public static readonly DependencyProperty CornerRadiusProperty =
            DependencyProperty.Register("CornerRadius", typeof(double), typeof(C1TabItemPresenter),
            new PropertyMetadata(15d));

        /// <summary>
        /// Gets or sets a value that represents the corner radius.
        /// </summary>
        /// <value>The corner radius.</value>
        public double CornerRadius
        {
            get
            {
                return (double)GetValue(CornerRadiusProperty);
            }
            set
            {
                SetValue(CornerRadiusProperty, value);
            }
        }

        /// <summary>
        /// Identifies the TabStripPlacement dependency property.
        /// </summary>
        public static readonly DependencyProperty TabStripPlacementProperty =
            DependencyProperty.Register("TabStripPlacement", typeof(Dock), typeof(C1TabItemPresenter),
            new PropertyMetadata(OnTabStripPlacementPropertyChanged));

        /// <summary>
        /// Change to the correct visual state for the current tab strip placement.
        /// </summary>
        /// <param name="useTransitions">
        /// true to use transitions when updating the visual state, false to
        /// snap directly to the new visual state.
        /// </param>
        protected void ChangeVisualStateTabStripPlacement(bool useTransitions)
        {
            // Dock has exactly these four values, so exactly one placement state is entered each
            // time.
            if (TabStripPlacement == Dock.Right)
            {
                VisualStateManager.GoToState(this, "RightTabStripPlacement", useTransitions);
            }
            if (TabStripPlacement == Dock.Bottom)
            {
                VisualStateManager.GoToState(this, "BottomTabStripPlacement", useTransitions);
            }
            if (TabStripPlacement == Dock.Left)
            {
                VisualStateManager.GoToState(this, "LeftTabStripPlacement", useTransitions);
            }
            if (TabStripPlacement == Dock.Top)
            {
                VisualStateManager.GoToState(this, "TopTabStripPlacement", useTransitions);
            }
        }
		public Dock TabStripPlacement
        {
            get { return (Dock)GetValue(TabStripPlacementProperty); }
            set { SetValue(TabStripPlacementProperty, value); }
        }

        private static void OnTabStripPlacementPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            C1TabItemPresenter item = d as C1TabItemPresenter;
            item.ChangeVisualStateTabStripPlacement(true);
        }

        /// <summary>
        /// Identifies the ShowSelectedCues dependency property.
        /// </summary>
        public static readonly DependencyProperty ShowSelectedCuesProperty =
            DependencyProperty.Register(
                "ShowSelectedCues",
                typeof(bool),
                typeof(C1TabItemPresenter),
                new PropertyMetadata(true, OnShowSelectedCuesPropertyChanged));


        public bool ShowSelectedCues
        {
            get { return (bool)GetValue(ShowSelectedCuesProperty); }
            set { SetValue(ShowSelectedCuesProperty, value); }
        }

        private static void OnShowSelectedCuesPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            C1TabItemPresenter item = d as C1TabItemPresenter;
            item.ChangeVisualStateSelection(true);
        }


        /// <summary>
        /// Occurs when the IsMouseOver value changes.
        /// </summary>
        public event EventHandler<PropertyChangedEventArgs<bool>> IsMouseOverChanged;
        /// <summary>
        /// This is never set to false anywhere in this class. The event therefore fires on every
        /// IsMouseOver change as long as at least one handler is attached.
        /// </summary>
        private bool _throwIsMouseOverChanged = true;

        private static void OnIsMouseOverPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            C1TabItemPresenter item = d as C1TabItemPresenter;
            if (item.IsMouseOverChanged != null && item._throwIsMouseOverChanged)
            {
                // The handlers run before the visual state is updated, so a handler that reads the
                // state still sees the previous look.
                item.IsMouseOverChanged(item, new PropertyChangedEventArgs<bool>() { OldValue = (bool)e.OldValue, NewValue = (bool)e.NewValue });
            }
            item.ChangeVisualStateCommon(true);
        }

        internal static readonly DependencyProperty ForceMouseOverProperty =
            DependencyProperty.Register(
                "ForceMouseOver",
                typeof(bool),
                typeof(C1TabItemPresenter),
                new PropertyMetadata(OnForceMouseOverPropertyChanged));

        internal bool ForceMouseOver
        {
            get { return (bool)GetValue(ForceMouseOverProperty); }
            set { SetValue(ForceMouseOverProperty, value); }
        }

        private static void OnForceMouseOverPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            C1TabItemPresenter item = d as C1TabItemPresenter;
            // ForceMouseOver has no mouse source of its own. Its only effect is to stop
            // ChangeVisualStateCommon from dropping back to Normal, which keeps the hover look
            // while the mouse is elsewhere.
            item.ChangeVisualStateCommon(true);
        }

        protected override void OnPropertyChanged(DependencyPropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);
            // IsMouseOver belongs to UIElement and cannot take a callback here, so changes are
            // caught in OnPropertyChanged and sent on to the local handler.
            if (e.Property == UIElement.IsMouseOverProperty)
            {
                OnIsMouseOverPropertyChanged(this, e);
            }
        }
        /// <summary>
        /// Change to the correct visual state for the enabled and mouse over state.
        /// </summary>
        /// <param name="useTransitions">
        /// true to use transitions when updating the visual state, false to
        /// snap directly to the new visual state.
        /// </param>
        protected void ChangeVisualStateCommon(bool useTransitions)
        {
            // The three checks are not exclusive and run in order. A disabled item goes to
            // Disabled only. An enabled item always enters MouseOver, and then moves on to Normal
            // unless the mouse is over it or ForceMouseOver is set. The final state depends on
            // this order.
            if (!IsEnabled)
            {
                VisualStateManager.GoToState(this, "Disabled", useTransitions);
            }

            if (IsEnabled)
            {
                VisualStateManager.GoToState(this, "MouseOver", useTransitions);
            }

            if (IsEnabled && !IsMouseOver && !ForceMouseOver)
            {
                VisualStateManager.GoToState(this, "Normal", useTransitions);
            }
        }
        /// <summary>
        /// Identifies the MouseOverBrush dependency property.
        /// </summary>
        public static readonly DependencyProperty MouseOverBrushProperty =
            DependencyProperty.Register("MouseOverBrush", typeof(Brush), typeof(C1TabItemPresenter),
            null);

        public Brush MouseOverBrush
        {
            get { return (Brush)GetValue(MouseOverBrushProperty); }
            set { SetValue(MouseOverBrushProperty, value); }
        }

        /// <summary>
        /// Identifies the PressedBrush dependency property.
        /// </summary>
        public static readonly DependencyProperty PressedBrushProperty =
            DependencyProperty.Register("PressedBrush", typeof(Brush), typeof(C1TabItemPresenter),
            null);

        public Brush PressedBrush
        {
            get { return (Brush)GetValue(PressedBrushProperty); }
            set { SetValue(PressedBrushProperty, value); }
        }

        /// <summary>
        /// Identifies the SelectedBackground dependency property.
        /// </summary>
        public static readonly DependencyProperty SelectedBackgroundProperty =
            DependencyProperty.Register("SelectedBackground", typeof(Brush), typeof(C1TabItemPresenter),
            null);

        public Brush SelectedBackground
        {
            get { return (Brush)GetValue(SelectedBackgroundProperty); }
            set { SetValue(SelectedBackgroundProperty, value); }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="C1TabItemPresenter"/> class.
        /// </summary>
        public C1TabItemPresenter()
        {
            _throwIsMouseOverChanged = true;
            DefaultStyleKey = typeof(C1TabItemPresenter);
            // Changes made before loading may have found no template states. All three groups are
            // re-applied without transitions once the control is in the tree.
            Loaded += (s, e) =>
            {
                ChangeVisualStateSelection(false);
                ChangeVisualStateTabStripPlacement(false);
                ChangeVisualStateCommon(false);
            };
            // IsEnabled has no callback of its own in this class, so enabling and disabling are
            // routed here to refresh the CommonStates group.
            IsEnabledChanged += (s, a) => ChangeVisualStateCommon(true);
        }

        /// <summary>
        /// Builds the visual tree for the <see cref="C1TabItemPresenter"/> control when a new template is applied.
        /// </summary>
        public override void OnApplyTemplate()
        {
            // This stays empty here, so the throwing branch is never taken and every template is
            // accepted.
            string validationMessage = string.Empty;

            base.OnApplyTemplate();

            _isLoaded = true;
            if (validationMessage != string.Empty)
            {
                // presenter can't support this template
                _isLoaded = false;
                if (!DesignerProperties.GetIsInDesignMode(this))
                {
                    throw new InvalidOperationException(string.Format(CultureInfo.InvariantCulture, "Template cannot be applied to C1TabItemPresenter.\nDetails: {0}", validationMessage));
                }
            }
            else
            {
                // A new template starts with no states, so all three groups are snapped to the
                // current values.
                ChangeVisualStateSelection(false);
                ChangeVisualStateTabStripPlacement(false);
                ChangeVisualStateCommon(false);
            }
        }




    }
}
