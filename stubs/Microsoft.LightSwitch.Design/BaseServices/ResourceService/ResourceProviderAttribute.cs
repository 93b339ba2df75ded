// Stand-in for the Microsoft.LightSwitch designer: the MEF metadata that names a resource provider.
using System;
using System.ComponentModel.Composition;

namespace Microsoft.LightSwitch.BaseServices.ResourceService
{
    [MetadataAttribute]
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
    public sealed class ResourceProviderAttribute : Attribute
    {
        public ResourceProviderAttribute(string resourceProviderName)
        {
            ResourceProviderName = resourceProviderName;
        }

        public string ResourceProviderName { get; private set; }
    }
}
