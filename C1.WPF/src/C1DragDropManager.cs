using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Animation;

namespace C1.WPF
{
    /// <summary>
    /// Helper class that manages drag-and-drop operations in a WPF application.
    /// </summary>
    public class C1DragDropManager
    {
        #region ** fields
        /// <summary>
        /// Each source maps to the modifier keys and effect it was registered with; a source is in
        /// here only while its mouse handlers are attached.
        /// </summary>
        private DragSourceDictionary _sources = new DragSourceDictionary();
        private List<UIElement> _targets = new List<UIElement>();
        private int _dragThreshold = 8;
        private int _scrollEdge = 5;
        private int _scrollStep = 10;
        private int _scrollDelay = 120;
        private bool _autoScroll = true;
        private UIElement _source;                       // the element being dragged (but moved to the adorner layer)
        private UIElement _target;                       // the element we're dragging over
        private DragDropEffect _effect;                  // the effect that's being applied
        private Point _ptOffset;                         // mouse offset within source
        private Canvas _canvas;                          // Canvas placed in the adorner layer
        private UIElementAdorner _adorner;               // adorner that shows the dragging element
        private AdornerLayer _adornerLayer;              // AdornerLayer where we place our adorner (might be higher up in the tree)
        private Button _keyMonitor = null;                 // used to monitor key events without stealing the source's focus
        private Control _saveFocus = null;               // saves the focused element prior to drag/drop op
        private Border _sourceMarker = null;             // border around the drag source
        private Border _targetMarker = null;             // border around the drop target
        private Border _sourceMarkerParent = null;       // parent of the source border (to apply transforms)
        private Border _targetMarkerParent = null;       // parent of the target border (to apply transforms)
        private MouseEventArgs _lastMouseEvent;          // last move event - used to update effect when target changes
        private UIElement _eDown = null;                 // element where the MouseDown event occurred
        private Point _ptDown;                           // element and point where the MouseDown event occurred (used to filter out small drags)
        private ScrollViewer _userScroller;              // user-provided auto-scroll container
        private Storyboard _sbScroll;                    // animation used for auto-scrolling
        #endregion

        #region ** interface

        /// <summary>
        /// Removes all registered drop targets.
        /// </summary>
        public void ClearTargets()
        {
            // Iterate over a copy because RegisterDropTarget removes from _targets, and changing a
            // List while enumerating it throws.
            foreach (var target in new List<UIElement>(_targets))
            {
                RegisterDropTarget(target, false);
            }
        }

        /// <summary>
        /// Removes all registered drag sources.
        /// </summary>
        public void ClearSources()
        {
            // Iterate over a copy because RegisterDragSource removes entries from _sources during
            // the loop.
            foreach (var source in new List<UIElement>(_sources.Keys))
            {
                // Passing DragDropEffect.None only unregisters, so the source is removed and not
                // added back.
                RegisterDragSource(source, DragDropEffect.None, ModifierKeys.None);
            }
        }

        /// <summary>
        /// Registers/unregisters a potential drop target.
        /// </summary>
        /// <param name="target">Target element.</param>
        /// <param name="register">Whether to add or remove the target from the list.</param>
        public void RegisterDropTarget(UIElement target, bool register)
        {
            // Registering twice adds the target once, and unregistering an unknown target does
            // nothing.
            var index = _targets.IndexOf(target);
            if (register)
            {
                if (index < 0)
                {
                    _targets.Add(target);
                }
            }
            else
            {
                if (index > -1)
                {
                    _targets.RemoveAt(index);
                }
            }
        }

        /// <summary>
        /// Registers/unregisters a potential drag source.
        /// </summary>
        /// <param name="source">Source element.</param>
        /// <param name="effect">Whether the source can be dragged and the effect that dragging it has.</param>
        /// <param name="keys">Keyboard shortcut to start the drag operation.</param>
        public void RegisterDragSource(UIElement source, DragDropEffect effect, ModifierKeys keys)
        {
            // remove from dictionary
            if (_sources.ContainsKey(source))
            {
                // Handlers are always detached first, so registering a source again replaces its
                // keys and effect without attaching a second set of handlers.
                _sources.Remove(source);
                C1MouseHelper.RemoveEventHandler(source, "MouseLeftButtonDown", new MouseButtonEventHandler(source_MouseLeftButtonDown));
                C1MouseHelper.RemoveEventHandler(source, "MouseMove", new MouseEventHandler(source_MouseMove));
                C1MouseHelper.RemoveEventHandler(source, "LostMouseCapture", new MouseEventHandler(source_LostMouseCapture));
                C1MouseHelper.RemoveEventHandler(source, "MouseLeftButtonUp", new MouseButtonEventHandler(source_MouseLeftButtonUp));
            }

            // register source
            if (effect != DragDropEffect.None)
            {
                // A source is registered only for a non-None effect, so None acts as "unregister".
                _sources[source] = new DragSourceInfo(keys, effect);
                C1MouseHelper.AddEventHandler(source, "MouseLeftButtonDown", new MouseButtonEventHandler(source_MouseLeftButtonDown));
                C1MouseHelper.AddEventHandler(source, "MouseMove", new MouseEventHandler(source_MouseMove));
                C1MouseHelper.AddEventHandler(source, "LostMouseCapture", new MouseEventHandler(source_LostMouseCapture));
                C1MouseHelper.AddEventHandler(source, "MouseLeftButtonUp", new MouseButtonEventHandler(source_MouseLeftButtonUp));
            }
        }

