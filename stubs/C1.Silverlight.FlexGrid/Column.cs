// Stand-in for the grid core's Column and the grid's column collection.
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Reflection;
using System.Windows.Data;

namespace C1.Silverlight.FlexGrid
{
    public class Column
    {
        public Type DataType { get; set; }
        public C1FlexGrid Grid { get; internal set; }
        public int Index { get { return Grid == null ? -1 : Grid.Columns.IndexOf(this); } }
        // null for an unbound column
        public PropertyInfo PropertyInfo { get; set; }
        public string ColumnName { get; set; }
        public string BoundPropertyName { get; set; }
        public string Format { get; set; }
        public Binding Binding { get; set; }
    }

    public class ColumnCollection : Collection<Column>
    {
        readonly C1FlexGrid _grid;

        internal ColumnCollection(C1FlexGrid grid)
        {
            _grid = grid;
        }

        // a column is found by its name, else by the property it is bound to
        public Column this[string name]
        {
            get { return this.FirstOrDefault(c => c.ColumnName == name) ?? this.FirstOrDefault(c => c.BoundPropertyName == name); }
        }

        public bool Contains(string name)
        {
            return this[name] != null;
        }

        protected override void InsertItem(int index, Column item)
        {
            item.Grid = _grid;
            base.InsertItem(index, item);
        }
    }
}
