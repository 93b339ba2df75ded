using System;
using System.Collections.Generic;

namespace C1.Silverlight.FlexGrid
{
    /// <summary>
    /// Passes the values that are in its list; with an empty list it is inactive and passes everything.
    /// </summary>
    public class ValueFilter
    {
        List<object> _values = new List<object>();
        HashSet<object> _lookup = new HashSet<object>();

        // the list holds the cells' own values, so matching needs no conversion to the column type
        public ValueFilter(Type dataType)
        {
        }

        /// <summary>
        /// The accepted values, with <see cref="NullValue.Value"/> for null cells; setting null empties the
        /// list, and the getter never returns null.
        /// </summary>
        public IEnumerable<object> Values
        {
            get { return _values; }
            set
            {
                _values = value == null ? new List<object>() : new List<object>(value);
                _lookup = new HashSet<object>(_values);
            }
        }

        public bool IsActive
        {
            get { return _values.Count > 0; }
        }

        public void Clear()
        {
            Values = null;
        }

        public bool Apply(object value)
        {
            return !IsActive || _lookup.Contains(value ?? NullValue.Value);
        }
    }
}
