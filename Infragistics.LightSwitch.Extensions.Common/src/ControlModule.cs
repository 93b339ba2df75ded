namespace Infragistics.LightSwitch.Extensions.Common
{
    /// <summary>
    /// The Infragistics.LightSwitch.Extensions control module
    /// </summary>
    internal static class ControlModule
    {
        /// <summary>
        /// The control assembly name
        /// </summary>
        public const string Name = "Infragistics.LightSwitch.Extensions";

        /// <summary>
        /// The global module resource prefix
        /// </summary>
        public const string ModulePrefix = Name + ":";
    }
}