        /// <summary>
        /// Gets or sets the number of pixels the mouse must be moved before a drag operation is triggered.
        /// </summary>
        [DefaultValue(8)]
        public int DragThreshold
        {
            get { return _dragThreshold; }
            set { _dragThreshold = value; }
        }
        #endregion
        #region ** drag/drop operations
        /// <summary>
        /// Climbs to the outermost adorner layer, so the drag canvas paints over every nested
        /// layer. It returns null only when the element has no adorner layer at all.
        /// </summary>
        static AdornerLayer TopMostAdornerLayer(Visual v)
        {
            // oldLayer keeps the last layer found, so it can be returned when the parent has no
            // layer above it.
            AdornerLayer adornerLayer = AdornerLayer.GetAdornerLayer(v), oldLayer;
            for (; ; )
            {
                if (adornerLayer == null)
                {
                    return null;
                }
                var vparent = VisualTreeHelper.GetParent(adornerLayer) as Visual;
                if (vparent == null)
                {
                    return adornerLayer;
                }
                oldLayer = adornerLayer;
                adornerLayer = AdornerLayer.GetAdornerLayer(vparent);
                if (adornerLayer == null)
                {
                    return oldLayer;
                }
            }
        }

        /// <summary>
        /// Causes a drag/drop operation to start for the specified element.
        /// </summary>
        /// <param name="source">Source element.</param>
        /// <param name="e">Event arguments that triggered the event.</param>
        /// <param name="effect">Drag operation that's occurring.</param>
        public void DoDragDrop(UIElement source, MouseEventArgs e, DragDropEffect effect)
        {
            // init current op
            _effect = effect;
            // _source and _effect must be set before OnDragStart, because the event args are built
            // from them.
            _source = source;

            // create popup
            CreatePopup();

            // fit target marker to source size + margins
            var margin = _targetMarker.BorderThickness;
            // The target marker is sized once per drag: the source size plus the border on each
            // side.
            var sz = GetElementSize(source);
            _targetMarker.Width = sz.Width + margin.Left + margin.Right;
            _targetMarker.Height = sz.Height + margin.Top + margin.Bottom;

            // raise drag start event before calculating mouse offset on source
            OnDragStart(e);
            // A DragStart handler can cancel the drag by setting the effect to None or the source
            // to null; ApplyEventParameterValues copies these back into the fields.
            if (_effect == DragDropEffect.None || _source == null)
            {
                return;
            }
            // With no mouse event there is no start point, so both markers stay hidden and the
            // grab offset is zero.
            if (e != null)
            {
                UpdateSourceMarkerPosition();
                // The grab offset is taken after DragStart because a handler may have replaced the
                // source.
                _ptOffset = e.GetPosition(_source);
                UpdateDropMarkerPosition(e);
                _sourceMarkerParent.Visibility = Visibility.Visible;
                _targetMarkerParent.Visibility = Visibility.Visible;
            }
            else
            {
                _sourceMarkerParent.Visibility = Visibility.Collapsed;
                _targetMarkerParent.Visibility = Visibility.Collapsed;
                _ptOffset = new Point(0, 0);
            }

            // create adorner
            _adornerLayer = TopMostAdornerLayer(_source);
            if (_adornerLayer != null)
            {
                // The adorner is added only when an adorner layer exists; Finish removes it only
                // in that case too.
                _adorner = new UIElementAdorner(_adornerLayer, _canvas);
                _adornerLayer.Add(_adorner);
            }

            // initialize canvas, save focus
            _canvas.TryCaptureMouse();
            // The focused control is saved so Finish can give focus back after the invisible key
            // monitor takes it.
            _saveFocus = PlatformIndependent.GetKeyboardFocusedElement() as Control;
            _keyMonitor.KeyDown += _canvas_KeyUpDown;
            _keyMonitor.KeyUp += _canvas_KeyUpDown;
            _keyMonitor.IsTabStop = true;
            // The key monitor takes focus so Escape and Ctrl/Shift reach _canvas_KeyUpDown during
            // the drag.
            _keyMonitor.Focus();

            // call MouseMove event handler to initialize effect; without a mouse event the first
            // move does that
            if (e != null)
                _canvas_MouseMove(_canvas, e);
        }
        #endregion
        #region ** auto-scrolling

