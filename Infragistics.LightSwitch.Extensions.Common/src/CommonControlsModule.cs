/*
 * Holds string constants that give module items globally qualified names, each built at compile
 * time by joining the module name, a colon and a short item name; every nested static class pairs
 * a private short name with a public GlobalName.
 */
using Microsoft.LightSwitch.Model;
using System.ComponentModel.Composition;
using Infragistics.LightSwitch.Extensions.Resources;

namespace Infragistics.LightSwitch.Extensions.Common
{
    public class CommonControlsModule
    {
        public const string Name = "Infragistics.LightSwitch.Extensions";
        /// <summary>
        /// Shared by every nested class so all GlobalName values use the same separator; changing
        /// Name changes each GlobalName.
        /// </summary>
        private const string ModulePrefix = Name + ":";

        public static class DataMapping
        {
            private const string Name = "DataMapping";
            /// <summary>
            /// Qualified in full because the nested private Name hides the outer one; this yields
            /// "Infragistics.LightSwitch.Extensions:DataMapping".
            /// </summary>
            public const string GlobalName = CommonControlsModule.ModulePrefix + CommonControlsModule.DataMapping.Name;
        }

        public static class DataMappingsGroup
        {
            private const string Name = "DataMappingsGroup";
            public const string GlobalName = CommonControlsModule.ModulePrefix + CommonControlsModule.DataMappingsGroup.Name;
        }

        public static class MaxValue
        {
            private const string Name = "MaxValue";
            public const string GlobalName = CommonControlsModule.ModulePrefix + CommonControlsModule.MaxValue.Name;
        }

        public static class MinValue
        {
            private const string Name = "MinValue";
            public const string GlobalName = CommonControlsModule.ModulePrefix + CommonControlsModule.MinValue.Name;
        }

        public static class SeriesGroup
        {
            private const string Name = "SeriesGroup";
            public const string GlobalName = CommonControlsModule.ModulePrefix + CommonControlsModule.SeriesGroup.Name;
        }

        public static class Value
        {
            private const string Name = "Value";
            public const string GlobalName = CommonControlsModule.ModulePrefix + CommonControlsModule.Value.Name;
        }
    }
}
