namespace Infragistics.LightSwitch.Extensions.Common
{
    /// <summary>
    /// Holds the resource identifier for the shell. The identifier is the module name and the
    /// control name, joined by a colon.
    /// </summary>
    static internal class ShellModule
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
        /// GlobalName resolves to "Infragistics.LightSwitch.Extensions:IGShell". The capital "IG"
        /// is part of the identifier, so lookups must use the same casing.
        /// </summary>
        static public class IGShell
        {
            /// <summary>
            /// The control name
            /// </summary>
            private const string Name = "IGShell";

            /// <summary>
            /// The global name of the resource
            /// </summary>
            public const string GlobalName = ModulePrefix + Name;
        }
    }
}
