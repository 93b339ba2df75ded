namespace Infragistics.LightSwitch.Extensions.Common
{
    /// <summary>
    /// Holds the resource identifier for the Office2010Theme theme. The identifier is the module
    /// name and the theme name, joined by a colon.
    /// </summary>
    static internal class Office2010ThemeModule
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
        /// GlobalName resolves to "Infragistics.LightSwitch.Extensions:Office2010Theme". Renaming
        /// Name changes the identifier everywhere this constant is compiled in.
        /// </summary>
        static public class Office2010Theme
        {
            /// <summary>
            /// The control name
            /// </summary>
            private const string Name = "Office2010Theme";

            /// <summary>
            /// The global name of the resource
            /// </summary>
            public const string GlobalName = ModulePrefix + Name;
        }
    }
}
