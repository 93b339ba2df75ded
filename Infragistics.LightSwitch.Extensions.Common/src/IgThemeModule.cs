namespace Infragistics.LightSwitch.Extensions.Common
{
    /// <summary>
    /// Holds the resource identifier for the IgTheme theme. The identifier is built at compile time
    /// from the module name, a colon and the theme name.
    /// </summary>
    static internal class IgThemeModule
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
        /// GlobalName resolves to "Infragistics.LightSwitch.Extensions:IgTheme". Any registration
        /// or lookup that uses it has to match this exact string.
        /// </summary>
        static public class IgTheme
        {
            /// <summary>
            /// The control name
            /// </summary>
            private const string Name = "IgTheme";

            /// <summary>
            /// The global name of the resource
            /// </summary>
            public const string GlobalName = ModulePrefix + Name;
        }
    }
}
