namespace Infragistics.LightSwitch.Extensions.Common
{
    /// <summary>
    /// Holds the resource identifier for the OrangeSolidTheme theme. The identifier is the module
    /// name and the theme name, joined by a colon.
    /// </summary>
    static internal class OrangeSolidThemeModule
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
        /// GlobalName resolves to "Infragistics.LightSwitch.Extensions:OrangeSolidTheme". Renaming
        /// Name changes the identifier everywhere this constant is compiled in.
        /// </summary>
        static public class OrangeSolidTheme
        {
            /// <summary>
            /// The control name
            /// </summary>
            private const string Name = "OrangeSolidTheme";

            /// <summary>
            /// The global name of the resource
            /// </summary>
            public const string GlobalName = ModulePrefix + Name;
        }
    }
}
