// Stand-in for the Microsoft.LightSwitch designer's property sheet: an editor gives the template the
// sheet shows for a property.
using System.Windows;

namespace Microsoft.LightSwitch.Designers.PropertyPages.UI
{
    public interface IPropertyValueEditor
    {
        object Context { get; }
        DataTemplate GetEditorTemplate(IPropertyEntry entry);
    }
}