        /// <summary>
        /// Gets or sets whether the container should scroll automatically during drag-and-drop operations.
        /// </summary>
        [DefaultValue(true)]
        public bool AutoScroll
        {
            get { return _autoScroll; }
            set { _autoScroll = value; }
        }

        /// <summary>
        /// Gets or sets the distance from the start or end of the container that should trigger scrolling.
        /// </summary>
        [DefaultValue(5)]
        public int AutoScrollEdge
        {
            get { return _scrollEdge; }
            set { _scrollEdge = value; }
        }

        /// <summary>
        /// Gets or sets how far the control should scroll each time.
        /// </summary>
        [DefaultValue(10)]
        public int AutoScrollStep
        {
            get { return _scrollStep; }
            set { _scrollStep = value; }
        }

        /// <summary>
        /// Gets or sets the time interval (in milliseconds) between repeated auto-scroll steps.
        /// </summary>
        [DefaultValue(120)]
        public int AutoScrollDelay
        {
            get { return _scrollDelay; }
            set
            {
                _scrollDelay = value;
                if (_sbScroll != null)
                {
                    // Changes the running timer's interval right away. Negative values become 0.
                    _sbScroll.Duration = new Duration(TimeSpan.FromMilliseconds(Math.Max(0, value)));
                }
            }
        }
        #endregion

        #region ** sandbox object model (need to expose these so users can explicitly customize markers)

        /// <summary>
        /// Gets the <see cref="Canvas"/> used to draw the source and target markers.
        /// </summary>
        /// <remarks>
        /// You may use this for custom markers but generally you should use the default markers which are easier customized.
        /// </remarks>
        public Canvas Canvas
        {
            get
            {
                CreatePopup(); // create popup if necessary
                return _canvas;
            }
        }

        /// <summary>
        /// Gets the default <see cref="Border"/> used as the source marker (under the drag source).
        /// </summary>
        public Border SourceMarker
        {
            get
            {
                CreatePopup(); // create popup if necessary
                return _sourceMarker;
            }
        }

        /// <summary>
        /// Gets the default <see cref="Border"/> used as the target marker (under the drop target).
        /// </summary>
        public Border TargetMarker
        {
            get
            {
                CreatePopup(); // create popup if necessary
                return _targetMarker;
            }
        }
        #endregion

