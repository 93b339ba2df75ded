/*
 * Holds one column's filter state as a value filter and a condition filter. Both are created for
 * the column's data type, and the filter type starts as Automatic. A value passes only when both
 * filters accept it. The column filter counts as active when either filter is active.
 */
using System;

namespace C1.Silverlight.FlexGrid
{
    public class ColumnFilter
    {
        internal ColumnFilter(Column column)
        {
            Column = column;
            DataType = column.DataType;
            ConditionFilter = new ConditionFilter(DataType);
            ValueFilter = new ValueFilter(DataType);
            FilterType = FilterType.Automatic;
        }

        // properties
        public Column Column { get; internal set; }
        public FilterType FilterType { get; set; }
        public Type DataType { get; internal set; }
        public ConditionFilter ConditionFilter { get; internal set; }
        public ValueFilter ValueFilter { get; internal set; }

        // methods
        public bool IsActive
        {
            get { return ValueFilter.IsActive || ConditionFilter.IsActive; }
        }

        /// <summary>
        /// Only the two filters are reset; FilterType, DataType and Column keep their values.
        /// </summary>
        public void Clear()
        {
            ValueFilter.Clear();
            ConditionFilter.Clear();
        }

        public bool Apply(object value)
        {
            return ValueFilter.Apply(value) && 
                ConditionFilter.Apply(value); // <<B83>> AND condition instead of OR condition
        }
    }
}
