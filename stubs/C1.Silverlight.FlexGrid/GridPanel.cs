// Stand-in for the grid core's cell panels (the grid's ColumnHeaders and its cells): builds each visible
// cell through the grid's cell factory and lays the cells out in fixed-size slots.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace C1.Silverlight.FlexGrid
{
    public class GridPanel : Panel
    {
        const double ColumnWidth = 120, RowHeight = 24;
        readonly C1FlexGrid _grid;
        readonly CellType _cellType;
        readonly Dictionary<FrameworkElement, CellRange> _ranges = new Dictionary<FrameworkElement, CellRange>();
        readonly Dictionary<FrameworkElement, int> _slots = new Dictionary<FrameworkElement, int>();
        ICellFactory _factory;
        int _slotCount;

        internal GridPanel(C1FlexGrid grid, CellType cellType, RowCollection rows)
        {
            _grid = grid;
            _cellType = cellType;
            Rows = rows;
        }

        public RowCollection Rows { get; private set; }

        // disposes the cells through the factory that made them and builds them again
        public void Invalidate()
        {
            foreach (var cell in _ranges.Keys)
            {
                _factory.DisposeCell(_grid, _cellType, cell);
            }
            _ranges.Clear();
            _slots.Clear();
            Children.Clear();
            _factory = _grid.GetCellFactory();
            _slotCount = 0;
            // Unlike the library's panels, which create elements only for the cells scrolled into
            // view, this stub builds an element for every column of every visible row.
            for (int r = 0; r < Rows.Count; r++)
            {
                if (!Rows[r].Visible)
                {
                    continue;
                }
                for (int c = 0; c < _grid.Columns.Count; c++)
                {
                    var range = new CellRange(r, c);
                    var cell = _factory.CreateCell(_grid, _cellType, range);
                    _ranges[cell] = range;
                    _slots[cell] = _slotCount;
                    Children.Add(cell);
                }
                _slotCount++;
            }
            InvalidateMeasure();
        }

        public FrameworkElement GetCellElement(CellRange range)
        {
            return _ranges.Where(p => p.Value.Equals(range)).Select(p => p.Key).FirstOrDefault();
        }

        protected override Size MeasureOverride(Size availableSize)
        {
            foreach (UIElement cell in Children)
            {
                cell.Measure(new Size(ColumnWidth, RowHeight));
            }
            return new Size(_grid.Columns.Count * ColumnWidth, _slotCount * RowHeight);
        }

        protected override Size ArrangeOverride(Size finalSize)
        {
            foreach (var p in _ranges)
            {
                p.Key.Arrange(new Rect(p.Value.Column * ColumnWidth, _slots[p.Key] * RowHeight, ColumnWidth, RowHeight));
            }
            return finalSize;
        }
    }
}
