/*
 * Combines two conditions into one test on a cell value: Apply checks Condition1 and Condition2
 * and joins the results with AND or OR as AndConditions says. Clear resets both conditions and
 * returns to AND.
 */
using System;

namespace C1.Silverlight.FlexGrid
{
    /// <summary>
    /// Two conditions joined with AND or OR; an inactive condition takes no part, and with both inactive
    /// the filter passes everything.
    /// </summary>
    public class ConditionFilter
    {
        public ConditionFilter(Type dataType)
        {
            DataType = dataType;
            Condition1 = new Condition();
            Condition2 = new Condition();
            AndConditions = true;
        }

        public Type DataType { get; private set; }
        public Condition Condition1 { get; private set; }
        public Condition Condition2 { get; private set; }
        public bool AndConditions { get; set; }

        public bool IsActive
        {
            get { return Condition1.IsActive || Condition2.IsActive; }
        }

        public void Clear()
        {
            Condition1.Clear();
            Condition2.Clear();
            AndConditions = true;
        }

        public bool Apply(object value)
        {
            // AND is used whenever either condition is inactive, because an inactive condition
            // returns true. Under OR it would pass every value: Contains "a" OR None would let "b"
            // through, while AND rejects it.
            if (AndConditions || !Condition1.IsActive || !Condition2.IsActive)
            {
                return Condition1.Apply(value) && Condition2.Apply(value);
            }
            return Condition1.Apply(value) || Condition2.Apply(value);
        }
    }
}
