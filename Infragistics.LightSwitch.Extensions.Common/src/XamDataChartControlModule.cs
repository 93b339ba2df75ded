namespace Infragistics.LightSwitch.Extensions.Common
{
    /// <summary>
    /// Holds the identifiers for the data chart, its category axis and its series types. Every
    /// identifier is the module name, a colon and the member name.
    /// </summary>
    static internal class XamDataChartControlModule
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
        /// GlobalName resolves to "Infragistics.LightSwitch.Extensions:AreaSeries". The inner Name
        /// hides the outer one, while ModulePrefix keeps the module name.
        /// </summary>
        static public class AreaSeries
        {
            /// <summary>
            /// The control name
            /// </summary>
            private const string Name = "AreaSeries";

            /// <summary>
            /// The global name of the resource
            /// </summary>
            public const string GlobalName = ModulePrefix + Name;
        }

        /// <summary>
        /// GlobalName resolves to "Infragistics.LightSwitch.Extensions:BarSeries".
        /// </summary>
        static public class BarSeries
        {
            /// <summary>
            /// The control name
            /// </summary>
            private const string Name = "BarSeries";

            /// <summary>
            /// The global name of the resource
            /// </summary>
            public const string GlobalName = ModulePrefix + Name;
        }

        /// <summary>
        /// GlobalName resolves to "Infragistics.LightSwitch.Extensions:CategoryAxis".
        /// </summary>
        static public class CategoryAxis
        {
            /// <summary>
            /// The control name
            /// </summary>
            private const string Name = "CategoryAxis";

            /// <summary>
            /// The global name of the resource
            /// </summary>
            public const string GlobalName = ModulePrefix + Name;
        }

        /// <summary>
        /// GlobalName resolves to "Infragistics.LightSwitch.Extensions:ColumnSeries".
        /// </summary>
        static public class ColumnSeries
        {
            /// <summary>
            /// The control name
            /// </summary>
            private const string Name = "ColumnSeries";

            /// <summary>
            /// The global name of the resource
            /// </summary>
            public const string GlobalName = ModulePrefix + Name;
        }

        /// <summary>
        /// GlobalName resolves to "Infragistics.LightSwitch.Extensions:LineSeries".
        /// </summary>
        static public class LineSeries
        {
            /// <summary>
            /// The control name
            /// </summary>
            private const string Name = "LineSeries";

            /// <summary>
            /// The global name of the resource
            /// </summary>
            public const string GlobalName = ModulePrefix + Name;
        }

        /// <summary>
        /// GlobalName resolves to "Infragistics.LightSwitch.Extensions:SplineAreaSeries".
        /// </summary>
        static public class SplineAreaSeries
        {
            /// <summary>
            /// The control name
            /// </summary>
            private const string Name = "SplineAreaSeries";

            /// <summary>
            /// The global name of the resource
            /// </summary>
            public const string GlobalName = ModulePrefix + Name;
        }

        /// <summary>
        /// GlobalName resolves to "Infragistics.LightSwitch.Extensions:SplineSeries".
        /// </summary>
        static public class SplineSeries
        {
            /// <summary>
            /// The control name
            /// </summary>
            private const string Name = "SplineSeries";

            /// <summary>
            /// The global name of the resource
            /// </summary>
            public const string GlobalName = ModulePrefix + Name;
        }

        /// <summary>
        /// GlobalName resolves to "Infragistics.LightSwitch.Extensions:StepAreaSeries".
        /// </summary>
        static public class StepAreaSeries
        {
            /// <summary>
            /// The control name
            /// </summary>
            private const string Name = "StepAreaSeries";

            /// <summary>
            /// The global name of the resource
            /// </summary>
            public const string GlobalName = ModulePrefix + Name;
        }

        /// <summary>
        /// GlobalName resolves to "Infragistics.LightSwitch.Extensions:StepLineSeries".
        /// </summary>
        static public class StepLineSeries
        {
            /// <summary>
            /// The control name
            /// </summary>
            private const string Name = "StepLineSeries";

            /// <summary>
            /// The global name of the resource
            /// </summary>
            public const string GlobalName = ModulePrefix + Name;
        }

        /// <summary>
        /// GlobalName resolves to "Infragistics.LightSwitch.Extensions:XamDataChart".
        /// </summary>
        static public class XamDataChart
        {
            /// <summary>
            /// The control name
            /// </summary>
            private const string Name = "XamDataChart";

            /// <summary>
            /// The global name of the resource
            /// </summary>
            public const string GlobalName = ModulePrefix + Name;
        }
    }
}
