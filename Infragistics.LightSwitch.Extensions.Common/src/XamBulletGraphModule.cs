namespace Infragistics.LightSwitch.Extensions.Common
{
    /// <summary>
    /// Holds the identifiers for the bullet graph and its two measures. Each nested class prefixes
    /// its own name with the shared module prefix.
    /// </summary>
    static internal class XamBulletGraphModule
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
        /// GlobalName resolves to "Infragistics.LightSwitch.Extensions:ComparativeMeasure".
        /// </summary>
        static public class ComparativeMeasure
        {
            /// <summary>
            /// The control name
            /// </summary>
            private const string Name = "ComparativeMeasure";

            /// <summary>
            /// The global name of the resource
            /// </summary>
            public const string GlobalName = ModulePrefix + Name;
        }

        /// <summary>
        /// GlobalName resolves to "Infragistics.LightSwitch.Extensions:FeaturedMeasure".
        /// </summary>
        static public class FeaturedMeasure
        {
            /// <summary>
            /// The control name
            /// </summary>
            private const string Name = "FeaturedMeasure";

            /// <summary>
            /// The global name of the resource
            /// </summary>
            public const string GlobalName = ModulePrefix + Name;
        }

        /// <summary>
        /// GlobalName resolves to "Infragistics.LightSwitch.Extensions:XamBulletGraph". The private
        /// Name here hides the outer Name, but ModulePrefix still uses the outer module name.
        /// </summary>
        static public class XamBulletGraph
        {
            /// <summary>
            /// The control name
            /// </summary>
            private const string Name = "XamBulletGraph";

            /// <summary>
            /// The global name of the resource
            /// </summary>
            public const string GlobalName = ModulePrefix + Name;
        }
    }
}
