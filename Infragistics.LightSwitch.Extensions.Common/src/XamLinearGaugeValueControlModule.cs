namespace Infragistics.LightSwitch.Extensions.Common
{
    /// <summary>
    /// This is a public, non-static class, so its constants are reachable from other assemblies.
    /// The identifier joins the module name and the control name with a colon.
    /// </summary>
    public class XamLinearGaugeValueControlModule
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
        /// GlobalName resolves to "Infragistics.LightSwitch.Extensions:XamLinearGaugeValueControl".
        /// Renaming Name changes the identifier for every caller.
        /// </summary>
        public static class XamLinearGaugeValueControl
        {
            /// <summary>
            /// The control name
            /// </summary>
            private const string Name = "XamLinearGaugeValueControl";

            /// <summary>
            /// The global name of the resource
            /// </summary>
            public const string GlobalName = ModulePrefix + Name;
        }
    }
}
