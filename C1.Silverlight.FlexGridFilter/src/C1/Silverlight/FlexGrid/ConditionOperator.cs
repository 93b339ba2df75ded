namespace C1.Silverlight.FlexGrid
{
    /// <summary>
    /// Operators of a <see cref="Condition"/>; the order is that of the editor's operator lists, whose
    /// indexes are cast to this type.
    /// </summary>
    public enum ConditionOperator
    {
        None,
        Equals,
        DoesNotEqual,
        IsGreaterThan,
        IsLessThan,
        IsGreaterThanOrEqualTo,
        IsLessThanOrEqualTo,
        Contains,
        DoesNotContain,
        BeginsWith,
        EndsWith
    }
}
