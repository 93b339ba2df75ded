namespace C1.Silverlight.FlexGrid
{
    /// <summary>
    /// Stands for a null cell in value lists, where null itself cannot be a key.
    /// </summary>
    public sealed class NullValue
    {
        public static readonly object Value = new NullValue();

        NullValue()
        {
        }

        // shown in the editor's value list and written to saved filter definitions
        public override string ToString()
        {
            return "(null)";
        }
    }
}
