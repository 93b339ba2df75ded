using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;

namespace C1.WPF
{
    /// <summary>
    /// Binding, mouse capture, hit-test and layout helpers used by the controls.
    /// </summary>
    public static class C1ExtensionMethods
    {
        /// <summary>
        /// Makes the binding read the property that <paramref name="path"/> names on
        /// <paramref name="source"/>, e.g. <c>new Binding().From(tab, x => x.Header)</c>.
        /// </summary>
        public static Binding From<T>(this Binding binding, T source, Expression<Func<T, object>> path)
        {
            binding.Source = source;
            binding.Path = new PropertyPath(GetPath(path.Body));
            return binding;
        }

        public static BindingExpressionBase SetBinding<T>(this FrameworkElement element, DependencyProperty property, T source, Expression<Func<T, object>> path)
        {
            return element.SetBinding(property, new Binding().From(source, path));
        }

        // "A.B" for x => x.A.B; value-type properties come wrapped in a conversion to object.
        private static string GetPath(System.Linq.Expressions.Expression body)
        {
            var unary = body as UnaryExpression;
            if (unary != null)
                body = unary.Operand;
            var member = body as MemberExpression;
            if (member == null)
                throw new ArgumentException("The path must name a property: " + body);
            if (member.Expression is ParameterExpression)
                return member.Member.Name;
            return GetPath(member.Expression) + "." + member.Member.Name;
        }

        public static Visibility ToVisibility(this bool visible)
        {
            return visible ? Visibility.Visible : Visibility.Collapsed;
        }

        // As in Silverlight, capture held by another element (a pressed button or text box) is not taken.
        public static bool TryCaptureMouse(this UIElement element)
        {
            return (Mouse.Captured == null || Mouse.Captured == element) && element.CaptureMouse();
        }

        /// <summary>
        /// The elements under a point given in the coordinates of the subtree's root visual,
        /// top-most first, each followed by its ancestors up to the subtree. The adorner layer,
        /// which holds the drag canvas painted over everything, is not hit.
        /// </summary>
        public static IEnumerable<UIElement> HitTestProjectionWorkaround(this UIElement subtree, Point ptInRootCoords)
        {
            var root = subtree.C1GetRootVisual();
            var pt = root == subtree ? ptInRootCoords : root.TransformToVisual(subtree).Transform(ptInRootCoords);
            var result = new List<UIElement>();
            VisualTreeHelper.HitTest(subtree,
                d => d is AdornerLayer ? HitTestFilterBehavior.ContinueSkipSelfAndChildren : HitTestFilterBehavior.Continue,
                hit =>
                {
                    for (var d = hit.VisualHit; d != null; d = d == subtree ? null : VisualTreeHelper.GetParent(d))
                    {
                        var element = d as UIElement;
                        if (element != null && !result.Contains(element))
                            result.Add(element);
                    }
                    return HitTestResultBehavior.Continue;
                },
                new PointHitTestParameters(pt));
            return result;
        }

        public static Size ActualSize(this FrameworkElement element)
        {
            return new Size(element.ActualWidth, element.ActualHeight);
        }

        public static Orientation Opposite(this Orientation orientation)
        {
            return orientation == Orientation.Horizontal ? Orientation.Vertical : Orientation.Horizontal;
        }

        /// <summary>
        /// Takes the element out of the panel, content, decorator or items that hold it.
        /// </summary>
        public static void RemoveFromParent(this FrameworkElement element)
        {
            var parent = element.Parent ?? VisualTreeHelper.GetParent(element);
            if (parent is Panel)
                ((Panel)parent).Children.Remove(element);
            else if (parent is ContentControl)
                ((ContentControl)parent).Content = null;
            else if (parent is ContentPresenter)
                ((ContentPresenter)parent).Content = null;
            else if (parent is Decorator)
                ((Decorator)parent).Child = null;
            else if (parent is ItemsControl)
                ((ItemsControl)parent).Items.Remove(element);
        }

        /// <summary>
        /// The element's ancestors, nearest first: visual parents, or the logical parent where
        /// there is no visual one (the child of a popup).
        /// </summary>
        public static IEnumerable<FrameworkElement> GetAllParents(this FrameworkElement element)
        {
            DependencyObject current = element;
            while (current != null)
            {
                var fe = current as FrameworkElement;
                var parent = VisualTreeHelper.GetParent(current);
                current = parent ?? (fe != null ? fe.Parent : null);
                if (current is FrameworkElement)
                    yield return (FrameworkElement)current;
            }
        }

        /// <summary>
        /// The transform from the element to <paramref name="visual"/>, or to its root visual when
        /// that is null.
        /// </summary>
        public static GeneralTransform C1TransformToVisual(this UIElement element, DependencyObject visual)
        {
            return element.TransformToVisual((Visual)visual ?? element.C1GetRootVisual());
        }

        /// <summary>
        /// The part of the element that the clips of the element and its ancestors leave visible,
        /// in the element's coordinates; 0 x 0 when it is clipped away.
        /// </summary>
        public static Rect GetAccumulatedClip(this FrameworkElement element)
        {
            var rect = new Rect(0, 0, element.ActualWidth, element.ActualHeight);
            for (DependencyObject d = element; d != null && !rect.IsEmpty; d = VisualTreeHelper.GetParent(d))
            {
                var visual = d as Visual;
                var clip = visual != null ? VisualTreeHelper.GetClip(visual) : null;
                if (clip != null)
                    rect.Intersect(visual.TransformToVisual(element).TransformBounds(clip.Bounds));
            }
            return rect.IsEmpty ? new Rect() : rect;
        }
    }
}
