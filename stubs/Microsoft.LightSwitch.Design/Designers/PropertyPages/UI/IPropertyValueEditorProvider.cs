// Stand-in for the Microsoft.LightSwitch designer's property sheet: the exported provider of an editor
// for a property.
namespace Microsoft.LightSwitch.Designers.PropertyPages.UI
{
    public interface IPropertyValueEditorProvider
    {
        IPropertyValueEditor GetEditor(IPropertyEntry entry);
    }
}
