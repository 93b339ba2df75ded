using System;
using System.Windows.Controls;

namespace C1.WPF
{
    /// <summary>
    /// Extensions to the Dock enum.
    /// </summary>
    public static class DockExtensions
    {
        /// <summary>
        /// Gets the orientation corresponding to given enum value.
        /// </summary>
        public static Orientation GetOrientation(this Dock dock)
        {
            // Left and Right panes sit side by side, so they lay out horizontally. Top and Bottom
            // panes stack, so they lay out vertically.
            switch (dock)
            {
                case Dock.Left:
                case Dock.Right:
                    return Orientation.Horizontal;
                case Dock.Top:
                case Dock.Bottom:
                    return Orientation.Vertical;
            }

            // Only the four named sides are mapped. Any other value, such as a cast integer, ends
            // here and throws.
            throw new ArgumentException();
        }

        /// <summary>
        /// Gets the opposite of the given enum value.
        /// </summary>
        public static Dock GetOpposite(this Dock dock)
        {
            // The mapping is its own inverse: GetOpposite(GetOpposite(d)) returns d.
            switch (dock)
            {
                case Dock.Left: return Dock.Right;
                case Dock.Top: return Dock.Bottom;

                case Dock.Right: return Dock.Left;
                case Dock.Bottom: return Dock.Top;
            }

            throw new ArgumentException();
        }
    }
}
