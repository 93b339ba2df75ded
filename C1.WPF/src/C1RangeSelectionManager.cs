using System;
using System.Collections.Generic;
using System.Linq;

namespace C1.WPF
{
    /// <summary>
    /// Selection over item positions (0..n-1) for the Single, Multiple and Extended modes; None
    /// selects nothing. Raises SelectionChanged whenever the selected set changes.
    /// </summary>
    internal class C1RangeSelectionManager
    {
        private readonly List<int> _selected = new List<int>();
        private C1SelectionMode _mode = C1SelectionMode.Single;
        private int? _current;
        private int _anchor = -1;

        public event EventHandler<SelectionChangedEventArgs<int>> SelectionChanged;

        /// <summary>
        /// Narrowing the mode drops what it cannot hold: Single keeps the current item, None keeps
        /// nothing.
        /// </summary>
        public C1SelectionMode SelectionMode
        {
            get { return _mode; }
            set
            {
                _mode = value;
                var keep = new List<int>(_selected);
                if (value == C1SelectionMode.None)
                    keep.Clear();
                else if (value == C1SelectionMode.Single && keep.Count > 1)
                    keep = new List<int> { SelectedItem.Value };
                SetSelection(keep, SelectedItem);
            }
        }

        /// <summary>
        /// The selected positions in ascending order.
        /// </summary>
        public IEnumerable<int> SelectedItems
        {
            get { return _selected.OrderBy(i => i).ToList(); }
        }

        /// <summary>
        /// The position selected last, or the first selected one when that was deselected; null
        /// when nothing is selected.
        /// </summary>
        public int? SelectedItem
        {
            get
            {
                if (_current.HasValue && _selected.Contains(_current.Value))
                    return _current;
                return _selected.Count > 0 ? _selected.Min() : (int?)null;
            }
        }

        /// <summary>
        /// Called when the item at <paramref name="index"/> is clicked or has its IsSelected set;
        /// in Extended mode the Ctrl and Shift keys held decide how the selection changes.
        /// </summary>
        public void HandleSelectionChange(int index, bool isSelected)
        {
            bool extended = _mode == C1SelectionMode.Extended;
            HandleSelectionChange(index, isSelected, extended && KeyboardUtil.Ctrl, extended && KeyboardUtil.Shift);
        }

        /// <summary>
        /// Single: the item alone. Multiple: a click on a selected item takes it out, on another
        /// adds it. Extended: the item alone and it becomes the anchor; with Ctrl it toggles; with
        /// Shift the range from the anchor replaces the selection, with Ctrl+Shift it is added.
        /// Deselecting takes the item out in every mode.
        /// </summary>
        internal void HandleSelectionChange(int index, bool isSelected, bool ctrl, bool shift)
        {
            var next = new List<int>(_selected);
            if (!isSelected)
            {
                next.Remove(index);
                SetSelection(next, _current);
                return;
            }
            switch (_mode)
            {
                case C1SelectionMode.None:
                    return;
                case C1SelectionMode.Single:
                    next = new List<int> { index };
                    break;
                case C1SelectionMode.Multiple:
                    if (!next.Remove(index))
                        next.Add(index);
                    break;
                case C1SelectionMode.Extended:
                    if (shift)
                    {
                        int anchor = _anchor == -1 ? index : _anchor;
                        if (!ctrl)
                            next.Clear();
                        for (int i = Math.Min(anchor, index); i <= Math.Max(anchor, index); i++)
                        {
                            if (!next.Contains(i))
                                next.Add(i);
                        }
                        _anchor = anchor;
                    }
                    else
                    {
                        if (!ctrl)
                            next = new List<int> { index };
                        else if (!next.Remove(index))
                            next.Add(index);
                        _anchor = index;
                    }
                    break;
            }
            SetSelection(next, index);
        }

        public void ClearSelection()
        {
            _anchor = -1;
            SetSelection(new List<int>(), null);
        }

        private void SetSelection(List<int> next, int? current)
        {
            var removed = _selected.Except(next).ToList();
            var added = next.Except(_selected).ToList();
            int? oldCurrent = SelectedItem;
            _selected.Clear();
            _selected.AddRange(next);
            _current = current;
            if ((removed.Count > 0 || added.Count > 0 || oldCurrent != SelectedItem) && SelectionChanged != null)
                SelectionChanged(this, new SelectionChangedEventArgs<int>(removed, added));
        }
    }
}
