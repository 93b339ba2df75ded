// Stand-in for the grid core's Row, GroupRow and the row collection.
using System;
using System.Collections.ObjectModel;

namespace C1.Silverlight.FlexGrid
{
    public class Row
    {
        bool _visible = true;

        internal Row(object dataItem)
        {
            DataItem = dataItem;
        }

        internal RowCollection Owner { get; set; }
        public object DataItem { get; private set; }

        // the cell value, read from the data item through the column's property
        public object this[Column col]
        {
            // This stub only reads. The library's row indexer can also set a cell's value, which
            // is written through to the data item.
            get { return DataItem != null && col.PropertyInfo != null ? col.PropertyInfo.GetValue(DataItem, null) : null; }
        }

        public bool Visible
        {
            get { return _visible; }
            set
            {
                if (value != _visible)
                {
                    _visible = value;
                    if (Owner != null)
                    {
                        Owner.OnRowsChanged();
                    }
                }
            }
        }
    }

    public class GroupRow : Row
    {
        internal GroupRow(int level)
            : base(null)
        {
            Level = level;
        }

        public int Level { get; private set; }
    }

    public class RowCollection : Collection<Row>
    {
        readonly C1FlexGrid _grid;
        int _deferred;
        bool _changed;

        internal RowCollection(C1FlexGrid grid)
        {
            _grid = grid;
        }

        // the grid is laid out again once, when the last deferral ends, instead of after every change
        public IDisposable DeferNotifications()
        {
            _deferred++;
            return new Deferral(this);
        }

        internal void OnRowsChanged()
        {
            _changed = true;
            if (_deferred == 0 && _grid != null)
            {
                _changed = false;
                _grid.Invalidate();
            }
        }

        protected override void InsertItem(int index, Row item)
        {
            item.Owner = this;
            base.InsertItem(index, item);
        }

        class Deferral : IDisposable
        {
            RowCollection _rows;

            public Deferral(RowCollection rows)
            {
                _rows = rows;
            }

            public void Dispose()
            {
                if (_rows != null && --_rows._deferred == 0 && _rows._changed)
                {
                    _rows.OnRowsChanged();
                }
                _rows = null;
            }
        }
    }
}
