/*
 * Small WPF helpers used by the controls: reading the held modifier keys and the character a key
 * types, switching visual states, collecting template-part errors, queuing work on a dispatcher,
 * finding the top of an element's visual tree, and wrapping mouse handlers so each runs at most
 * once per event. C1MouseHelper alone keeps shared state: two weak tables, keyed by event args and
 * by element, whose entries do not keep those keys alive.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Threading;

namespace C1.WPF
{
    /// <summary>
    /// Modifier state and the text of a key, for the tree's type-ahead search.
    /// </summary>
    public static class KeyboardUtil
    {
        /// <summary>
        /// True whenever Control is among the held modifiers, even together with others: with
        /// Ctrl+Shift held, both Ctrl and Shift are true.
        /// </summary>
        public static bool Ctrl
        {
            get { return (Keyboard.Modifiers & ModifierKeys.Control) != 0; }
        }

        public static bool Shift
        {
            get { return (Keyboard.Modifiers & ModifierKeys.Shift) != 0; }
        }

        /// <summary>
        /// The character a key types (letters in lower case), or null for keys that type none.
        /// </summary>
        public static string GetKeyString(C1KeyEventArgs e)
        {
            Key key = e.Key;
            // Relies on Key.A to Key.Z being consecutive enum values: Key.C is two past Key.A, so
            // it gives 'a' + 2 = 'c'. Shift is not read here, so Shift+C also gives "c".
            if (key >= Key.A && key <= Key.Z)
                return ((char)('a' + (key - Key.A))).ToString();
            // Top-row and numeric-pad digits both map to '0'..'9' by their offset, so Key.D7 and
            // Key.NumPad7 both give "7".
            if (key >= Key.D0 && key <= Key.D9)
                return ((char)('0' + (key - Key.D0))).ToString();
            if (key >= Key.NumPad0 && key <= Key.NumPad9)
                return ((char)('0' + (key - Key.NumPad0))).ToString();
            switch (key)
            {
                case Key.Space: return " ";
                case Key.Add: case Key.OemPlus: return "+";
                case Key.Subtract: case Key.OemMinus: return "-";
                case Key.Multiply: return "*";
                case Key.Divide: return "/";
                case Key.Decimal: case Key.OemPeriod: return ".";
                case Key.OemComma: return ",";
            }
            return null;
        }
    }

    public static class VisualStateHelper
    {
        public static bool GoToState(Control control, string stateName, bool useTransitions)
        {
            // Returns false when the control's template defines no state of that name.
            return VisualStateManager.GoToState(control, stateName, useTransitions);
        }
    }

    public static class ApplyTemplateHelper
    {
        /// <summary>
        /// Appends a line to <paramref name="errors"/> when a required part is missing or a part
        /// has the wrong type.
        /// </summary>
        public static void VerifyTemplateChild(Type expected, string kind, string name, object child, bool required, ref string errors)
        {
            // A missing part only counts when it is required; an optional part that is null adds
            // nothing.
            if (child == null)
            {
                if (required)
                    errors += string.Format(CultureInfo.InvariantCulture, "Missing required {0} '{1}'.\n", kind, name);
            }
            else if (!expected.IsInstanceOfType(child))
            {
                // Each message ends in a newline, so repeated calls with the same errors string
                // build one line per problem, e.g. "The part 'Header' must be a Button, not a
                // Border."
                errors += string.Format(CultureInfo.InvariantCulture, "The {0} '{1}' must be a {2}, not a {3}.\n", kind, name, expected.Name, child.GetType().Name);
            }
        }
    }

    public static class PlatformIndependent
    {
        public static void BeginInvoke(Dispatcher dispatcher, Action action)
        {
            // Queues the action and returns at once, without waiting for it to run.
            dispatcher.BeginInvoke(action);
        }

        public static object GetKeyboardFocusedElement()
        {
            return Keyboard.FocusedElement;
        }

        /// <summary>
        /// The top of the element's visual tree: its window, or the root of its popup.
        /// </summary>
        public static UIElement C1GetRootVisual(this UIElement element)
        {
            DependencyObject current = element;
            UIElement root = element;
            // Walks every ancestor up to the one with no parent, keeping the last UIElement seen
            // and passing over ancestors that are not UIElements. An element with no parent
            // returns itself; a null element returns null.
            while (current != null)
            {
                if (current is UIElement)
                    root = (UIElement)current;
                current = VisualTreeHelper.GetParent(current);
            }
            return root;
        }
    }

    /// <summary>
    /// Adds mouse handlers by event name. A handler receives handled events too, and runs once per
    /// event: on the innermost element it was added to along the event's route.
    /// </summary>
    public static class C1MouseHelper
    {
        /// <summary>
        /// For each event args, the user handlers that have already run for that event. This stops
        /// a handler added on both a child and its parent from running twice for one click.
        /// </summary>
        private static readonly ConditionalWeakTable<RoutedEventArgs, List<Delegate>> _delivered = new ConditionalWeakTable<RoutedEventArgs, List<Delegate>>();
        /// <summary>
        /// For each element, the wrapper made for each (event name, handler) pair, so that
        /// RemoveEventHandler can find the exact delegate it must remove.
        /// </summary>
        private static readonly ConditionalWeakTable<UIElement, Dictionary<Tuple<string, Delegate>, RoutedEventHandler>> _wrappers = new ConditionalWeakTable<UIElement, Dictionary<Tuple<string, Delegate>, RoutedEventHandler>>();

        public static void AddEventHandler(UIElement element, string eventName, Delegate handler)
        {
            var wrappers = _wrappers.GetOrCreateValue(element);
            var key = Tuple.Create(eventName, handler);
            // Adding the same handler for the same event twice on one element is ignored.
            if (wrappers.ContainsKey(key))
                return;
            RoutedEventHandler wrapper = (s, e) =>
            {
                var delivered = _delivered.GetOrCreateValue(e);
                // A later element on the same route finds the handler already recorded for these
                // event args and skips it.
                if (delivered.Contains(handler))
                    return;
                delivered.Add(handler);
                // The handler's own delegate type chooses the cast of the event args, so a
                // MouseButtonEventHandler goes only with a button event.
                if (handler is MouseButtonEventHandler)
                    ((MouseButtonEventHandler)handler)(s, (MouseButtonEventArgs)e);
                else if (handler is MouseEventHandler)
                    ((MouseEventHandler)handler)(s, (MouseEventArgs)e);
                else
                    ((RoutedEventHandler)handler)(s, e);
            };
            wrappers[key] = wrapper;
            // The true argument makes the wrapper run even after an earlier handler has marked the
            // event handled.
            element.AddHandler(GetEvent(eventName), wrapper, true);
        }

        public static void RemoveEventHandler(UIElement element, string eventName, Delegate handler)
        {
            var wrappers = _wrappers.GetOrCreateValue(element);
            var key = Tuple.Create(eventName, handler);
            RoutedEventHandler wrapper;
            // Removing a pair that was never added does nothing.
            if (wrappers.TryGetValue(key, out wrapper))
            {
                wrappers.Remove(key);
                element.RemoveHandler(GetEvent(eventName), wrapper);
            }
        }

        private static RoutedEvent GetEvent(string eventName)
        {
            // Only these four event names are accepted; any other name throws ArgumentException.
            switch (eventName)
            {
                case "MouseLeftButtonDown": return UIElement.MouseLeftButtonDownEvent;
                case "MouseLeftButtonUp": return UIElement.MouseLeftButtonUpEvent;
                case "MouseMove": return UIElement.MouseMoveEvent;
                case "LostMouseCapture": return UIElement.LostMouseCaptureEvent;
            }
            throw new ArgumentException("Unknown mouse event: " + eventName, "eventName");
        }
    }
}
