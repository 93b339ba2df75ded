namespace Infragistics.LightSwitch.Extensions.Common
{
    /// <summary>
    /// Holds the resource identifier for the MetroTheme theme. The identifier is the module name
    /// and the theme name, joined by a colon.
    /// </summary>
    static internal class MetroThemeModule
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
        /// GlobalName resolves to "Infragistics.LightSwitch.Extensions:MetroTheme". Renaming Name
        /// changes the identifier everywhere this constant is compiled in.
        /// </summary>
        static public class MetroTheme
        {
            /// <summary>
            /// The control name
            /// </summary>
            private const string Name = "MetroTheme";

            /// <summary>
            /// The global name of the resource
            /// </summary>
            public const string GlobalName = ModulePrefix + Name;
        }
    }
}
