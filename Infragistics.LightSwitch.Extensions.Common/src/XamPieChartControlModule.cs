namespace Infragistics.LightSwitch.Extensions.Common
{
    /// <summary>
    /// Holds the identifiers for the pie chart and its label and value parts. Each nested class
    /// prefixes its own name with the shared module prefix.
    /// </summary>
    static internal class XamPieChartControlModule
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
        /// GlobalName resolves to "Infragistics.LightSwitch.Extensions:PieLabels".
        /// </summary>
        static public class PieLabels
        {
            /// <summary>
            /// The control name
            /// </summary>
            private const string Name = "PieLabels";

            /// <summary>
            /// The global name of the resource
            /// </summary>
            public const string GlobalName = ModulePrefix + Name;
        }

        /// <summary>
        /// GlobalName resolves to "Infragistics.LightSwitch.Extensions:PieValues".
        /// </summary>
        static public class PieValues
        {
            /// <summary>
            /// The control name
            /// </summary>
            private const string Name = "PieValues";

            /// <summary>
            /// The global name of the resource
            /// </summary>
            public const string GlobalName = ModulePrefix + Name;
        }

        /// <summary>
        /// GlobalName resolves to "Infragistics.LightSwitch.Extensions:XamPieChart".
        /// </summary>
        static public class XamPieChart
        {
            /// <summary>
            /// The control name
            /// </summary>
            private const string Name = "XamPieChart";

            /// <summary>
            /// The global name of the resource
            /// </summary>
            public const string GlobalName = ModulePrefix + Name;
        }
    }
}
