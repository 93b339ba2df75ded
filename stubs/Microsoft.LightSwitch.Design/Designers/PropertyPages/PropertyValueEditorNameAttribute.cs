// Stand-in for the Microsoft.LightSwitch designer: the MEF metadata naming a property value editor.
using System;
using System.ComponentModel.Composition;

namespace Microsoft.LightSwitch.Designers.PropertyPages
{
    [MetadataAttribute]
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
    public sealed class PropertyValueEditorNameAttribute : Attribute
    {
        public PropertyValueEditorNameAttribute(string propertyValueEditorName)
        {
            PropertyValueEditorName = propertyValueEditorName;
        }

        public string PropertyValueEditorName { get; private set; }
    }
}
