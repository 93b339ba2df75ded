namespace Infragistics.LightSwitch.Extensions.Common
{
    /// <summary>
    /// Holds the resource identifier for the segmented display. The identifier is the module name
    /// and the control name, joined by a colon.
    /// </summary>
    static internal class XamSegmentedDisplayControlModule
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
        /// GlobalName resolves to "Infragistics.LightSwitch.Extensions:XamSegmentedDisplayControl".
        /// Renaming Name changes the identifier for every caller.
        /// </summary>
        static public class XamSegmentedDisplayControl
        {
            /// <summary>
            /// The control name
            /// </summary>
            private const string Name = "XamSegmentedDisplayControl";

            /// <summary>
            /// The global name of the resource
            /// </summary>
            public const string GlobalName = ModulePrefix + Name;
        }
    }
}
