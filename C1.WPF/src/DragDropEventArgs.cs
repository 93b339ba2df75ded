#if WPF
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace C1.WPF
{
    /// <summary>
    /// Provides event arguments for drag and drop events.
    /// </summary>
    public class DragDropEventArgs : EventArgs
    {
        MouseEventArgs _mouseArgs;

        /// <summary>
        /// Gets the source of the drag action.
        /// </summary>
        public UIElement DragSource { get; internal set; }

        /// <summary>
        /// Gets the target of the drop action.
        /// </summary>
        public UIElement DropTarget { get; internal set; }

        /// <summary>
        /// Gets or sets the effect associated to the drag and drop.
        /// </summary>
        public DragDropEffect Effect { get; set; }

        /// <summary>
        /// Gets or sets the <see cref="ScrollViewer"/> associated to a drag and drop action.
        /// </summary>
        public ScrollViewer ScrollViewer { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="DragDropEventArgs"/> class.
        /// </summary>
        /// <param name="e">The Mouse event arguments.</param>
        /// <param name="source">The source of the drag action.</param>
        /// <param name="target">The target of the drop action.</param>
        /// <param name="effect">The effect associated to the drag and drop.</param>
        /// <param name="scrollViewer">The scroll viewer on which the drag and drop happens.</param>
        public DragDropEventArgs(MouseEventArgs e, UIElement source, UIElement target, DragDropEffect effect, ScrollViewer scrollViewer)
        {
            DragSource = source;
            DropTarget = target;
            Effect = effect;
            ScrollViewer = scrollViewer;
            _mouseArgs = e;
        }

        /// <summary>
        /// Returns the coordinates of the position of the mouse relative to the specified element.
        /// </summary>
        /// <param name="relativeTo">The <see cref="UIElement"/> from which the position of the mouse is calculated.</param>
        /// <returns>The position of the mouse relative to the specified element.</returns>
        public Point GetPosition(UIElement relativeTo)
        {
            return _mouseArgs.GetPosition(relativeTo);
        }
    }
}
#endif
