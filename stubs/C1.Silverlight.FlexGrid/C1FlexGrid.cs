// Stand-in for the grid core's C1FlexGrid: shows the items of ItemsSource in rows, one column per public
// property, with a header row above; its cells come from its cell factory.
using System;
using System.Collections;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Media;

namespace C1.Silverlight.FlexGrid
{
    public class C1FlexGrid : Control
    {
        readonly ScrollViewer _scroll;
        readonly GridPanel _cells;
        readonly CellFactory _defaultFactory = new CellFactory();
        ICellFactory _cellFactory;
        IEnumerable _itemsSource;

        public C1FlexGrid()
        {
            Columns = new ColumnCollection(this);
            Rows = new RowCollection(this);
            var headerRows = new RowCollection(null);
            headerRows.Add(new Row(null));
            ColumnHeaders = new GridPanel(this, CellType.ColumnHeader, headerRows);
            _cells = new GridPanel(this, CellType.Cell, Rows);
            ColumnHeaderBackground = Brushes.Gainsboro;
            HeaderGridLinesBrush = Brushes.Gray;
            _scroll = new ScrollViewer
            {
                HorizontalScrollBarVisibility = ScrollBarVisibility.Auto,
                Content = new StackPanel { Children = { ColumnHeaders, _cells } }
            };
            _scroll.ScrollChanged += (s, e) =>
            {
                if ((e.HorizontalChange != 0 || e.VerticalChange != 0) && ScrollPositionChanging != null)
                {
                    ScrollPositionChanging(this, EventArgs.Empty);
                }
            };
            AddVisualChild(_scroll);
        }

        public event EventHandler LoadedRows;
        public event EventHandler ScrollPositionChanging;

        public ColumnCollection Columns { get; private set; }
        public RowCollection Rows { get; private set; }
        public GridPanel ColumnHeaders { get; private set; }
        public ICollectionView CollectionView { get; private set; }
        public Brush ColumnHeaderForeground { get; set; }
        public Brush ColumnHeaderBackground { get; set; }
        public Brush HeaderGridLinesBrush { get; set; }

        // null restores the default factory
        public ICellFactory CellFactory
        {
            get { return _cellFactory; }
            set
            {
                _cellFactory = value;
                Invalidate();
            }
        }

        public ICellFactory GetCellFactory()
        {
            return _cellFactory ?? _defaultFactory;
        }

        // the items are shown through their default collection view, so filtering the view hides rows
        public IEnumerable ItemsSource
        {
            get { return _itemsSource; }
            set
            {
                if (CollectionView != null)
                {
                    CollectionView.CollectionChanged -= CollectionView_CollectionChanged;
                }
                _itemsSource = value;
                CollectionView = value == null ? null : CollectionViewSource.GetDefaultView(value);
                Columns.Clear();
                var first = value == null ? null : value.Cast<object>().FirstOrDefault();
                if (first != null)
                {
                    foreach (var p in first.GetType().GetProperties())
                    {
                        Columns.Add(new Column
                        {
                            DataType = p.PropertyType,
                            PropertyInfo = p,
                            ColumnName = p.Name,
                            BoundPropertyName = p.Name,
                            Binding = new Binding(p.Name)
                        });
                    }
                }
                if (CollectionView != null)
                {
                    CollectionView.CollectionChanged += CollectionView_CollectionChanged;
                }
                LoadRows();
            }
        }

        public void Invalidate()
        {
            ColumnHeaders.Invalidate();
            _cells.Invalidate();
        }

        // this grid does not edit cells, so there is no pending edit to commit
        public void FinishEditing()
        {
        }

        // row -1 scrolls only horizontally, to the column's header
        public void ScrollIntoView(int row, int col)
        {
            var cell = row < 0
                ? ColumnHeaders.GetCellElement(new CellRange(ColumnHeaders.Rows.Count - 1, col))
                : _cells.GetCellElement(new CellRange(row, col));
            if (cell != null)
            {
                cell.BringIntoView();
            }
        }

        void CollectionView_CollectionChanged(object sender, EventArgs e)
        {
            LoadRows();
        }

        void LoadRows()
        {
            Rows.Clear();
            if (CollectionView != null)
            {
                // Only the view's items become rows. The library's grid also adds a GroupRow for
                // each group when the collection view is grouped, which this stub never does.
                foreach (var item in CollectionView)
                {
                    Rows.Add(new Row(item));
                }
            }
            Invalidate();
            if (LoadedRows != null)
            {
                LoadedRows(this, EventArgs.Empty);
            }
        }

        protected override int VisualChildrenCount
        {
            get { return 1; }
        }

        protected override Visual GetVisualChild(int index)
        {
            return _scroll;
        }

        protected override Size MeasureOverride(Size constraint)
        {
            _scroll.Measure(constraint);
            return _scroll.DesiredSize;
        }

        protected override Size ArrangeOverride(Size arrangeBounds)
        {
            _scroll.Arrange(new Rect(arrangeBounds));
            return arrangeBounds;
        }
    }
}
