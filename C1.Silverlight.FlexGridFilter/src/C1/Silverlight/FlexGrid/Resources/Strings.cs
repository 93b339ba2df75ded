/*
 * Holds the filter editor's fixed English texts as read-only static properties: one caption per
 * condition operator, plus the two captions of the button that switches panels.
 */
namespace C1.Silverlight.FlexGrid.Resources
{
    /// <summary>
    /// Texts of the filter editor.
    /// </summary>
    public static class Strings
    {
        /// <summary>
        /// The captions follow the order of the ConditionOperator members, which is the order of
        /// the editor's operator lists, so a new operator's caption belongs in the same position.
        /// </summary>
        public static string OpNone { get { return "(none)"; } }
        public static string OpEquals { get { return "Equals"; } }
        public static string OpDoesNotEqual { get { return "Does not equal"; } }
        public static string OpIsGreaterThan { get { return "Is greater than"; } }
        public static string OpIsLessThan { get { return "Is less than"; } }
        public static string OpIsGreaterThanOrEqualTo { get { return "Is greater than or equal to"; } }
        public static string OpIsLessThanOrEqualTo { get { return "Is less than or equal to"; } }
        /// <summary>
        /// Condition applies these four operators to the cell's text, ignoring case.
        /// </summary>
        public static string OpContains { get { return "Contains"; } }
        public static string OpDoesNotContain { get { return "Does not contain"; } }
        public static string OpBeginsWith { get { return "Begins with"; } }
        public static string OpEndsWith { get { return "Ends with"; } }
        // captions of the button that switches between the two panels
        public static string Conditions { get { return "Conditions"; } }
        public static string Values { get { return "Values"; } }
    }
}