        #region ** implementation
        // manage drag/drop operations
        void source_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // check drag keys
            DragSourceInfo sourceInfo;
            var source = sender as UIElement;
            // Every required modifier must be held. A source registered with ModifierKeys.None
            // matches any key state.
            if (_sources.TryGetValue(source, out sourceInfo) && (Keyboard.Modifiers & sourceInfo.Keys) == sourceInfo.Keys)
            {
                // remember mouse down point
                if (source.TryCaptureMouse())
                {
                    // The press is remembered only if capture succeeds, so moves outside the
                    // source still reach source_MouseMove.
                    _eDown = source;
                    _ptDown = e.GetPosition(null);
                }
            }
        }
        void source_MouseMove(object sender, MouseEventArgs e)
        {
            // check drag keys
            DragSourceInfo sourceInfo;
            if (sender == _eDown && _sources.TryGetValue(sender as UIElement, out sourceInfo) && (Keyboard.Modifiers & sourceInfo.Keys) == sourceInfo.Keys)
            {
                // get current mouse point in pixels
                var ptCur = e.GetPosition(null);

                // if mouse moved more than some threshold, start dragging
                if (Math.Abs(ptCur.X - _ptDown.X) + Math.Abs(ptCur.Y - _ptDown.Y) > DragThreshold)
                {
                    // Source capture is released and _eDown cleared before the canvas takes
                    // capture in DoDragDrop.
                    _eDown.ReleaseMouseCapture();
                    _eDown = null;
                    DoDragDrop((UIElement)sender, e, sourceInfo.Effect);
                }
            }
        }
        void source_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            if (sender == _eDown)
            {
                // Releasing capture raises LostMouseCapture, which clears _eDown, so a click
                // without a drag never starts one.
                _eDown.ReleaseMouseCapture();
            }
        }
        void source_LostMouseCapture(object sender, MouseEventArgs e)
        {
            if (e.OriginalSource == _eDown)
            {
                _eDown = null;
            }
        }

        void _canvas_MouseMove(object sender, MouseEventArgs e)
        {
            // Saved so key presses and the scroll timer can replay the latest position.
            _lastMouseEvent = e;
            UIElement target = null;

            // find drop target among registered elements
            var roots = GetRoots();
            foreach (var r in roots)
            {
                // this is a little tricky because we've got the drag/drop elements in the adorner
                //  painted over the target, so we have to hit-test them and find the targets
                var hit = (FrameworkElement)r.HitTestProjectionWorkaround(e.GetPosition(r)).FirstOrDefault();
                // Walks from the hit element up through its parents, so the innermost registered
                // target wins over a registered ancestor.
                foreach (FrameworkElement p in new[] { hit }.Concat(hit.GetAllParents()))
                {
                    if (_targets.Contains(p))
                    {
                        target = p;
                        break;
                    }
                }
                if (target != null)
                {
                    break;
                }
            }

            // update target, fire Enter/Leave events
            if (_target != target)
            {
                // Leave is raised while _target still holds the old target, and Enter only after
                // _target is set to the new one, so each event gets the right element.
                if (_target != null)
                {
                    OnDragLeave(e);
                }
                _target = target;
                if (_target != null)
                {
                    OnDragEnter(e);
                }
            }

            // fire DragOver if on target
            if (_target != null)
            {
                OnDragOver(e);
            }

            // take care of auto-scrolling
            PerformAutoScroll(e, roots);

            // show drop hint
            var effect = _target == null ? DragDropEffect.None : _effect;
            switch (effect)
            {
                case DragDropEffect.None:
                    // A faded marker and the default cursor show that the current spot is not a
                    // valid drop.
                    _targetMarker.Opacity = 0.25;
                    _canvas.Cursor = null;
                    break;
                case DragDropEffect.Move:
                case DragDropEffect.Copy:
                    _targetMarker.Opacity = 1.0;
                    _canvas.Cursor = System.Windows.Input.Cursors.Hand;
                    break;
            }
            // update drop marker position
            UpdateDropMarkerPosition(e);
            _targetMarkerParent.Visibility = Visibility.Visible;
        }

        // Gets the topmost element's parent, assuming there can be Popups (Window is a Popup)
        static UIElement GetTopMostParent(UIElement element, Dictionary<DependencyObject, DependencyObject> parentsCache)
        {
            // Walks up the visual tree. Where the visual parent is null, it follows the logical
            // Popup parent so targets inside popups reach their own root.
            DependencyObject ret = element;
            for (;;)
            {
                DependencyObject parent;
                // The cache is shared across all targets in one GetRoots call, so common ancestors
                // are looked up only once.
                if (!parentsCache.TryGetValue(ret, out parent))
                {
                    parent = VisualTreeHelper.GetParent(ret);
                    parentsCache.Add(ret, parent);
                }

                if (parent is UIElement)
                {
                    ret = parent;
                }
                else if (parent != null)
                {
                    ret = parent;
                }
                else //there is no visual parent, try Popup parent
                {
                    var fe = ret as FrameworkElement;
                    if (fe != null && fe.Parent is Popup)
                    {
                        ret = fe.Parent;
                    }
                    else
                    {
                        break;
                    }
                }
            }

            // Returns null when the top object is not a UIElement.
            if (ret is UIElement)
            {
                return (UIElement)ret;
            }
            else
            {
                return null;
            }
        }

        UIElement[] GetRoots()
        {
            var ret = new Dictionary<UIElement, object>();
            var parentsCache = new Dictionary<DependencyObject, DependencyObject>();

            foreach (var t in _targets)
            {
                var root = (FrameworkElement)GetTopMostParent(t, parentsCache);

                bool isVisibleRoot;
                // An open Popup is replaced by its child for hit-testing. Closed popups, hidden
                // windows and any other roots are skipped, so targets under them can never be hit.
                if (root is Popup)
                {
                    var popup = (Popup)root;
                    if (popup.IsOpen)
                    {
                        isVisibleRoot = true;
                        root = (FrameworkElement)popup.Child;
                    }
                    else
                    {
                        isVisibleRoot = false;
                    }
                }
                else if (root is Window)
                {
                    var window = (Window)root;
                    isVisibleRoot = window.IsVisible;
                }
                else
                {
                    isVisibleRoot = false;
                }

                if (isVisibleRoot)
                {
                    // Dictionary keys remove duplicates when several targets share a root.
                    ret[root] = null;
                }
            }

            return ret.Keys.ToArray();
        }

        void _canvas_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            if (_target != null)
            {
                // Only a drop over a registered target raises DragDrop. Releasing capture then
                // ends the drag through _canvas_LostMouseCapture.
                OnDragDrop(e);
            }
            _canvas.ReleaseMouseCapture();
        }
        void _canvas_LostMouseCapture(object sender, MouseEventArgs e)
        {
            // This also runs right after a drop, so DragLeave follows DragDrop whenever a target
            // was set.
            if (_target != null)
            {
                OnDragLeave(e);
            }
            Finish();
        }
        void _canvas_LayoutUpdated(object sender, EventArgs e)
        {
            // Keeps the source marker over the source when layout moves it, for example during
            // auto-scroll.
            UpdateSourceMarkerPosition();
        }
        void _canvas_KeyUpDown(object sender, KeyEventArgs e)
        {
            switch (e.Key)
            {
                case Key.Escape:
                    if (_target != null)
                    {
                        // Escape raises DragLeave and ends the drag without a drop.
                        OnDragLeave(_lastMouseEvent);
                    }
                    Finish();
                    break;
                case Key.RightCtrl:
                case Key.LeftCtrl:
                case Key.RightShift:
                case Key.LeftShift:
                    // last mouse event will be raised on key-down/up
                    if (_lastMouseEvent != null)
                    {
                        // Replays the last move so handlers can change the effect when Ctrl or
                        // Shift is pressed or released without moving the mouse.
                        _canvas_MouseMove(_canvas, _lastMouseEvent);
                    }
                    break;
            }
        }

        void PerformAutoScroll(MouseEventArgs e, UIElement[] roots)
        {
            // make sure auto-scrolling is enabled
            if (!_autoScroll)
            {
                return;
            }

            // first, attempt user-provided scroller
            if (_userScroller != null)
            {
                PerformAutoScroll(e, _userScroller);
            }
            else // not user-provided, search
            {
                // have to perform this manually because user elements
                // are at the adorner layer, so they don't show up in the hit-test
                foreach (var r in roots)
                {
                    // Every scrollable ScrollViewer under the mouse is tried until one of them
                    // actually scrolls.
                    foreach (var hit in r.HitTestProjectionWorkaround(e.GetPosition(r)))
                    {
                        var scroller = hit as ScrollViewer;
                        if (scroller != null && (scroller.ScrollableHeight > 0 || scroller.ScrollableWidth > 0))
                        {
                            // keep scrolling until user stops or we can't scroll any more
                            if (PerformAutoScroll(e, scroller))
                            {
                                // Leaves only the inner loop; later roots are still tried.
                                break;
                            }
                        }
                    }
                }
            }
        }

        bool PerformAutoScroll(MouseEventArgs e, ScrollViewer scroller)
        {
            // Positions are relative to the scroller, so the edge test uses its ActualWidth and
            // ActualHeight.
            var pt = e.GetPosition(scroller); // mouse position within scroller
            var edge = AutoScrollEdge;        // scroll edges
            // A negative step is treated as zero, which never scrolls.
            var dist = Math.Max(0, AutoScrollStep);   // scroll distance
            var off = new Point(0, 0);

            // get scroll step (x and y directions)        
            off.X = pt.X < edge ? -dist :
                    pt.X > scroller.ActualWidth - edge ? dist :
                    0;
            // With edge 5 and height 200, Y below 5 scrolls up by the step, Y above 195 scrolls
            // down by it, and anything between does not scroll. X works the same way with the
            // width.
            off.Y = pt.Y < edge ? -dist :
                    pt.Y > scroller.ActualHeight - edge ? dist :
                    0;

            // don't keep scrolling forever
            if (off.X != 0 || off.Y != 0)
            {
                // if we can actually scroll, perform the scrolling
                if (ApplyOffset(e, off, scroller))
                {
                    // initialize animation
                    if (_sbScroll == null)
                    {
                        // The storyboard has no animations; it acts as a timer whose Completed
                        // event repeats the scroll after the delay.
                        int delay = Math.Max(0, AutoScrollDelay);
                        _sbScroll = new Storyboard();
                        _sbScroll.Duration = new Duration(TimeSpan.FromMilliseconds(delay));
                        // Completed calls PerformAutoScroll again with the last mouse event. The
                        // loop stops when the mouse leaves the edge, the scroller hits its limit,
                        // or Finish clears _lastMouseEvent.
                        _sbScroll.Completed += _sbScroll_Completed; // keep scrolling until user stops
                    }

                    // start scrolling (will keep scrolling until user stops)
                    _sbScroll.Begin();

                    // done
                    return true;
                }
            }

            // can't scroll
            return false;
        }

        bool ApplyOffset(MouseEventArgs e, Point delta, ScrollViewer scroller)
        {
            // scroll to new offset (if different)
            var cur = new Point(scroller.HorizontalOffset, scroller.VerticalOffset);
            var pt = cur;
            pt.X += delta.X;
            pt.Y += delta.Y;

            // keep in range
            pt.X = Math.Max(0, Math.Min(scroller.ScrollableWidth, pt.X));
            pt.Y = Math.Max(0, Math.Min(scroller.ScrollableHeight, pt.Y));

            // scroll if necessary
            if (scroller.VerticalOffset != pt.Y || scroller.HorizontalOffset != pt.X)
            {
                // scroll
                scroller.ScrollToHorizontalOffset(pt.X);
                scroller.ScrollToVerticalOffset(pt.Y);

                // fire auto-scroll event (reserved for future expansion)
                var args = new DragDropEventArgs(e, _source, _target, _effect, scroller);
                // Raised only when an offset actually changed.
                OnDragAutoScroll(args);
                return true;
            }

            // can't scroll
            return false;
        }
        void _sbScroll_Completed(object sender, EventArgs e)
        {
            // keep scrolling until user stops
            if (_lastMouseEvent != null)
            {
                PerformAutoScroll(_lastMouseEvent, GetRoots());
            }
        }
        #endregion

        #region ** markers
        Size GetElementSize(UIElement e)
        {
            var sz = e.RenderSize;
            // Falls back to the Actual size when RenderSize is 0 x 0.
            if (sz.Width == 0 && sz.Height == 0 && e is FrameworkElement)
            {
                var fe = e as FrameworkElement;
                sz = new Size(fe.ActualWidth, fe.ActualHeight);
            }
            return sz;
        }
        void CreatePopup()
        {
            if (_canvas == null)
            {
                // create popup for target marker
                _canvas = new Canvas();
                // The canvas is made very large so it can receive mouse input anywhere while it
                // holds capture.
                _canvas.Width = _canvas.Height = 30000; // so we can capture the entire screen
                _canvas.MouseMove += _canvas_MouseMove;
                _canvas.MouseLeftButtonUp += _canvas_MouseLeftButtonUp;
                _canvas.LostMouseCapture += _canvas_LostMouseCapture;
                _canvas.LayoutUpdated += _canvas_LayoutUpdated;

                // add key monitor button
                _keyMonitor = new Button();
                // The button is invisible but focusable, so it can receive key events without
                // showing anything.
                _keyMonitor.Opacity = 0;
                _keyMonitor.IsTabStop = true;
                _canvas.Children.Add(_keyMonitor);

                // add marker for source
                _sourceMarker = new Border();
                // Semi-transparent blue for the source marker; the target marker below is opaque
                // orange.
                Color cs = Color.FromArgb(224, 110, 160, 215);
                _sourceMarker.Background = GetMarkerBrush(cs);
                _sourceMarker.BorderBrush = new SolidColorBrush(cs);
                _sourceMarker.BorderThickness = new Thickness(3);
                _sourceMarker.CornerRadius = new CornerRadius(3);

                _sourceMarkerParent = new Border();
                _sourceMarkerParent.Child = _sourceMarker;
                _canvas.Children.Add(_sourceMarkerParent);

                // add marker for target
                _targetMarker = new Border();
                Color ct = Color.FromArgb(255, 254, 180, 86);
                _targetMarker.Background = GetMarkerBrush(ct);
                _targetMarker.BorderBrush = new SolidColorBrush(ct);
                _targetMarker.BorderThickness = new Thickness(3);
                _targetMarker.CornerRadius = new CornerRadius(3);

                _targetMarkerParent = new Border();
                _targetMarkerParent.Child = _targetMarker;
                _canvas.Children.Add(_targetMarkerParent);

                // don't want these objects to prevent mouse hit-test
                _sourceMarkerParent.IsHitTestVisible = false;
                _targetMarkerParent.IsHitTestVisible = false;
            }
        }
        Brush GetMarkerBrush(Color c)
        {
            var br = new LinearGradientBrush();
            br.StartPoint = new Point(0, 0);
            br.EndPoint = new Point(0, 1);
            for (int i = 0; i < 3; i++)
            {
                var gs = new GradientStop();
                // Alpha is 50, 100, 50 at offsets 0, 0.5 and 1, so the fill is most opaque in the
                // middle.
                gs.Color = Color.FromArgb((byte)(i * (2 - i) * 50 + 50), c.R, c.G, c.B);
                gs.Offset = i / 2.0;
                br.GradientStops.Add(gs);
            }
            return br;
        }
        void UpdateSourceMarkerPosition()
        {
            if (_source == null) return;

            // find source point relative to the canvas
            var ptSrc = _source.C1TransformToVisual(PlatformIndependent.C1GetRootVisual(_source)).Transform(new Point());
            var bThk = _sourceMarker.BorderThickness;
            // Shifted by the border thickness so the inside of the border lines up with the
            // source's edges.
            _sourceMarkerParent.SetValue(Canvas.LeftProperty, ptSrc.X - bThk.Left);
            _sourceMarkerParent.SetValue(Canvas.TopProperty, ptSrc.Y - bThk.Top);
            var szSrc = GetElementSize(_source);
            _sourceMarker.Width = szSrc.Width + bThk.Left + bThk.Right;
            _sourceMarker.Height = szSrc.Height + bThk.Top + bThk.Bottom;

            // hide if clipped away inside a container
            _sourceMarker.Clip = null;
            var rcClip = ((FrameworkElement)_source).GetAccumulatedClip();
            // Collapsed when the accumulated clip has no width or height, so a source scrolled out
            // of view shows no marker.
            _sourceMarkerParent.Visibility =
                rcClip.Width == 0 || rcClip.Height == 0
                ? Visibility.Collapsed
                : Visibility.Visible;
        }
        void UpdateDropMarkerPosition(MouseEventArgs e)
        {
            if (e != null)
            {
                var ptCur = e.GetPosition(PlatformIndependent.C1GetRootVisual((UIElement)e.OriginalSource));
                // Subtracting the grab offset keeps the target marker at the same spot under the
                // cursor where the source was grabbed.
                _targetMarkerParent.SetValue(Canvas.LeftProperty, ptCur.X - _ptOffset.X);
                _targetMarkerParent.SetValue(Canvas.TopProperty, ptCur.Y - _ptOffset.Y);
            }
        }
        void Finish()
        {
            // get rid of state variables
            _eDown = null;

            // get rid of adorner
            if (_adorner != null)
            {
                _adorner.Dispose();
                if (_adornerLayer != null)
                {
                    _adornerLayer.Remove(_adorner);
                }
            }
            _adorner = null;
            // Clearing _lastMouseEvent also ends the auto-scroll loop at its next Completed.
            _source = _target = null;
            _lastMouseEvent = null;
            _canvas.Cursor = null;
            _keyMonitor.KeyDown -= _canvas_KeyUpDown;
            _keyMonitor.KeyUp -= _canvas_KeyUpDown;

            // restore focus
            if (_saveFocus != null)
            {
                // Gives focus back to the control that had it before the drag, if it was a
                // Control.
                _saveFocus.Focus();
            }
        }
        #endregion

        #region ** object model
        // internal class used to combine ModifierKeys and DragDropEffect
        // in the sources dictionary
        class DragSourceInfo
        {
            /// <summary>
            /// All of these modifiers must be held to start a drag from this source.
            /// </summary>
            public readonly ModifierKeys Keys;      // keys required to start d/d
            public DragDropEffect Effect;           // effect of d/d operation
            public DragSourceInfo(ModifierKeys keys, DragDropEffect effect)
            {
                Keys = keys;
                Effect = effect;
            }
        }

        // dictionary that maps drag sources to their drag information
        class DragSourceDictionary : Dictionary<UIElement, DragSourceInfo>
        {
        }
        #endregion

        #region DragDropEvent

        /// <summary>
        /// Occurs when the drag/drop operation starts.
        /// </summary>
        public event DragDropEventHandler DragStart;
        /// <summary>
        /// Raises the <see cref="DragStart"/> event.
        /// </summary>
        /// <param name="e">Parameter value to construct the <see cref="DragDropEventArgs"/> object that will be sent to the event handler.</param>
        protected virtual void OnDragStart(MouseEventArgs e)
        {
            if (DragStart != null)
            {
                var ea = new DragDropEventArgs(e, _source, _target, _effect, _userScroller);
                DragStart(this, ea);
                ApplyEventParameterValues(ea);
            }
        }

        /// <summary>
        /// Occurs when the mouse cursor initially enters a potential target (<see cref="C1DragDropManager"/> registered with the <see cref="RegisterDropTarget"/> method)
        /// These elements can reside in a Popup or peer window at the 1st level, the enter event is not raised from embedded or parent windows.
        /// </summary>
        public event DragDropEventHandler DragEnter;
        /// <summary>
        /// Raises the <see cref="DragEnter"/> event.
        /// </summary>
        /// <param name="e">Parameter value to construct the <see cref="DragDropEventArgs"/> object that will be sent to the event handler.</param>
        protected virtual void OnDragEnter(MouseEventArgs e)
        {
            if (DragEnter != null)
            {
                var ea = new DragDropEventArgs(e, _source, _target, _effect, _userScroller);
                DragEnter(this, ea);
                ApplyEventParameterValues(ea);
            }
        }

        /// <summary>
        /// Occurs when the mouse cursor hovers over a potential drop target (<see cref="C1DragDropManager"/> registered with the <see cref="RegisterDropTarget"/> method)
        /// </summary>
        public event DragDropEventHandler DragOver;
        /// <summary>
        /// Raises the <see cref="DragOver"/> event.
        /// </summary>
        /// <param name="e">Parameter value to construct the <see cref="DragDropEventArgs"/> object that will be sent to the event handler.</param>
        protected virtual void OnDragOver(MouseEventArgs e)
        {
            if (DragOver != null)
            {
                var ea = new DragDropEventArgs(e, _source, _target, _effect, _userScroller);
                DragOver(this, ea);
                ApplyEventParameterValues(ea);
            }
        }

        /// <summary>
        /// Occurs when the mouse cursor leave a potential drop target without dropping (<see cref="C1DragDropManager"/> registered with the <see cref="RegisterDropTarget"/> method)
        /// </summary>
        public event DragDropEventHandler DragLeave;
        /// <summary>
        /// Raises the <see cref="DragLeave"/> event.
        /// </summary>
        /// <param name="e">Parameter value to construct the <see cref="DragDropEventArgs"/> object that will be sent to the event handler.</param>
        protected virtual void OnDragLeave(MouseEventArgs e)
        {
            if (DragLeave != null)
            {
                var ea = new DragDropEventArgs(e, _source, _target, _effect, _userScroller);
                DragLeave(this, ea);
                ApplyEventParameterValues(ea);
            }
        }

        /// <summary>
        /// Occurs when it's time to drop the element on a target 
        /// (mouse button released while positioned over a valid drop target; use <see cref="RegisterDropTarget"/> method to register potential drop targets)
        /// </summary>
        public event DragDropEventHandler DragDrop;
        /// <summary>
        /// Raises the <see cref="DragDrop"/> event.
        /// </summary>
        /// <param name="e">Parameter value to construct the <see cref="DragDropEventArgs"/> object that will be sent to the event handler.</param>
        protected virtual void OnDragDrop(MouseEventArgs e)
        {
            if (DragDrop != null)
            {
                var ea = new DragDropEventArgs(e, _source, _target, _effect, _userScroller);
                DragDrop(this, ea);
                ApplyEventParameterValues(ea);
            }
        }

        /// <summary>
        /// Occurs when a drag-drop operation scrolls the scroll viewer.
        /// </summary>
        /// <remarks>
        /// This event is reserved for future expansion.
        /// </remarks>
        public event DragDropEventHandler DragAutoScroll;
        /// <summary>
        /// Raises the <see cref="DragAutoScroll"/> event.
        /// </summary>
        /// <param name="e">Parameter value to construct the <see cref="DragDropEventArgs"/> object that will be sent to the event handler.</param>
        protected virtual void OnDragAutoScroll(DragDropEventArgs e)
        {
            if (DragAutoScroll != null)
            {
                DragAutoScroll(this, e);
            }
        }
        private void ApplyEventParameterValues(DragDropEventArgs ea)
        {
            // Handlers can replace the effect, source, target or scroller; the values are copied
            // back so the rest of the drag uses them.
            _effect = ea.Effect;
            _source = ea.DragSource;
            _target = ea.DropTarget;
            // A ScrollViewer set here becomes the only auto-scroll container until a handler
            // clears it.
            _userScroller = ea.ScrollViewer;
        }
        #endregion
    }
}
