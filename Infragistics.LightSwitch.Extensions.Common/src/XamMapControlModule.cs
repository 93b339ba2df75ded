namespace Infragistics.LightSwitch.Extensions.Common
{
    /// <summary>
    /// Holds the resource identifier for the map control. The identifier is the module name and
    /// the control name, joined by a colon.
    /// </summary>
    static internal class XamMapControlModule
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
        /// GlobalName resolves to "Infragistics.LightSwitch.Extensions:XamMapControl". Renaming
        /// Name changes the identifier for every caller.
        /// </summary>
        static public class XamMapControl
        {
            /// <summary>
            /// The control name
            /// </summary>
            private const string Name = "XamMapControl";

            /// <summary>
            /// The global name of the resource
            /// </summary>
            public const string GlobalName = ModulePrefix + Name;
        }
    }
}
