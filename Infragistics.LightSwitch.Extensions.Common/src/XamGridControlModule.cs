namespace Infragistics.LightSwitch.Extensions.Common
{
    /// <summary>
    /// Holds the identifiers for the grid and its row. Here the control names differ from the names
    /// of the nested classes.
    /// </summary>
    static internal class XamGridControlModule
    {
        /// <summary>
        /// The control assembly name
        /// </summary>
        public const string Name = "Infragistics.LightSwitch.Extensions";

        /// <summary>
        /// The global module resource prefix
        /// </summary>
        private const string ModulePrefix = Name + ":";

        /// <summary>
        /// The class is named XamGridControl, but its identifier uses "XamGrid". GlobalName is
        /// "Infragistics.LightSwitch.Extensions:XamGrid".
        /// </summary>
        static public class XamGridControl
        {
            /// <summary>
            /// The control name
            /// </summary>
            private const string Name = "XamGrid";

            /// <summary>
            /// The global name of the resource
            /// </summary>
            public const string GlobalName = ModulePrefix + Name;
        }

        /// <summary>
        /// The class is named XamGridRowControl, but its identifier uses "DataGridRow". GlobalName
        /// is "Infragistics.LightSwitch.Extensions:DataGridRow".
        /// </summary>
        static public class XamGridRowControl
        {
            /// <summary>
            /// The control name
            /// </summary>
            private const string Name = "DataGridRow";

            /// <summary>
            /// The global name of the resource
            /// </summary>
            public const string GlobalName = ModulePrefix + Name;
        }
    }
}
