/*
 * Supplies the designer's value editor for string properties that carry the DataMappingSelector
 * editor name. MEF exports the provider, GetEditor hands out a fresh Editor for each request, and
 * that editor builds its DataTemplate by parsing a XAML string that hosts a DataMappingSelector
 * control.
 */
using Microsoft.LightSwitch.Designers.PropertyPages;
using Microsoft.LightSwitch.Designers.PropertyPages.UI;
using System.ComponentModel.Composition;
using System.Windows;
using System.Windows.Markup;

namespace Infragistics.LightSwitch.Extensions.Design.Editors
{
    [Export(typeof(IPropertyValueEditorProvider))]
    [PropertyValueEditorTypeAttribute("System.String")]
    [PropertyValueEditorName("Infragistics.LightSwitch.Extensions:DataMappingSelector")]
    internal class DataMappingSelectorEditorProvider : IPropertyValueEditorProvider
    {
        private class Editor : IPropertyValueEditor
        {
            private const string ControlTemplate =
        "<DataTemplate xmlns=\"http://schemas.microsoft.com/winfx/2006/xaml/presentation\" xmlns:x=\"http://schemas.microsoft.com/winfx/2006/xaml\" xmlns:editors=\"clr-namespace:Infragistics.LightSwitch.Extensions.Design.Editors;assembly=Infragistics.LightSwitch.Extensions.Design\">" +
        "   <editors:DataMappingSelector/>" +
        "</DataTemplate>";
            public object Context
            {
                get { return null; }
            }

            /// <summary>
            /// The template is parsed anew on every call and the entry is not used. The editors
            /// prefix in the XAML must name this assembly and namespace, or the parse fails.
            /// </summary>
            public DataTemplate GetEditorTemplate(IPropertyEntry entry)
            {
                return XamlReader.Parse(ControlTemplate) as DataTemplate;
            }
        }

        public IPropertyValueEditor GetEditor(IPropertyEntry entry)
        {
            return new Editor();
        }
    }
}
