using System;
using System.Globalization;

namespace C1.Silverlight.FlexGrid
{
    /// <summary>
    /// One operator with its parameter; with <see cref="ConditionOperator.None"/> it is inactive and passes
    /// everything.
    /// </summary>
    public class Condition
    {
        public ConditionOperator Operator { get; set; }
        public object Parameter { get; set; }

        public bool IsActive
        {
            get { return Operator != ConditionOperator.None; }
        }

        internal void Clear()
        {
            Operator = ConditionOperator.None;
            Parameter = null;
        }

        // text operators and text values compare without regard to case
        internal bool Apply(object value)
        {
            switch (Operator)
            {
                case ConditionOperator.None:
                    return true;
                case ConditionOperator.Contains:
                    return GetText(value).IndexOf(GetText(Parameter), StringComparison.CurrentCultureIgnoreCase) >= 0;
                case ConditionOperator.DoesNotContain:
                    return GetText(value).IndexOf(GetText(Parameter), StringComparison.CurrentCultureIgnoreCase) < 0;
                case ConditionOperator.BeginsWith:
                    return GetText(value).StartsWith(GetText(Parameter), StringComparison.CurrentCultureIgnoreCase);
                case ConditionOperator.EndsWith:
                    return GetText(value).EndsWith(GetText(Parameter), StringComparison.CurrentCultureIgnoreCase);
            }
            // null when the two cannot be compared: then they are unequal and neither is greater
            int? cmp = Compare(value, Parameter);
            switch (Operator)
            {
                case ConditionOperator.Equals:
                    return cmp == 0;
                case ConditionOperator.DoesNotEqual:
                    return cmp != 0;
                case ConditionOperator.IsGreaterThan:
                    return cmp > 0;
                case ConditionOperator.IsLessThan:
                    return cmp < 0;
                case ConditionOperator.IsGreaterThanOrEqualTo:
                    return cmp >= 0;
                case ConditionOperator.IsLessThanOrEqualTo:
                    return cmp <= 0;
            }
            return true;
        }

        static string GetText(object value)
        {
            return string.Format(CultureInfo.CurrentUICulture, "{0}", value);
        }

        // The editor keeps a parameter it cannot convert to the column type as the typed text (always, for
        // nullable columns), so a parameter of another type is converted to the value's type here, with
        // the culture the editor parses with.
        static int? Compare(object value, object parameter)
        {
            if (value == null || parameter == null)
            {
                return null;
            }
            if (value is string)
            {
                return string.Compare((string)value, GetText(parameter), StringComparison.CurrentCultureIgnoreCase);
            }
            if (parameter.GetType() != value.GetType())
            {
                try
                {
                    parameter = Convert.ChangeType(parameter, value.GetType(), CultureInfo.CurrentUICulture);
                }
                catch
                {
                    return null;
                }
            }
            var comparable = value as IComparable;
            if (comparable != null)
            {
                return comparable.CompareTo(parameter);
            }
            return value.Equals(parameter) ? 0 : (int?)null;
        }
    }
}
