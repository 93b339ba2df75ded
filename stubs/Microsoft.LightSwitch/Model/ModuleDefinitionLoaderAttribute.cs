// Stand-in for the Microsoft.LightSwitch runtime: the MEF metadata that names a loader's module.
using System;
using System.ComponentModel.Composition;

namespace Microsoft.LightSwitch.Model
{
    [MetadataAttribute]
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
    public sealed class ModuleDefinitionLoaderAttribute : Attribute
    {
        public ModuleDefinitionLoaderAttribute(string moduleName)
        {
            ModuleName = moduleName;
        }

        public string ModuleName { get; private set; }
    }
}
