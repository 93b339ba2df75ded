// Stand-in for the Microsoft.LightSwitch designer: the MEF metadata that gives a template factory its id.
using System;
using System.ComponentModel.Composition;

namespace Microsoft.LightSwitch.Designers.ScreenTemplates.Model
{
    [MetadataAttribute]
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
    public sealed class TemplateAttribute : Attribute
    {
        public TemplateAttribute(string templateId)
        {
            TemplateId = templateId;
        }

        public string TemplateId { get; private set; }
    }
}
