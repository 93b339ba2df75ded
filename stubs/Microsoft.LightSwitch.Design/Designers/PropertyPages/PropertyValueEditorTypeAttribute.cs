// Stand-in for the Microsoft.LightSwitch designer: the MEF metadata giving the value type a property
// value editor edits.
using System;
using System.ComponentModel.Composition;

namespace Microsoft.LightSwitch.Designers.PropertyPages
{
    [MetadataAttribute]
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
    public sealed class PropertyValueEditorTypeAttribute : Attribute
    {
        public PropertyValueEditorTypeAttribute(string propertyValueEditorType)
        {
            PropertyValueEditorType = propertyValueEditorType;
        }

        public string PropertyValueEditorType { get; private set; }
    }
}
