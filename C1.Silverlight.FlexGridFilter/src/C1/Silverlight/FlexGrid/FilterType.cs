namespace C1.Silverlight.FlexGrid
{
    /// <summary>
    /// Which parts of a column filter the editor offers; <see cref="None"/> hides the column's glyph.
    /// </summary>
    public enum FilterType
    {
        /// <summary>Value for bool and enum columns, ValueAndCondition for the others.</summary>
        Automatic,
        None,
        Value,
        Condition,
        ValueAndCondition
    }
}
